#region using statements

using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GameEngine.Cutscenes;

#endregion

namespace GameEngine.Cutscenes
{
    /// <summary>
    /// Plays one cutscene at a time, and all of its state is static. Initialize loads a scene's
    /// pictures and frame list, Update advances frames by timer or jump press, and Draw shows the
    /// current picture with the button hint and the "Loading" text.
    /// </summary>
    public static class CutsceneManager
    {
        /// <summary>
        /// Keys are the names used in the XML "file" attributes, not the content asset names. The
        /// lookup is case-sensitive, so a key and its attribute must match exactly.
        /// </summary>
        public static Dictionary<string, Texture2D> Graphics = new Dictionary<string, Texture2D>();
        public static List<Frame> frames = new List<Frame>();
        public delegate void CutsceneDoneDelegate();
        public static CutsceneDoneDelegate OnCutsceneDone;
        /// <summary>
        /// Index into frames. Update keeps it in 0..frames.Count-1, and after the last frame it
        /// stays on the last one.
        /// </summary>
        static int currentFrame = 0;
        static bool acceptingInput = true;
        static int inputTime = 0;
        static int inputTimeTotal = 200;
        public static bool CutsceneIsDone = false;
        public static int frameTime = 0;
        private static string currentScene = String.Empty;
        public static string MainSongName;
        public static string EndingSongName;

        #region Button Animation
        static int buttonTime = 0;
        static int buttonTimeTotal = 500;
        static bool buttonUp = true;
        #endregion

        #region Dotdotdot cute animation
        static int dots = 0;
        static int dotTime = 0;
        static int dotTimeTotal = 500;
        #endregion

        public static void Initialize(string scene, ContentManager content)
        {
            // Cleared first so a handler attached for the previous scene can never fire at the end
            // of this one. Callers must attach their handler after calling Initialize, not before.
            OnCutsceneDone = null;

            GameEngine.GameManager.ShowingCutscene = true;
            // Must run before the Adds below, because Dictionary.Add throws on a key that is
            // already present. Replaying the same scene would throw without it.
            Graphics.Clear();

            currentScene = scene;
            frames = new List<Frame>();
            CutsceneIsDone = false;
            currentFrame = 0;
            string xmlString = String.Empty;

            // Scene names match regardless of case. Any name not listed falls to the placeholder
            // scene below.
            switch (scene.ToUpper())
            {
                // This fallback is a single placeholder picture shown for 1000 ms, so an unknown
                // scene still ends by itself.
                default:
                    Graphics.Add("missing00", content.Load<Texture2D>("cutscenemissing00"));

                    xmlString = @"
                    <cutscene>
                    <frame file=""missing00"" time=""1000"" />
                    </cutscene>
                    ";
                    break;
                case "AFGHAN":
                    Graphics.Add("afghan01", content.Load<Texture2D>("AFGHAN01"));
                    Graphics.Add("afghan02", content.Load<Texture2D>("AFGHAN02"));
                    Graphics.Add("afghan03", content.Load<Texture2D>("AFGHAN03"));
                    Graphics.Add("afghan04", content.Load<Texture2D>("AFGHAN04"));
                    Graphics.Add("afghan05", content.Load<Texture2D>("AFGHAN05"));
                    Graphics.Add("afghan06", content.Load<Texture2D>("AFGHAN06"));
                    Graphics.Add("afghan07", content.Load<Texture2D>("AFGHAN07"));
                    Graphics.Add("afghan08", content.Load<Texture2D>("AFGHAN08"));
                    Graphics.Add("afghan09", content.Load<Texture2D>("AFGHAN09"));

                    xmlString = NewCutscenes.Afghan;
                    break;
                case "AFGHANEND":
                    Graphics.Add("afghanend01", content.Load<Texture2D>("AFGHANEND01"));
                    Graphics.Add("afghanend02", content.Load<Texture2D>("AFGHANEND02"));
                    Graphics.Add("afghanend03", content.Load<Texture2D>("AFGHANEND03"));
                    Graphics.Add("afghanend04", content.Load<Texture2D>("AFGHANEND04"));
                    Graphics.Add("afghanend05", content.Load<Texture2D>("AFGHANEND05"));
                    Graphics.Add("afghanend06", content.Load<Texture2D>("AFGHANEND06"));
                    Graphics.Add("afghanend07", content.Load<Texture2D>("AFGHANEND07"));
                    Graphics.Add("afghanend08", content.Load<Texture2D>("AFGHANEND08"));

                    xmlString = NewCutscenes.AfghanEnd;
                    break;
                case "CAPETOWN":
                    Graphics.Add("capetown01", content.Load<Texture2D>("CAPETOWN01"));
                    Graphics.Add("capetown02", content.Load<Texture2D>("CAPETOWN02"));
                    Graphics.Add("capetown03", content.Load<Texture2D>("CAPETOWN03"));
                    Graphics.Add("capetown04", content.Load<Texture2D>("CAPETOWN04"));
                    Graphics.Add("capetown05", content.Load<Texture2D>("CAPETOWN05"));

                    xmlString = NewCutscenes.Capetown;
                    break;
                case "CAPETOWNEND":
                    // These keys are upper case, unlike most scenes, so this scene's XML must name
                    // its files in upper case too.
                    Graphics.Add("CAPETOWNEND01", content.Load<Texture2D>("CAPETOWNEND01"));
                    Graphics.Add("CAPETOWNEND02", content.Load<Texture2D>("CAPETOWNEND02"));
                    Graphics.Add("CAPETOWNEND03", content.Load<Texture2D>("CAPETOWNEND03"));
                    Graphics.Add("CAPETOWNEND04", content.Load<Texture2D>("CAPETOWNEND04"));

                    xmlString = NewCutscenes.CapetownEnd;
                    break;
                case "WASHINGTONDC":
					Graphics.Add("washingtondc00", content.Load<Texture2D>("washingtondc00"));
					Graphics.Add("washingtondc01", content.Load<Texture2D>("washingtondc01"));
					Graphics.Add("washingtondc02", content.Load<Texture2D>("washingtondc02"));
					Graphics.Add("washingtondc03", content.Load<Texture2D>("washingtondc03"));
					Graphics.Add("washingtondc04", content.Load<Texture2D>("washingtondc04"));
					Graphics.Add("washingtondc05", content.Load<Texture2D>("washingtondc05"));
					Graphics.Add("washingtondc06", content.Load<Texture2D>("washingtondc06"));
					Graphics.Add("washingtondc07", content.Load<Texture2D>("washingtondc07"));
					Graphics.Add("washingtondc08", content.Load<Texture2D>("washingtondc08"));
					Graphics.Add("washingtondc09", content.Load<Texture2D>("washingtondc09"));
					Graphics.Add("washingtondc10", content.Load<Texture2D>("washingtondc10"));
					Graphics.Add("washingtondc11", content.Load<Texture2D>("washingtondc11"));
					Graphics.Add("washingtondc12", content.Load<Texture2D>("washingtondc12"));
					Graphics.Add("washingtondc13", content.Load<Texture2D>("washingtondc13"));
					Graphics.Add("washingtondc14", content.Load<Texture2D>("washingtondc14"));

					xmlString = Cutscenes.WashingtonDC;
					break;
                case "BERLIN":
                    Graphics.Add("berlin01", content.Load<Texture2D>("berlin01"));
                    Graphics.Add("berlin02", content.Load<Texture2D>("berlin02"));
                    Graphics.Add("berlin03", content.Load<Texture2D>("berlin03"));
                    Graphics.Add("berlin04", content.Load<Texture2D>("berlin04"));
                    Graphics.Add("berlin05", content.Load<Texture2D>("berlin05"));
                    Graphics.Add("berlin06", content.Load<Texture2D>("berlin06"));

                    xmlString = Cutscenes.Berlin;
                    break;
                case "BERLINEND":
                    Graphics.Add("BERLINEND01", content.Load<Texture2D>("BERLINEND01"));
                    Graphics.Add("BERLINEND02", content.Load<Texture2D>("BERLINEND02"));
                    Graphics.Add("BERLINEND03", content.Load<Texture2D>("BERLINEND03"));

                    xmlString = NewCutscenes.BerlinEnd;
                    break;
                case "CHINAEND":
                    Graphics.Add("CHINAEND01", content.Load<Texture2D>("CHINAEND01"));
                    Graphics.Add("CHINAEND02", content.Load<Texture2D>("CHINAEND02"));
                    Graphics.Add("CHINAEND03", content.Load<Texture2D>("CHINAEND03"));
                    Graphics.Add("CHINAEND04", content.Load<Texture2D>("CHINAEND04"));
                    Graphics.Add("CHINAEND05", content.Load<Texture2D>("CHINAEND05"));
                    Graphics.Add("CHINAEND06", content.Load<Texture2D>("CHINAEND06"));
                    Graphics.Add("CHINAEND07", content.Load<Texture2D>("CHINAEND07"));
                    Graphics.Add("CHINAEND08", content.Load<Texture2D>("CHINAEND08"));
                    Graphics.Add("CHINAEND09", content.Load<Texture2D>("CHINAEND09"));
                    Graphics.Add("CHINAEND10", content.Load<Texture2D>("CHINAEND10"));

                    xmlString = NewCutscenes.ChinaEnd;
                    break;
                case "CHINA":
                    Graphics.Add("china01", content.Load<Texture2D>("china01"));
                    Graphics.Add("china02", content.Load<Texture2D>("china02"));
                    Graphics.Add("china03", content.Load<Texture2D>("china03"));
                    Graphics.Add("china04", content.Load<Texture2D>("china04"));
                    Graphics.Add("china05", content.Load<Texture2D>("china05"));
                    Graphics.Add("china06", content.Load<Texture2D>("china06"));
                    Graphics.Add("china07", content.Load<Texture2D>("china07"));

                    xmlString = NewCutscenes.China;
                    break;
                case "IRAN":
                    Graphics.Add("iran01", content.Load<Texture2D>("IRAN01"));
                    Graphics.Add("iran02", content.Load<Texture2D>("IRAN02"));
                    Graphics.Add("iran03", content.Load<Texture2D>("IRAN03"));
                    Graphics.Add("iran04", content.Load<Texture2D>("IRAN04"));
                    Graphics.Add("iran05", content.Load<Texture2D>("IRAN05"));
                    Graphics.Add("iran06", content.Load<Texture2D>("IRAN06"));
                    Graphics.Add("iran07", content.Load<Texture2D>("IRAN07"));

                    xmlString = NewCutscenes.Iran;
                    break;
                case "INDIA":
                    Graphics.Add("india01", content.Load<Texture2D>("INDIA01"));
                    Graphics.Add("india02", content.Load<Texture2D>("INDIA02"));
                    Graphics.Add("india03", content.Load<Texture2D>("INDIA03"));
                    Graphics.Add("india04", content.Load<Texture2D>("INDIA04"));
                    Graphics.Add("india05", content.Load<Texture2D>("INDIA05"));
                    Graphics.Add("india06", content.Load<Texture2D>("INDIA06"));
                    Graphics.Add("india07", content.Load<Texture2D>("INDIA07"));

                    xmlString = NewCutscenes.India;
                    break;
                case "INDIAEND":
                    Graphics.Add("indiaend01", content.Load<Texture2D>("INDIAEND01"));
                    Graphics.Add("indiaend02", content.Load<Texture2D>("INDIAEND02"));
                    Graphics.Add("indiaend03", content.Load<Texture2D>("INDIAEND03"));
                    Graphics.Add("indiaend04", content.Load<Texture2D>("INDIAEND04"));
                    Graphics.Add("indiaend05", content.Load<Texture2D>("INDIAEND05"));

                    xmlString = NewCutscenes.IndiaEnd;
                    break;
                case "TRIPOLIEND":
                    Graphics.Add("TRIPOLIEND01", content.Load<Texture2D>("TRIPOLIEND01"));
                    Graphics.Add("TRIPOLIEND02", content.Load<Texture2D>("TRIPOLIEND02"));
                    Graphics.Add("TRIPOLIEND03", content.Load<Texture2D>("TRIPOLIEND03"));
                    Graphics.Add("TRIPOLIEND04", content.Load<Texture2D>("TRIPOLIEND04"));
                    Graphics.Add("TRIPOLIEND05", content.Load<Texture2D>("TRIPOLIEND05"));
                    Graphics.Add("TRIPOLIEND06", content.Load<Texture2D>("TRIPOLIEND06"));
                    Graphics.Add("TRIPOLIEND07", content.Load<Texture2D>("TRIPOLIEND07"));
                    Graphics.Add("TRIPOLIEND08", content.Load<Texture2D>("TRIPOLIEND08"));
                    Graphics.Add("TRIPOLIEND09", content.Load<Texture2D>("TRIPOLIEND09"));
                    Graphics.Add("TRIPOLIEND10", content.Load<Texture2D>("TRIPOLIEND10"));
                    Graphics.Add("TRIPOLIEND11", content.Load<Texture2D>("TRIPOLIEND11"));
                    Graphics.Add("TRIPOLIEND12", content.Load<Texture2D>("TRIPOLIEND12"));
                    Graphics.Add("TRIPOLIEND13", content.Load<Texture2D>("TRIPOLIEND13"));

                    xmlString = NewCutscenes.TripoliEnd;
                    break;
                case "GRENADA":
                    Graphics.Add("grenada01", content.Load<Texture2D>("GRENADA01"));
                    Graphics.Add("grenada02", content.Load<Texture2D>("GRENADA02"));
                    Graphics.Add("grenada03", content.Load<Texture2D>("GRENADA03"));
                    Graphics.Add("grenada04", content.Load<Texture2D>("GRENADA04"));
                    Graphics.Add("grenada05", content.Load<Texture2D>("GRENADA05"));
                    Graphics.Add("grenada06", content.Load<Texture2D>("GRENADA06"));
                    Graphics.Add("grenada07", content.Load<Texture2D>("GRENADA07"));
                    Graphics.Add("grenada08", content.Load<Texture2D>("GRENADA08"));

                    xmlString = NewCutscenes.Grenada;
                    break;
                case "FLORIDAOPEN":
                    Graphics.Add("floridaopen01", content.Load<Texture2D>("FLORIDAOPEN01"));
                    Graphics.Add("floridaopen02", content.Load<Texture2D>("FLORIDAOPEN02"));
                    Graphics.Add("floridaopen03", content.Load<Texture2D>("FLORIDAOPEN03"));
                    Graphics.Add("floridaopen04", content.Load<Texture2D>("FLORIDAOPEN04"));
                    Graphics.Add("floridaopen05", content.Load<Texture2D>("FLORIDAOPEN05"));
                    Graphics.Add("floridaopen06", content.Load<Texture2D>("FLORIDAOPEN06"));

                    xmlString = NewCutscenes.FloridaOpen;
                    break;
                case "FALKLANDS":
                    Graphics.Add("falklands01", content.Load<Texture2D>("FALKLANDS01"));
                    Graphics.Add("falklands02", content.Load<Texture2D>("FALKLANDS02"));

                    xmlString = NewCutscenes.Falklands;
                    break;
                case "RADDIE":
                    Graphics.Add("RADDIE01", content.Load<Texture2D>("RADDIE01"));
                    Graphics.Add("RADDIE02", content.Load<Texture2D>("RADDIE02"));
                    Graphics.Add("RADDIE03", content.Load<Texture2D>("RADDIE03"));
                    Graphics.Add("RADDIE04", content.Load<Texture2D>("RADDIE04"));
                    Graphics.Add("RADDIE05", content.Load<Texture2D>("RADDIE05"));
                    Graphics.Add("RADDIE06", content.Load<Texture2D>("RADDIE06"));

                    xmlString = NewCutscenes.RadDie;
                    break;
                case "CHERNOBYLFALL":
                    Graphics.Add("chernobylfall01", content.Load<Texture2D>("CHERNOBYLFALL01"));
                    Graphics.Add("chernobylfall02", content.Load<Texture2D>("CHERNOBYLFALL02"));
                    Graphics.Add("chernobylfall03", content.Load<Texture2D>("CHERNOBYLFALL03"));
                    Graphics.Add("chernobylfall04", content.Load<Texture2D>("CHERNOBYLFALL04"));
                    Graphics.Add("chernobylfall05", content.Load<Texture2D>("CHERNOBYLFALL05"));
                    Graphics.Add("chernobylfall06", content.Load<Texture2D>("CHERNOBYLFALL06"));
                    Graphics.Add("chernobylfall07", content.Load<Texture2D>("CHERNOBYLFALL07"));
                    Graphics.Add("chernobylfall08", content.Load<Texture2D>("CHERNOBYLFALL08"));
                    Graphics.Add("chernobylfall09", content.Load<Texture2D>("CHERNOBYLFALL09"));
                    Graphics.Add("chernobylfall10", content.Load<Texture2D>("CHERNOBYLFALL10"));
                    Graphics.Add("chernobylfall11", content.Load<Texture2D>("CHERNOBYLFALL11"));

                    xmlString = NewCutscenes.ChernobylFall;
                    break;
                case "CHERNOBYLFALLEND":
                    Graphics.Add("CHERNOBYLFALLEND01", content.Load<Texture2D>("CHERNOBYLFALLEND01"));
                    Graphics.Add("CHERNOBYLFALLEND02", content.Load<Texture2D>("CHERNOBYLFALLEND02"));
                    Graphics.Add("CHERNOBYLFALLEND03", content.Load<Texture2D>("CHERNOBYLFALLEND03"));
                    Graphics.Add("CHERNOBYLFALLEND04", content.Load<Texture2D>("CHERNOBYLFALLEND04"));
                    Graphics.Add("CHERNOBYLFALLEND05", content.Load<Texture2D>("CHERNOBYLFALLEND05"));
                    Graphics.Add("CHERNOBYLFALLEND06", content.Load<Texture2D>("CHERNOBYLFALLEND06"));
                    Graphics.Add("CHERNOBYLFALLEND07", content.Load<Texture2D>("CHERNOBYLFALLEND07"));
                    Graphics.Add("CHERNOBYLFALLEND08", content.Load<Texture2D>("CHERNOBYLFALLEND08"));
                    Graphics.Add("CHERNOBYLFALLEND09", content.Load<Texture2D>("CHERNOBYLFALLEND09"));
                    Graphics.Add("CHERNOBYLFALLEND10", content.Load<Texture2D>("CHERNOBYLFALLEND10"));
                    Graphics.Add("CHERNOBYLFALLEND11", content.Load<Texture2D>("CHERNOBYLFALLEND11"));
                    Graphics.Add("CHERNOBYLFALLEND12", content.Load<Texture2D>("CHERNOBYLFALLEND12"));
                    Graphics.Add("CHERNOBYLFALLEND13", content.Load<Texture2D>("CHERNOBYLFALLEND13"));
                    Graphics.Add("CHERNOBYLFALLEND14", content.Load<Texture2D>("CHERNOBYLFALLEND14"));
                    Graphics.Add("CHERNOBYLFALLEND15", content.Load<Texture2D>("CHERNOBYLFALLEND15"));
                    Graphics.Add("CHERNOBYLFALLEND16", content.Load<Texture2D>("CHERNOBYLFALLEND16"));
                    Graphics.Add("CHERNOBYLFALLEND17", content.Load<Texture2D>("CHERNOBYLFALLEND17"));
                    Graphics.Add("CHERNOBYLFALLEND18", content.Load<Texture2D>("CHERNOBYLFALLEND18"));
                    Graphics.Add("CHERNOBYLFALLEND19", content.Load<Texture2D>("CHERNOBYLFALLEND19"));
                    Graphics.Add("CHERNOBYLFALLEND20", content.Load<Texture2D>("CHERNOBYLFALLEND20"));
                    Graphics.Add("CHERNOBYLFALLEND21", content.Load<Texture2D>("CHERNOBYLFALLEND21"));
                    Graphics.Add("CHERNOBYLFALLEND22", content.Load<Texture2D>("CHERNOBYLFALLEND22"));
                    Graphics.Add("CHERNOBYLFALLEND23", content.Load<Texture2D>("CHERNOBYLFALLEND23"));
                    Graphics.Add("CHERNOBYLFALLEND24", content.Load<Texture2D>("CHERNOBYLFALLEND24"));
                    Graphics.Add("CHERNOBYLFALLEND25", content.Load<Texture2D>("CHERNOBYLFALLEND25"));
                    Graphics.Add("CHERNOBYLFALLEND26", content.Load<Texture2D>("CHERNOBYLFALLEND26"));
                    Graphics.Add("CHERNOBYLFALLEND27", content.Load<Texture2D>("CHERNOBYLFALLEND27"));
                    Graphics.Add("CHERNOBYLFALLEND28", content.Load<Texture2D>("CHERNOBYLFALLEND28"));
                    Graphics.Add("CHERNOBYLFALLEND29", content.Load<Texture2D>("CHERNOBYLFALLEND29"));
                    Graphics.Add("CHERNOBYLFALLEND30", content.Load<Texture2D>("CHERNOBYLFALLEND30"));
                    Graphics.Add("CHERNOBYLFALLEND31", content.Load<Texture2D>("CHERNOBYLFALLEND31"));
                    Graphics.Add("CHERNOBYLFALLEND32", content.Load<Texture2D>("CHERNOBYLFALLEND32"));
                    Graphics.Add("CHERNOBYLFALLEND33", content.Load<Texture2D>("CHERNOBYLFALLEND33"));
                    Graphics.Add("CHERNOBYLFALLEND34", content.Load<Texture2D>("CHERNOBYLFALLEND34"));
                    Graphics.Add("CHERNOBYLFALLEND35", content.Load<Texture2D>("CHERNOBYLFALLEND35"));
                    Graphics.Add("CHERNOBYLFALLEND36", content.Load<Texture2D>("CHERNOBYLFALLEND36"));
                    Graphics.Add("CHERNOBYLFALLEND37", content.Load<Texture2D>("CHERNOBYLFALLEND37"));
                    Graphics.Add("CHERNOBYLFALLEND38", content.Load<Texture2D>("CHERNOBYLFALLEND38"));
                    Graphics.Add("CHERNOBYLFALLEND39", content.Load<Texture2D>("CHERNOBYLFALLEND39"));
                    Graphics.Add("CHERNOBYLFALLEND40", content.Load<Texture2D>("CHERNOBYLFALLEND40"));
                    Graphics.Add("CHERNOBYLFALLEND41", content.Load<Texture2D>("CHERNOBYLFALLEND41"));
                    Graphics.Add("CHERNOBYLFALLEND42", content.Load<Texture2D>("CHERNOBYLFALLEND42"));

                    xmlString = NewCutscenes.ChernobylFallEnd;
                    break;
                case "CHERNOBYL":
                    Graphics.Add("chernobyl01", content.Load<Texture2D>("chernobyl01"));
                    Graphics.Add("chernobyl02", content.Load<Texture2D>("chernobyl02"));
                    Graphics.Add("chernobyl03", content.Load<Texture2D>("chernobyl03"));
                    Graphics.Add("chernobyl04", content.Load<Texture2D>("chernobyl04"));

                    xmlString = Cutscenes.Chernobyl;
                    break;
                case "PWS":
                    Graphics.Add("pws01", content.Load<Texture2D>("PWS01"));
                    Graphics.Add("pws02", content.Load<Texture2D>("PWS02"));
                    Graphics.Add("pws03", content.Load<Texture2D>("PWS03"));
                    Graphics.Add("pws04", content.Load<Texture2D>("PWS04"));
                    Graphics.Add("pws05", content.Load<Texture2D>("PWS05"));
                    Graphics.Add("pws06", content.Load<Texture2D>("PWS06"));
                    Graphics.Add("pws07", content.Load<Texture2D>("PWS07"));

                    xmlString = NewCutscenes.PWS;
                    break;
                case "SIBERIA":
                    Graphics.Add("siberia01", content.Load<Texture2D>("SIBERIA01"));
                    Graphics.Add("siberia02", content.Load<Texture2D>("SIBERIA02"));
                    Graphics.Add("siberia03", content.Load<Texture2D>("SIBERIA03"));
                    Graphics.Add("siberia04", content.Load<Texture2D>("SIBERIA04"));
                    Graphics.Add("siberia05", content.Load<Texture2D>("SIBERIA05"));
                    Graphics.Add("siberia06", content.Load<Texture2D>("SIBERIA06"));

                    xmlString = NewCutscenes.Siberia;
                    break;
                case "VOLCANO":
                    Graphics.Add("volcano01", content.Load<Texture2D>("VOLCANO01"));
                    Graphics.Add("volcano02", content.Load<Texture2D>("VOLCANO02"));
                    Graphics.Add("volcano03", content.Load<Texture2D>("VOLCANO03"));

                    xmlString = NewCutscenes.Volcano;
                    break;
                case "WARSAW":
                    Graphics.Add("warsaw01", content.Load<Texture2D>("WARSAW01"));
                    Graphics.Add("warsaw02", content.Load<Texture2D>("WARSAW02"));
                    Graphics.Add("warsaw03", content.Load<Texture2D>("WARSAW03"));
                    Graphics.Add("warsaw04", content.Load<Texture2D>("WARSAW04"));

                    xmlString = NewCutscenes.Warsaw;
                    break;
                case "WARSAWEND":
                    Graphics.Add("WARSAWEND01", content.Load<Texture2D>("WARSAWEND01"));

                    xmlString = NewCutscenes.WarsawEnd;
                    break;
                case "TRIPOLI":
                    Graphics.Add("tripoli01", content.Load<Texture2D>("TRIPOLI01"));
                    Graphics.Add("tripoli02", content.Load<Texture2D>("TRIPOLI02"));
                    Graphics.Add("tripoli03", content.Load<Texture2D>("TRIPOLI03"));
                    Graphics.Add("tripoli04", content.Load<Texture2D>("TRIPOLI04"));
                    Graphics.Add("tripoli05", content.Load<Texture2D>("TRIPOLI05"));

                    xmlString = NewCutscenes.Tripoli;
                    break;
                case "STHELENS":
                    Graphics.Add("sthelens01", content.Load<Texture2D>("STHELENS01"));
                    Graphics.Add("sthelens02", content.Load<Texture2D>("STHELENS02"));
                    Graphics.Add("sthelens03", content.Load<Texture2D>("STHELENS03"));
                    Graphics.Add("sthelens04", content.Load<Texture2D>("STHELENS04"));

                    xmlString = NewCutscenes.StHelens;
                    break;
                case "NICARAGUAOPEN":
                    Graphics.Add("nicaraguaopen01", content.Load<Texture2D>("NICARAGUAOPEN01"));
                    Graphics.Add("nicaraguaopen02", content.Load<Texture2D>("NICARAGUAOPEN02"));
                    Graphics.Add("nicaraguaopen03", content.Load<Texture2D>("NICARAGUAOPEN03"));
                    Graphics.Add("nicaraguaopen04", content.Load<Texture2D>("NICARAGUAOPEN04"));
                    Graphics.Add("nicaraguaopen05", content.Load<Texture2D>("NICARAGUAOPEN05"));
                    Graphics.Add("nicaraguaopen06", content.Load<Texture2D>("NICARAGUAOPEN06"));
                    Graphics.Add("nicaraguaopen07", content.Load<Texture2D>("NICARAGUAOPEN07"));
                    Graphics.Add("nicaraguaopen08", content.Load<Texture2D>("NICARAGUAOPEN08"));

                    xmlString = NewCutscenes.NicaraguaOpen;
                    break;
                case "NICARAGUAEND":
                    // The keys here deliberately differ from the asset names. The XML for this
                    // scene must use the "nicaraguaend" keys, not the asset names.
                    Graphics.Add("nicaraguaend01", content.Load<Texture2D>("NICARAGUAOPENEND01"));
                    Graphics.Add("nicaraguaend02", content.Load<Texture2D>("NICARAGUAOPENEND02"));
                    Graphics.Add("nicaraguaend03", content.Load<Texture2D>("NICARAGUAOPENEND03"));
                    Graphics.Add("nicaraguaend04", content.Load<Texture2D>("NICARAGUAOPENEND04"));
                    Graphics.Add("nicaraguaend05", content.Load<Texture2D>("NICARAGUAOPENEND05"));
                    Graphics.Add("nicaraguaend06", content.Load<Texture2D>("NICARAGUAOPENEND06"));
                    Graphics.Add("nicaraguaend07", content.Load<Texture2D>("NICARAGUAOPENEND07"));
                    Graphics.Add("nicaraguaend08", content.Load<Texture2D>("NICARAGUAOPENEND08"));
                    Graphics.Add("nicaraguaend09", content.Load<Texture2D>("NICARAGUAOPENEND09"));
                    Graphics.Add("nicaraguaend10", content.Load<Texture2D>("NICARAGUAOPENEND10"));
                    Graphics.Add("nicaraguaend11", content.Load<Texture2D>("NICARAGUAOPENEND11"));

                    xmlString = NewCutscenes.NicaraguaEnd;
                    break;
                case "NYC":
                    Graphics.Add("nyc01", content.Load<Texture2D>("NYC01"));
                    Graphics.Add("nyc02", content.Load<Texture2D>("NYC02"));
                    Graphics.Add("nyc03", content.Load<Texture2D>("NYC03"));
                    Graphics.Add("nyc04", content.Load<Texture2D>("NYC04"));
                    Graphics.Add("nyc05", content.Load<Texture2D>("NYC05"));

                    xmlString = NewCutscenes.NYC;
                    break;
                case "USACOMPLETE":
                    Graphics.Add("USACOMPLETE01", content.Load<Texture2D>("USACOMPLETE01"));
                    Graphics.Add("USACOMPLETE02", content.Load<Texture2D>("USACOMPLETE02"));
                    Graphics.Add("USACOMPLETE03", content.Load<Texture2D>("USACOMPLETE03"));
                    Graphics.Add("USACOMPLETE04", content.Load<Texture2D>("USACOMPLETE04"));
                    Graphics.Add("USACOMPLETE05", content.Load<Texture2D>("USACOMPLETE05"));
                    Graphics.Add("USACOMPLETE06", content.Load<Texture2D>("USACOMPLETE06"));
                    Graphics.Add("USACOMPLETE07", content.Load<Texture2D>("USACOMPLETE07"));
                    Graphics.Add("USACOMPLETE08", content.Load<Texture2D>("USACOMPLETE08"));
                    Graphics.Add("USACOMPLETE09", content.Load<Texture2D>("USACOMPLETE09"));
                    Graphics.Add("USACOMPLETE10", content.Load<Texture2D>("USACOMPLETE10"));
                    Graphics.Add("USACOMPLETE11", content.Load<Texture2D>("USACOMPLETE11"));
                    Graphics.Add("USACOMPLETE12", content.Load<Texture2D>("USACOMPLETE12"));
                    Graphics.Add("USACOMPLETE13", content.Load<Texture2D>("USACOMPLETE13"));

                    xmlString = NewCutscenes.UsaComplete;
                    break;
                case "MOSCOW":
                    Graphics.Add("moscow01", content.Load<Texture2D>("moscow01"));
                    Graphics.Add("moscow02", content.Load<Texture2D>("moscow02"));
                    Graphics.Add("moscow03", content.Load<Texture2D>("moscow03"));
                    Graphics.Add("moscow04", content.Load<Texture2D>("moscow04"));

                    xmlString = Cutscenes.Moscow;
                    break;
                case "MOSCOWEND":
                    Graphics.Add("moscowend01", content.Load<Texture2D>("moscowend01"));
                    Graphics.Add("moscowend02", content.Load<Texture2D>("moscowend02"));
                    Graphics.Add("moscowend03", content.Load<Texture2D>("moscowend03"));
                    Graphics.Add("moscowend04", content.Load<Texture2D>("moscowend04"));
                    Graphics.Add("moscowend05", content.Load<Texture2D>("moscowend05"));
                    Graphics.Add("moscowend06", content.Load<Texture2D>("moscowend06"));
                    Graphics.Add("moscowend07", content.Load<Texture2D>("moscowend07"));
                    Graphics.Add("moscowend08", content.Load<Texture2D>("moscowend08"));
                    Graphics.Add("moscowend09", content.Load<Texture2D>("moscowend09"));
                    Graphics.Add("moscowend10", content.Load<Texture2D>("moscowend10"));
                    Graphics.Add("moscowend11", content.Load<Texture2D>("moscowend11"));
                    Graphics.Add("moscowend12", content.Load<Texture2D>("moscowend12"));
                    Graphics.Add("moscowend13", content.Load<Texture2D>("moscowend13"));
                    Graphics.Add("moscowend14", content.Load<Texture2D>("moscowend14"));
                    Graphics.Add("moscowend15", content.Load<Texture2D>("moscowend15"));
                    Graphics.Add("moscowend16", content.Load<Texture2D>("moscowend16"));
                    Graphics.Add("moscowend17", content.Load<Texture2D>("moscowend17"));
                    Graphics.Add("moscowend18", content.Load<Texture2D>("moscowend18"));
                    Graphics.Add("moscowend19", content.Load<Texture2D>("moscowend19"));
                    Graphics.Add("moscowend20", content.Load<Texture2D>("moscowend20"));

                    xmlString = NewCutscenes.MoscowEnd;
                    break;
				// No pictures are loaded for this scene. Any frame in its XML that names a file
				// would throw KeyNotFoundException at the lookup below.
				case "DESERT":
                    xmlString = GameEngine.Cutscenes.Cutscenes.Desert;
                    break;
                case "CHALLENGEREND":
                    Graphics.Add("challengerend01", content.Load<Texture2D>("challengerend01"));
                    Graphics.Add("challengerend02", content.Load<Texture2D>("challengerend02"));
                    Graphics.Add("challengerend03", content.Load<Texture2D>("challengerend03"));
                    Graphics.Add("challengerend04", content.Load<Texture2D>("challengerend04"));
                    Graphics.Add("challengerend05", content.Load<Texture2D>("challengerend05"));
                    Graphics.Add("challengerend06", content.Load<Texture2D>("challengerend06"));
                    Graphics.Add("challengerend07", content.Load<Texture2D>("challengerend07"));
                    Graphics.Add("challengerend08", content.Load<Texture2D>("challengerend08"));
                    Graphics.Add("challengerend09", content.Load<Texture2D>("challengerend09"));
                    Graphics.Add("challengerend10", content.Load<Texture2D>("challengerend10"));
                    Graphics.Add("challengerend11", content.Load<Texture2D>("challengerend11"));
                    Graphics.Add("challengerend12", content.Load<Texture2D>("challengerend12"));
                    Graphics.Add("challengerend13", content.Load<Texture2D>("challengerend13"));
                    Graphics.Add("challengerend14", content.Load<Texture2D>("challengerend14"));
                    Graphics.Add("challengerend15", content.Load<Texture2D>("challengerend15"));
                    Graphics.Add("challengerend16", content.Load<Texture2D>("challengerend16"));
                    Graphics.Add("challengerend17", content.Load<Texture2D>("challengerend17"));
                    Graphics.Add("challengerend18", content.Load<Texture2D>("challengerend18"));
                    Graphics.Add("challengerend19", content.Load<Texture2D>("challengerend19"));
                    Graphics.Add("challengerend20", content.Load<Texture2D>("challengerend20"));
                    Graphics.Add("challengerend21", content.Load<Texture2D>("challengerend21"));
                    Graphics.Add("challengerend22", content.Load<Texture2D>("challengerend22"));
                    Graphics.Add("challengerend23", content.Load<Texture2D>("challengerend23"));
                    Graphics.Add("challengerend24", content.Load<Texture2D>("challengerend24"));
                    Graphics.Add("challengerend25", content.Load<Texture2D>("challengerend25"));
                    Graphics.Add("challengerend26", content.Load<Texture2D>("challengerend26"));
                    Graphics.Add("challengerend27", content.Load<Texture2D>("challengerend27"));
                    Graphics.Add("challengerend28", content.Load<Texture2D>("challengerend28"));
                    Graphics.Add("challengerend29", content.Load<Texture2D>("challengerend29"));
                    Graphics.Add("challengerend30", content.Load<Texture2D>("challengerend30"));
                    Graphics.Add("challengerend31", content.Load<Texture2D>("challengerend31"));

                    xmlString = NewCutscenes.ChallengerEnd;
                    break;
                case "PROLOGUE":
                    Graphics.Add("prologue00", content.Load<Texture2D>("prologue00"));
                    Graphics.Add("prologue01", content.Load<Texture2D>("prologue01"));
                    Graphics.Add("prologue02", content.Load<Texture2D>("prologue02"));
                    Graphics.Add("prologue03", content.Load<Texture2D>("prologue03"));
                    Graphics.Add("prologue04", content.Load<Texture2D>("prologue04"));
                    Graphics.Add("prologue05", content.Load<Texture2D>("prologue05"));
                    Graphics.Add("prologue06", content.Load<Texture2D>("prologue06"));
                    Graphics.Add("prologue07", content.Load<Texture2D>("prologue07"));
                    Graphics.Add("prologue08", content.Load<Texture2D>("prologue08"));
                    Graphics.Add("prologue09", content.Load<Texture2D>("prologue09"));
                    Graphics.Add("prologue10", content.Load<Texture2D>("prologue10"));
                    Graphics.Add("prologue11", content.Load<Texture2D>("prologue11"));
                    Graphics.Add("prologue12", content.Load<Texture2D>("prologue12"));
                    Graphics.Add("prologue13", content.Load<Texture2D>("prologue13"));
                    Graphics.Add("prologue14", content.Load<Texture2D>("prologue14"));

                    xmlString = Cutscenes.Prologue;
                    break;
                    
                case "WASHINGTONDCEND":
                    Graphics.Add("WASHINGTONDCEND01", content.Load<Texture2D>("WASHINGTONDCEND01"));
                    Graphics.Add("WASHINGTONDCEND02", content.Load<Texture2D>("WASHINGTONDCEND02"));
                    Graphics.Add("WASHINGTONDCEND03", content.Load<Texture2D>("WASHINGTONDCEND03"));
                    Graphics.Add("WASHINGTONDCEND04", content.Load<Texture2D>("WASHINGTONDCEND04"));

                    xmlString = NewCutscenes.WashingtonDCEnd;
                    break;
                case "GORBAOPEN":
                    Graphics.Add("gorbaopen01", content.Load<Texture2D>("gorbaopen01"));
                    Graphics.Add("gorbaopen02", content.Load<Texture2D>("gorbaopen02"));

                    xmlString = NewCutscenes.GorbaOpen;
                    break;
                // Has no pictures of its own: it shows the placeholder picture, so that it plays and
                // ends (the credits roll once it has ended).
                case "ENDING":
                    Graphics.Add("missing00", content.Load<Texture2D>("cutscenemissing00"));
                    xmlString = GameEngine.Cutscenes.Cutscenes.Ending;
                    break;
            }

            // The chosen XML string is parsed in memory. Malformed XML throws here and aborts
            // Initialize after the pictures are already loaded.
            StringReader reader = new StringReader(xmlString);
            XDocument doc = XDocument.Load(reader);

            // First() throws if the XML has no <cutscene> element.
            XElement cutscene = doc.Descendants("cutscene").First();

            //Go through the cutscene
            Frame newframe = null;

            // Descendants() visits nested elements at any depth. Only elements named "frame", in
            // any case, become frames, and they are kept in document order.
            foreach (var node in cutscene.Descendants())
            {
                //If this node is a frame, we make a new Frame
                if (node.Name.ToString().ToUpper() == "FRAME")
                {
                    // Each frame needs a "file" and a "time" attribute. If either is missing,
                    // First() throws; a non-numeric time makes int.Parse throw; an unknown file
                    // key makes the dictionary throw.
                    newframe = new Frame();

                    //Set its image
                    newframe.Image = Graphics[node.Attributes("file").First().Value];

                    //And its duration
                    newframe.TimeTotal = int.Parse(node.Attributes("time").First().Value);

                    //Lastly, whether to shake the screen or not
                    try
                    {
                        // "shake" is optional. A missing or unparsable value is swallowed and
                        // leaves ShakeScreen at its default.
                        newframe.ShakeScreen = bool.Parse(node.Attributes("shake").First().Value);
                    }
                    catch { }//Nothing...

                    //Add it to the frame list
                    if (newframe != null)
                        frames.Add(newframe);
                }
            }

            // The parsed document is not needed once the frames hold their textures.
            doc = null;
            reader.Close();

            // Every scene except these three starts the main song. The "MISSING" name only matches
            // a scene literally called that; any other unknown name that fell to the placeholder
            // still gets the main song.
            if (scene.ToUpper() != "ENDING" && scene.ToUpper() != "MISSING" && scene.ToUpper() != "PROLOGUE")
            {
                GameEngine.GameManager.IsPlayingBossTheme = false;
                GameEngine.GameManager.PlaySong(MainSongName);
            }
            else
            {
                // Only ENDING reaches this branch and starts the ending song. MISSING and PROLOGUE
                // leave whatever music is already playing.
                if (scene.ToUpper() != "MISSING" && scene.ToUpper() != "PROLOGUE")
                {
                    GameEngine.GameManager.IsPlayingBossTheme = false;
                    GameEngine.GameManager.PlaySong(EndingSongName);
                }
            }
        }

        /// <summary>
        /// Only empties the collections and does not dispose the textures; the ContentManager that
        /// loaded them owns them. Draw must not run after this, since it indexes frames.
        /// </summary>
        public static void Unload()
        {
            Graphics.Clear();
            frames.Clear();
        }

        /// <summary>
        /// Call once per game tick with the previous and current input states. A press counts only
        /// on the tick where the button goes from up to down.
        /// </summary>
        public static void Update(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            // The loading dots cycle 0, 1, 2, 3, 0 with one step every 500 ms, so a full
            // "Loading..." cycle takes 2 seconds.
            dotTime += gameTime.ElapsedGameTime.Milliseconds;
            if (dotTime >= dotTimeTotal)
            {
                dotTime = 0;

                dots++;
                if (dots > 3)
                    dots = 0;
            }

            //Button animation
            buttonTime += gameTime.ElapsedGameTime.Milliseconds;
            // Flips every 500 ms, so the button hint completes one up and down blink each second.
            if (buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }

            // Guards the frames[currentFrame] index below when no frames are loaded.
            if (frames.Count > 0)
            {
                inputTime += gameTime.ElapsedGameTime.Milliseconds;
                if (inputTime >= inputTimeTotal)
                {
                    inputTime = 0;
                    acceptingInput = true;
                }


                // frameTime counts how long the current frame has been shown, and it is reset
                // whenever the cutscene advances.
                frameTime += gameTime.ElapsedGameTime.Milliseconds;
                // A fresh jump press on keyboard or gamepad skips ahead, and so does the frame's
                // own time running out. Holding the button advances only once because the press
                // check is edge-triggered.
                if ((prevKeyboard.IsKeyUp(GameEngine.GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameEngine.GameManager.KEY_JUMP)) || (prevGamepad.IsButtonUp(GameEngine.GameManager.GAMEPAD_JUMP) && gamepadState.IsButtonDown(GameEngine.GameManager.GAMEPAD_JUMP)) || frameTime >= frames[currentFrame].TimeTotal) //Speed up cutscene, or if enough time has passed
                {
                    acceptingInput = false;
                    frameTime = 0;

                    // Advances exactly one frame per tick, even if a press and a timeout happen
                    // together.
                    currentFrame++;
                    // Passing the last frame marks the scene done and clamps the index back to the
                    // last frame, so Draw keeps showing the final picture instead of indexing past
                    // the end.
                    if (currentFrame > frames.Count - 1)
                    {
                        CutsceneIsDone = true;
                        currentFrame = frames.Count - 1;

                        // The handler runs before input is halted. It may start the next scene or
                        // the level, because Initialize clears OnCutsceneDone again.
                        if (OnCutsceneDone != null)
                            OnCutsceneDone();

                        // Halts world-map input, so the jump press that ended the cutscene is not
                        // also acted on there.
                        GameEngine.WorldMap.WorldMapHandler.HaltInput();
                    }
                    else
                    {
                        // The shake fires only on entering a frame. The first frame is shown by
                        // Initialize, which never checks its flag.
                        if (frames[currentFrame].ShakeScreen)
                            GameEngine.GameManager.ShakeScreen();
                    }

                    // Restarts the input delay after every advance.
                    inputTime = 0;
                }

                
            }
        }

        /// <summary>
        /// Requires at least one loaded frame, because it indexes frames[currentFrame] without
        /// checking.
        /// </summary>
        public static void Draw(GraphicsDevice graphics, SpriteBatch spriteBatch, SpriteFont font)
        {
            // Fills the backbuffer first, so any area the shake offset uncovers shows this color.
            graphics.Clear(new Color(GameManager.greenColor4));

            // Point filtering keeps the scaled pixel art sharp. Clamp addressing stops edge pixels
            // from wrapping around when the picture is stretched.
            SamplerState newSam1 = new SamplerState();
            newSam1.Filter = TextureFilter.Point;
            newSam1.AddressU = TextureAddressMode.Clamp;
            newSam1.AddressV = TextureAddressMode.Clamp;
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, newSam1, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            // Every picture is stretched to 1280x720 whatever its source size. The shake offsets
            // move the whole picture.
            spriteBatch.Draw(frames[currentFrame].Image, new Rectangle(GameManager.shakeX, GameManager.shakeY, 1280, 720), Color.White);

            // The jump-button hint appears only once the map is loaded, which is when a press can
            // lead somewhere.
            if (GameManager.MapLoaded)
                GameEngine.GamePadButton.Draw(GameEngine.GameManager.GAMEPAD_JUMP, spriteBatch, 1140, 630);

            spriteBatch.End();
            // Scenes that are not followed by a level load skip the "Loading" text. Any name
            // ending in "END" counts, ENDING included.
            if (currentScene.ToUpper() != "USACOMPLETE" && currentScene.ToUpper() != "GORBAOPEN" && currentScene.ToUpper() != "PROLOGUE" && !currentScene.ToUpper().EndsWith("END"))
            {
                // Drawn in a second batch without the color-swap effect, so the text colors are
                // used as given.
                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                if (!GameManager.MapLoaded)
                {
                    // With dots = 2 this builds "Loading..", and with 0 it builds plain "Loading".
                    string text = "Loading";
                    for (int i = 0; i < dots; i++)
                        text += ".";

                    // Drawn 4 px right and down first, as a shadow under the main text drawn next.
                    spriteBatch.DrawString(GameManager.font, text, new Vector2(1004, 634), new Color(GameManager.CurrentColor4));
                    spriteBatch.DrawString(GameManager.font, text, new Vector2(1000, 630), new Color(GameManager.CurrentColor1));
                }

                spriteBatch.End();
            }
            
        }
    }
}
