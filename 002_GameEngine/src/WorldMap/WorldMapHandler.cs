/*
 * Runs the world-map screen: Initialize loads the textures, fills the warning table and builds a
 * graph of WayPoint nodes joined by up, down, left and right links, and Update and Draw are then
 * called every frame. Update moves a single Selected flag along unlocked links on edge-triggered
 * keyboard, thumbstick or d-pad presses, easing the cursor and the camera toward the new node.
 * When the jump input is pressed after both input delays have run out, Update fires the node's
 * InvokeMethod. Level nodes open a ConfirmationBox whose callback sets GameManager and MapHandler
 * state and loads a level. Other code reports progress by node name through SetWayPointComplete
 * and UnlockWayPoint, and returns here through ShowUnlockSequence. Draw reads the same static node
 * list, camera and cursor to render paths, icons, labels, effects and a legend.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Sounds;
using GameEngine.SpecialEffects;
using GameEngine.Enemies;

namespace GameEngine.WorldMap
{
    /// <summary>
    /// All state lives in static fields, so there is one world map per process. Initialize must run
    /// before Update or Draw, because the textures and the node list are only filled there.
    /// </summary>
    public static class WorldMapHandler
    {
        #region Fields
        /// <summary>
        /// Background image, drawn at four times its pixel size with its top-left corner at minus
        /// the camera position.
        /// </summary>
        static Texture2D WorldMapTexture;
        static Texture2D Cursor;
        static Texture2D LevelNode;
        /// <summary>
        /// Two-frame sheet with the frames side by side; Draw picks the left or right half through
        /// levelNodeNewFrame, both for uncompleted level nodes and for the legend.
        /// </summary>
        static Texture2D LevelNodeNew;
        /// <summary>
        /// Icon for a completed level node whose battery check in Draw's switch sets foundBattery.
        /// </summary>
        static Texture2D LevelNodeAllBatteries;
        /// <summary>
        /// Draw chooses this and the next few icons by exact node name, and they take priority over
        /// the battery icon.
        /// </summary>
        static Texture2D LevelNodeNicaraguaClosed;
        static Texture2D LevelNodeFlorida;
        static Texture2D LevelNodeFloridaBlink;
        static Texture2D LevelNodeFalklands;
        static Texture2D LevelNodeDrY;
        /// <summary>
        /// Marker for unlocked connector nodes, which are nodes without IsLevelNode; it is drawn at
        /// the LevelNode size.
        /// </summary>
        static Texture2D NonLevelNode;
        /// <summary>
        /// Path strips are stretched along one axis in Draw to span the gap between two linked
        /// nodes.
        /// </summary>
        static Texture2D PathVertical;
        static Texture2D PathHorizontal;
        /// <summary>
        /// A thumbstick axis must cross this value between the previous and the current frame to
        /// count as one press. Holding the stick past it does not repeat the move.
        /// </summary>
        static float AnalogSensitivity = 0.3f;

        /// <summary>
        /// Milliseconds counted since the last HaltInput or ShowUnlockSequence; the jump action
        /// only fires once it reaches WithholdInputTimeTotal.
        /// </summary>
        static int WithholdInputTime = 0;
        /// <summary>
        /// Example: HaltInput sets the counter to 0, and with 16 ms frames the jump action becomes
        /// possible again after about 63 frames.
        /// </summary>
        static int WithholdInputTimeTotal = 1000;

        /// <summary>
        /// Inside ShowUnlockSequence, the parameter named delayTime hides this field, so that
        /// method's scheduling does not use the field's value.
        /// </summary>
        static int delayTime = 0;
        static int delayTimeTotal = 0;

        /// <summary>
        /// Scratch list reused every Update to collect effects that report IsDead.
        /// </summary>
        static List<ISpecialEffect> effectsToRemove = new List<ISpecialEffect>();
        /// <summary>
        /// Live effects on the map, such as the explosion added by UnlockWayPoint; Update advances
        /// them and Draw renders them offset by the camera.
        /// </summary>
        static List<ISpecialEffect> effects = new List<ISpecialEffect>();

        /// <summary>
        /// cameraPosition is the world point that appears at the screen's top-left, because every
        /// world-space draw subtracts it. The start and target positions are the two ends of the
        /// current SmoothStep pan.
        /// </summary>
        static Vector2 cameraStartPosition = Vector2.Zero;
        static Vector2 cameraTargetPosition = Vector2.Zero;
        static Vector2 cameraPosition = Vector2.Zero;

        /// <summary>
        /// Every node of the graph, in the order Draw renders them and the order the name lookups
        /// search; those lookups stop at the first match.
        /// </summary>
        static List<WayPoint> WayPoints = new List<WayPoint>();
        /// <summary>
        /// Drawn cursor position in world coordinates. Update only reads navigation input when this
        /// equals the selected node's Position.
        /// </summary>
        static Vector2 cursorPosition = Vector2.Zero;

        /// <summary>
        /// The camera pan lasts EndMoveTime milliseconds, and CurrentMoveTime / EndMoveTime is the
        /// SmoothStep amount.
        /// </summary>
        static float EndMoveTime = 1000.0f;
        static float CurrentMoveTime = 0.0f;

        static Vector2 cursorStartPosition = Vector2.Zero;
        static Vector2 cursorTargetPosition = Vector2.Zero;

        /// <summary>
        /// The cursor glide lasts 250 ms, which is shorter than the 1000 ms camera pan, so the
        /// cursor arrives and input resumes while the camera is still easing.
        /// </summary>
        static float CursorEndMoveTime = 250.0f;
        static float CursorCurrentMoveTime = 0.0f;

        /// <summary>
        /// While false, the jump action is ignored; inputTime accumulates frame milliseconds until
        /// it reaches inputTimeTotal and then sets this flag.
        /// </summary>
        static bool acceptingInput = false;
        static int inputTime = 0;
        static int inputTimeTotal = 1000;

        /// <summary>
        /// Holds 0 or 1 and selects which half of the two-frame sheets is drawn; the value flips
        /// every levelNodeFrameTimeTotal milliseconds.
        /// </summary>
        static int levelNodeNewFrame = 0;

        static int levelNodeFrameTime = 0;
        static int levelNodeFrameTimeTotal = 200;

        /// <summary>
        /// Cleared by ShowUnlockSequence whenever the player comes back to the map.
        /// </summary>
        public static bool ShowedTooManyBitsDialogue = false;
        #endregion

        #region Initializations
        /// <summary>
        /// Loads the textures and rebuilds the warnings and the node graph. The Clear calls let
        /// this run again without duplicate-key errors or doubled nodes. It ends with the DC node
        /// selected and the camera aimed at it.
        /// </summary>
        public static void Initialize(ContentManager content)
        {
            WorldMapTexture = content.Load<Texture2D>("WorldMapBG");

            Cursor = content.Load<Texture2D>("WorldMapCursor");

            LevelNode = content.Load<Texture2D>("levelNode");
            LevelNodeNew = content.Load<Texture2D>("levelNodeNew");
            LevelNodeAllBatteries = content.Load<Texture2D>("levelNodeAllBatteries");
            LevelNodeDrY = content.Load<Texture2D>("levelNodeDr.Y");

            LevelNodeFlorida = content.Load<Texture2D>("levelNodeFlorida");
            LevelNodeFloridaBlink = content.Load<Texture2D>("levelNodeFloridaBlink");
            LevelNodeFalklands = content.Load<Texture2D>("levelNodeFalklands");
            LevelNodeNicaraguaClosed = content.Load<Texture2D>("levelNodeNicaraguaClosed");
            NonLevelNode = content.Load<Texture2D>("nonLevelNode");
            PathHorizontal = content.Load<Texture2D>("horzPath");
            PathVertical = content.Load<Texture2D>("verticalPath");

            #region Level Requisites (warnings)
            // Dictionary.Add throws on a key that already exists, so clearing first keeps a second
            // Initialize from failing.
            LevelRecommendations.Clear();
            // Keys are looked up by AddRecommendations with the string passed from each node's
            // delegate, not with MapHandler.MapName; for example, NYC loads the map named "NYCBK"
            // but looks up "NYC".
            LevelRecommendations.Add("PWS", new List<string>(new string[] { "HIGH DAMAGE ENEMIES" }));
            LevelRecommendations.Add("VALDEZ", new List<string>(new string[] { "HIGH DAMAGE ENEMIES", "ENVIRONMENTAL HAZARDS" }));
            LevelRecommendations.Add("ST HELENS", new List<string>(new string[] { "HIGH DAMAGE ENEMIES" }));
            LevelRecommendations.Add("NYC", new List<string>(new string[] { "HIGH DAMAGE ENEMIES" }));
            LevelRecommendations.Add("CAPE CANAVERAL", new List<string>(new string[] { "BRING YOUR BITS!" }));
            // A list holding only an empty string makes AddRecommendations add no warnings block.
            LevelRecommendations.Add("NICARAGUA", new List<string>(new string[] { "" }));
            LevelRecommendations.Add("GRENADA", new List<string>(new string[] { "HEAVY COMBAT", "ENVIRONMENTAL HAZARDS" }));
            LevelRecommendations.Add("FALKLANDS", new List<string>(new string[] { "" }));
            LevelRecommendations.Add("ROBBENISLAND", new List<string>(new string[] { "" }));
            LevelRecommendations.Add("TEHRAN", new List<string>(new string[] { "HEAVY COMBAT" }));
            LevelRecommendations.Add("GORBA", new List<string>(new string[] { "" }));
            LevelRecommendations.Add("TRIPOLI", new List<string>(new string[] { "" }));
            LevelRecommendations.Add("GDANSK", new List<string>(new string[] { "WATCH YOUR STEP!" }));
            LevelRecommendations.Add("MIR", new List<string>(new string[] { "HEAVY COMBAT" }));
            LevelRecommendations.Add("BERLIN", new List<string>(new string[] { "HEAVY COMBAT" }));
            LevelRecommendations.Add("SIBERIA", new List<string>(new string[] { "HIGH DAMAGE ENEMIES", "HEAVY COMBAT" }));
            LevelRecommendations.Add("PRIPYAT", new List<string>(new string[] { "HIGH DAMAGE ENEMIES", "ENVIRONMENTAL HAZARDS" }));
            LevelRecommendations.Add("MOSCOW", new List<string>(new string[] { "HIGH DAMAGE ENEMIES" }));
            LevelRecommendations.Add("CHALLENGER", new List<string>(new string[] { "" }));
            LevelRecommendations.Add("CHINA", new List<string>(new string[] { "HIGH DAMAGE ENEMIES", "HEAVY COMBAT" }));
            LevelRecommendations.Add("YOKOISISLAND", new List<string>(new string[] { "BRING YOUR BITS!" }));
            LevelRecommendations.Add("BHOPAL", new List<string>(new string[] { "HEAVY COMBAT" }));
            LevelRecommendations.Add("AFGHANISTAN", new List<string>(new string[] { "HIGH DAMAGE ENEMIES", "LOW LIGHT CONDITIONS" }));
            LevelRecommendations.Add("VOLCANO", new List<string>(new string[] { "LOW LIGHT CONDITIONS", "ENVIRONMENTAL HAZARDS" }));
            LevelRecommendations.Add("WASHINGTONDC", new List<string>(new string[] { "" }));
            #endregion

            #region WayPoints (map connections)
            // Each level node's delegate builds its prompt text and hands it, together with an
            // entry callback, to ConfirmationBox. The lambdas capture the content parameter, so
            // cutscenes load through the same ContentManager given to Initialize.
            WayPoint pws = new WayPoint(new Vector2(168, 700), delegate()
            {
                // The prompt text and the warnings key are separate strings, so renaming a node's
                // label touches neither of them.
                string text = "Enter Prince W. Sound??";
                text = AddRecommendations("PWS", text);
                // Entry callbacks follow one order: play the select sound, clear on-screen
                // enemies, flag and initialize the cutscene, set the map name and title bar, call
                // the level loader, then hide the world map and clear PlayingUSAComplete.
                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    // Enemies left over from the previous level are removed before the new map
                    // loads.
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    // The cutscene key is a separate string from MapName and from the warnings
                    // key; for example, "pws" is used for the map named "PWS".
                    Cutscenes.CutsceneManager.Initialize("pws", content);
                    MapHandler.MapName = "PWS";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadPWS();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint valdez = new WayPoint(new Vector2(168, 752), delegate()
            {
                string text = "Enter Valdez?";
                text = AddRecommendations("VALDEZ", text);
                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("missing", content);
                    MapHandler.MapName = "VALDEZ";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadValdez();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            // Connector nodes only play a beep when jump is pressed on them; they open no prompt.
            WayPoint volcano = new WayPoint(new Vector2(352, 700), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            // Despite the variable name, this is the level node labelled "VOLCANO CORE" and not
            // the connector above it.
            WayPoint volcanoContinue = new WayPoint(new Vector2(352, 888), delegate()
            {
                string text = "Enter Volcano Core?";
                text = AddRecommendations("VOLCANO", text);
                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("volcano", content);
                    MapHandler.MapName = "Volcano";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadVolcano();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint sthelens = new WayPoint(new Vector2(352, 936), delegate()
            {
                string text = "Enter Mount St. Helens?";
                text = AddRecommendations("ST HELENS", text);
                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("sthelens", content);
                    MapHandler.MapName = "STHELENS";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadStHelens();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint nyc = new WayPoint(new Vector2(692, 888), delegate()
            {
                string text = "Enter New York City?";
                text = AddRecommendations("NYC", text);
                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("nyc", content);
                    MapHandler.MapName = "NYCBK";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadNYCBK();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint dc = new WayPoint(new Vector2(692, 932), delegate()
            {
                string text = "Enter Washington DC?";
                text = AddRecommendations("WASHINGTONDC", text);
                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("washingtondc", content);
                    MapHandler.MapName = "WASHINGTONDC";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadWashingtonDC();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            // Junction node beside DC; it links DC, Mt St Helens, Cape Canaveral and the low-orbit
            // node.
            WayPoint dcSoon = new WayPoint(new Vector2(612, 932), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            // Cape Canaveral loads one of two maps depending on a completion flag. That flag is
            // read when the callback runs, not when the prompt is built.
            WayPoint CapeCanaveral = new WayPoint(new Vector2(612, 1016), delegate()
            {
                string text = "Enter Cape Canaveral?";
                text = AddRecommendations("CAPE CANAVERAL", text);
                ConfirmationBox.Initialize(text, delegate()
                {
                    // Unlike the other entry callbacks, both branches leave ShowingWorldMap alone,
                    // and it is set once after the if/else.
                    if (GameManager.PlayerFinishedNicaragua)
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("missing", content);
                        MapHandler.MapName = "FLORIDA";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadFlorida();
                        GameManager.PlayingUSAComplete = false;
                    }
                    else
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("missing", content);
                        MapHandler.MapName = "FLORIDACLOSED";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadFloridaClosed();
                        GameManager.PlayingUSAComplete = false;
                    }
                    // This runs for both the open and the closed Florida variants.
                    GameManager.ShowingWorldMap = false;
                });
            });

            // The completion flag picks between the open map with its own cutscene and a closed
            // map variant.
            WayPoint Nicaragua = new WayPoint(new Vector2(612, 1124), delegate()
            {
                string text = "Enter Nicaragua?";
                text = AddRecommendations("NICARAGUA", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    // The flag is read at confirmation time, so finishing that level later changes
                    // which map this same node loads.
                    if (GameManager.PlayerFinishedGorba)
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("nicaraguaopen", content);
                        MapHandler.MapName = "NICARAGUA";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadNicaragua();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }
                    else
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("missing", content);
                        MapHandler.MapName = "NICARAGUACLOSED";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadNicaraguaClosed();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }
                });
            });

            WayPoint Grenada = new WayPoint(new Vector2(792, 1124), delegate()
            {
                string text = "Enter Grenada?";
                text = AddRecommendations("GRENADA", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("grenada", content);
                    MapHandler.MapName = "GRENADA";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadGrenada();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            // The flag picks the "FALKLANDSDEAD" map or the normal one; both branches initialize
            // the same "falklands" cutscene.
            WayPoint Falklands = new WayPoint(new Vector2(792, 1472), delegate()
            {
                string text = "Enter Falklands?";
                text = AddRecommendations("FALKLANDS", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    // The open and closed branches differ only in MapName and the loader they
                    // call.
                    if (GameManager.PlayerFinishedCapetown)
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("falklands", content);
                        MapHandler.MapName = "FALKLANDSDEAD";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadFalklandsDead();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }
                    else
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("falklands", content);
                        MapHandler.MapName = "FALKLANDS";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadFalklands();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }
                });
            });

            WayPoint RobbenIsland = new WayPoint(new Vector2(1280, 1472), delegate()
            {
                string text = "Enter Robben Island?";
                text = AddRecommendations("ROBBENISLAND", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("capetown", content);
                    MapHandler.MapName = "CAPETOWN";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadCapetown();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint BerlinSoon = new WayPoint(new Vector2(1456, 1472), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint Tehran = new WayPoint(new Vector2(1456, 988), delegate()
            {
                string text = "Enter Tehran?";
                text = AddRecommendations("TEHRAN", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("iran", content);
                    MapHandler.MapName = "IRAN";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadIran();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint Gorba = new WayPoint(new Vector2(1456, 932), delegate()
            {
                string text = "Enter Gorba's House?";
                text = AddRecommendations("GORBA", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    // All three completion flags must be true for the open map; if any one is
                    // false, the closed map loads.
                    if (GameManager.PlayerFinishedChina && GameManager.PlayerFinishedWarsaw && GameManager.PlayerFinishedCapetown)
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("missing", content);
                        MapHandler.MapName = "GORBAOPEN";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadGorbaOpen();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }
                    else
                    {
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        Cutscenes.CutsceneManager.Initialize("missing", content);
                        MapHandler.MapName = "GORBACLOSED";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadGorbaClosed();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }
                });
            });

            WayPoint Tripoli = new WayPoint(new Vector2(1280, 988), delegate()
            {
                string text = "Enter Tripoli?";
                text = AddRecommendations("TRIPOLI", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("tripoli", content);
                    MapHandler.MapName = "TRIPOLI";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadTripoli();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint TripoliNode = new WayPoint(new Vector2(1280, 888), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint Berlin = new WayPoint(new Vector2(1280, 828), delegate()
            {
                string text = "Enter Berlin?";
                text = AddRecommendations("BERLIN", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("Berlin", content);
                    MapHandler.MapName = "BERLIN";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadBerlin();
                    GameManager.PlayingUSAComplete = false;
                    GameManager.ShowingWorldMap = false;
                });
            });

            WayPoint BerlinDing = new WayPoint(new Vector2(1280, 773), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint Gdansk = new WayPoint(new Vector2(1344, 773), delegate()
            {
                string text = "Enter Gdansk?";
                text = AddRecommendations("GDANSK", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("warsaw", content);
                    MapHandler.MapName = "WARSAW";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadWarsaw();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            //LEO AND ABOVE
            WayPoint leoabove = new WayPoint(new Vector2(611, 124), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint LeoMir = new WayPoint(new Vector2(1957, 124), delegate()
            {
                string text = "Enter Mir?";
                text = AddRecommendations("MIR", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("missing", content);
                    MapHandler.MapName = "MIR";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadMir();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint Siberia = new WayPoint(new Vector2(1957, 777), delegate()
            {
                string text = "Enter Siberia?";
                text = AddRecommendations("SIBERIA", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("siberia", content);
                    MapHandler.MapName = "SIBERIA";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadSiberia();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint Chernobyl = new WayPoint(new Vector2(1456, 777), delegate()
            {
                string text = "Enter Pripyat?";
                text = AddRecommendations("PRIPYAT", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("chernobyl", content);
                    MapHandler.MapName = "CHERNOBYL";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadChernobyl();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint Chernobyl2 = new WayPoint(new Vector2(1456, 684), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint Chernobyl2B = new WayPoint(new Vector2(1548, 684), delegate()
            {
                string text = "Enter Moscow?";
                text = AddRecommendations("MOSCOW", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("moscow", content);
                    MapHandler.MapName = "MOSCOW";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadMoscow();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint ChallengerNode = new WayPoint(new Vector2(1548, 319), delegate()
            {
                string text = "Enter Challenger?";
                text = AddRecommendations("CHALLENGER", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("missing", content);
                    MapHandler.MapName = "CHALLENGER";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadChallenger();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint China = new WayPoint(new Vector2(1957, 912), delegate()
            {
                string text = "Enter Beijing?";
                text = AddRecommendations("CHINA", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("china", content);
                    MapHandler.MapName = "CHINA";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadChina();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint IndiaSoon = new WayPoint(new Vector2(1957, 1077), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint DrY = new WayPoint(new Vector2(2124, 912), delegate()
            {
                string text = "Enter Yokoi's Island?";
                text = AddRecommendations("YOKOISISLAND", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("japan", content);
                    MapHandler.MapName = "JAPAN";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadJapan();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint India = new WayPoint(new Vector2(1704, 1068), delegate()
            {
                string text = "Enter Bhopal?";
                text = AddRecommendations("BHOPAL", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("india", content);
                    MapHandler.MapName = "INDIA";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadIndia();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });

            WayPoint IndiaLeft = new WayPoint(new Vector2(1523, 1068), delegate()
            {
                SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
            });

            WayPoint Afghan = new WayPoint(new Vector2(1523, 988), delegate()
            {
                string text = "Enter Afghanistan?";
                text = AddRecommendations("AFGHANISTAN", text);

                ConfirmationBox.Initialize(text, delegate()
                {
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    EnemyHandler.OnScreenEnemies.Clear();
                    GameManager.ShowingCutscene = true;
                    Cutscenes.CutsceneManager.Initialize("afghan", content);
                    MapHandler.MapName = "AFGHAN";
                    MapHandler.TitleBar = GameManager.TitleBar;
                    GameManager.LoadAfghan();
                    GameManager.ShowingWorldMap = false;
                    GameManager.PlayingUSAComplete = false;
                });
            });
            #endregion

            #region Positioning

            // The links are plain fields on each WayPoint, so a two-way connection needs both ends
            // set. A link only allows a move when the target node is Unlocked.
            dcSoon.Name = "WASHINGTON DC NODELEFT";

            dc.Name = "WASHINGTON DC";
            // NameOffset moves the label away from its default spot in Draw: positive X shifts it
            // right and positive Y shifts it down, in screen pixels. For example, (170, 18) here
            // places DC's label to the right of the node.
            dc.NameOffset = new Vector2(42.5f * 4, 4.5f * 4);
            // IsLevelNode decides whether Draw gives the node a label and a level icon or only the
            // plain marker.
            dc.IsLevelNode = true;
            // Pressing up from DC moves to NYC, and NYC.DownWayPoint points back to DC, so the
            // pair can be walked both ways.
            dc.UpWayPoint = nyc;
            dc.LeftWayPoint = dcSoon;

            dcSoon.RightWayPoint = dc;
            dcSoon.DownWayPoint = CapeCanaveral;
            dcSoon.LeftWayPoint = sthelens;
            dcSoon.UpWayPoint = leoabove;

            nyc.IsLevelNode = true;
            nyc.Name = "NYC";
            nyc.NameOffset = new Vector2(3 * 4, -15);
            nyc.DownWayPoint = dc;
            nyc.RightWayPoint = TripoliNode;

            sthelens.IsLevelNode = true;
            sthelens.Name = "MT ST. HELENS";
            sthelens.NameOffset = new Vector2(-125, 4.5f * 4);
            sthelens.RightWayPoint = dcSoon;
            sthelens.UpWayPoint = volcanoContinue;

            volcanoContinue.IsLevelNode = true;
            volcanoContinue.Name = "VOLCANO CORE";
            volcanoContinue.NameOffset = new Vector2(-130, 4.5f * 4);
            volcanoContinue.DownWayPoint = sthelens;
            volcanoContinue.UpWayPoint = volcano;

            // Name strings are matched by SetWayPointComplete and UnlockWayPoint, ignoring case,
            // and by Draw's switch and special-icon checks, which are case-sensitive. Renaming a
            // node means updating the callers and Draw together.
            volcano.Name = "PRINCE W. SOUND NODERIGHT";
            volcano.DownWayPoint = volcanoContinue;
            volcano.LeftWayPoint = pws;

            pws.Name = "PRINCE W. SOUND";
            pws.NameOffset = new Vector2(60, -15);
            pws.IsLevelNode = true;
            pws.DownWayPoint = valdez;
            pws.RightWayPoint = volcano;

            valdez.Name = "VALDEZ";
            valdez.NameOffset = new Vector2(95, 4.5f * 4);
            valdez.IsLevelNode = true;
            valdez.UpWayPoint = pws;

            // Connector names such as this one can also be passed to UnlockWayPoint, which is how
            // a path through a connector gets opened.
            TripoliNode.Name = "TRIPOLI NODEUP";
            TripoliNode.LeftWayPoint = nyc;
            TripoliNode.DownWayPoint = Tripoli;
            TripoliNode.UpWayPoint = Berlin;

            CapeCanaveral.Name = "CAPE CANAVERAL";
            CapeCanaveral.NameOffset = new Vector2(-35 * 4, 4.5f * 4);
            CapeCanaveral.IsLevelNode = true;
            CapeCanaveral.UpWayPoint = dcSoon;
            CapeCanaveral.DownWayPoint = Nicaragua;

            Nicaragua.Name = "MANAGUA";
            Nicaragua.NameOffset = new Vector2(-22.5f * 4, 4.5f * 4);
            Nicaragua.IsLevelNode = true;
            Nicaragua.UpWayPoint = CapeCanaveral;
            Nicaragua.RightWayPoint = Grenada;

            Grenada.Name = "GRENADA";
            Grenada.NameOffset = new Vector2(27.5f * 4, 4.5f * 4);
            Grenada.IsLevelNode = true;
            Grenada.LeftWayPoint = Nicaragua;
            Grenada.DownWayPoint = Falklands;

            Falklands.Name = "FALKLANDS";
            Falklands.NameOffset = new Vector2(-25f * 4, 4.5f * 4);
            Falklands.IsLevelNode = true;
            Falklands.RightWayPoint = RobbenIsland;
            Falklands.UpWayPoint = Grenada;

            RobbenIsland.Name = "ROBBEN ISLAND";
            RobbenIsland.NameOffset = new Vector2(-25f * 4, -15);
            RobbenIsland.IsLevelNode = true;
            RobbenIsland.LeftWayPoint = Falklands;

            Tehran.Name = "TEHRAN";
            Tehran.NameOffset = new Vector2(-16.25f * 4, 9 * 4);
            Tehran.IsLevelNode = true;
            Tehran.RightWayPoint = Afghan;
            Tehran.UpWayPoint = Gorba;
            Tehran.LeftWayPoint = Tripoli;
            Tehran.DownWayPoint = BerlinSoon;

            Gorba.Name = "GORBA'S HOUSE";
            Gorba.NameOffset = new Vector2(27.5f * 4, -3f * 4);
            Gorba.IsLevelNode = true;
            Gorba.DownWayPoint = Tehran;

            Tripoli.Name = "TRIPOLI";
            Tripoli.NameOffset = new Vector2(-20 * 4, 4.5f * 4);
            Tripoli.IsLevelNode = true;
            Tripoli.RightWayPoint = Tehran;
            Tripoli.UpWayPoint = TripoliNode;

            Berlin.Name = "BERLIN";
            Berlin.NameOffset = new Vector2(-17.5f * 4, 4.5f * 4);
            Berlin.IsLevelNode = true;
            Berlin.DownWayPoint = TripoliNode;
            Berlin.UpWayPoint = BerlinDing;

            BerlinDing.Name = "BERLIN NODEUP";
            BerlinDing.DownWayPoint = Berlin;
            BerlinDing.RightWayPoint = Gdansk;

            Gdansk.Name = "GDANSK";
            Gdansk.NameOffset = new Vector2(0, -3 * 4);
            Gdansk.IsLevelNode = true;
            Gdansk.LeftWayPoint = BerlinDing;

            leoabove.Name = "LOW EARTH ORBIT";
            leoabove.DownWayPoint = dcSoon;
            leoabove.RightWayPoint = LeoMir;

            LeoMir.Name = "MIR";
            LeoMir.NameOffset = new Vector2(20 * 4, 4.5f * 4);
            LeoMir.IsLevelNode = true;
            LeoMir.LeftWayPoint = leoabove;
            LeoMir.DownWayPoint = Siberia;

            Siberia.Name = "SIBERIA";
            Siberia.NameOffset = new Vector2(27.5f * 4, 4.5f * 4);
            Siberia.IsLevelNode = true;
            Siberia.UpWayPoint = LeoMir;
            Siberia.LeftWayPoint = Chernobyl;
            Siberia.DownWayPoint = China;

            Chernobyl.Name = "PRIPYAT";
            Chernobyl.IsLevelNode = true;
            Chernobyl.NameOffset = new Vector2(15f * 4, 10 * 4);
            Chernobyl.UpWayPoint = Chernobyl2;
            Chernobyl.RightWayPoint = Siberia;

            Chernobyl2.Name = "PRIPYAT NODEUP";
            Chernobyl2.DownWayPoint = Chernobyl;
            Chernobyl2.RightWayPoint = Chernobyl2B;

            Chernobyl2B.Name = "MOSCOW";
            Chernobyl2B.NameOffset = new Vector2(25 * 4, 4.5f * 4);
            Chernobyl2B.IsLevelNode = true;
            Chernobyl2B.LeftWayPoint = Chernobyl2;
            Chernobyl2B.UpWayPoint = ChallengerNode;

            ChallengerNode.Name = "CHALLENGER";
            ChallengerNode.NameOffset = new Vector2(35 * 4, 4.5f * 4);
            ChallengerNode.IsLevelNode = true;
            ChallengerNode.DownWayPoint = Chernobyl2B;

            China.Name = "BEIJING";
            China.NameOffset = new Vector2(-22.5f * 4, 4.5f * 4);
            China.IsLevelNode = true;
            China.RightWayPoint = DrY;
            China.DownWayPoint = IndiaSoon;
            China.UpWayPoint = Siberia;

            IndiaSoon.Name = "TIENENMAN SQ NODEDOWN";
            IndiaSoon.UpWayPoint = China;
            IndiaSoon.LeftWayPoint = India;

            India.Name = "BHOPAL";
            India.NameOffset = new Vector2(0 * 4, 12.5f * 4);
            India.IsLevelNode = true;
            India.RightWayPoint = IndiaSoon;
            India.LeftWayPoint = IndiaLeft;

            IndiaLeft.Name = "BHOPAL NODELEFT";
            IndiaLeft.RightWayPoint = India;
            IndiaLeft.UpWayPoint = Afghan;

            Afghan.Name = "Afghanistan";
            Afghan.NameOffset = new Vector2(35 * 4, 4.5f * 4);
            Afghan.IsLevelNode = true;
            Afghan.DownWayPoint = IndiaLeft;
            Afghan.LeftWayPoint = Tehran;

            DrY.Name = "YOKOI'S ISLAND";
            DrY.NameOffset = new Vector2(42.5f * 4, 4.5f * 4);
            DrY.IsLevelNode = true;
            DrY.LeftWayPoint = China;

            // Only DC is set Unlocked in this method. Nodes left locked cannot be moved onto and
            // are not drawn until UnlockWayPoint sets their flag.
            dc.Unlocked = true;
            #endregion

            #region Add Nodes
            // Clearing makes a second Initialize replace the list rather than append to it. The
            // add order fixes the draw order and which node a name lookup finds first.
            WayPoints.Clear();
            WayPoints.Add(pws);
            WayPoints.Add(valdez);
            WayPoints.Add(volcano);
            WayPoints.Add(sthelens);
            WayPoints.Add(volcanoContinue);
            WayPoints.Add(nyc);
            WayPoints.Add(dc);
            WayPoints.Add(dcSoon);
            WayPoints.Add(CapeCanaveral);
            WayPoints.Add(Nicaragua);
            WayPoints.Add(Grenada);
            WayPoints.Add(Falklands);
            WayPoints.Add(RobbenIsland);
            WayPoints.Add(BerlinSoon);
            WayPoints.Add(Tehran);
            WayPoints.Add(Gorba);
            WayPoints.Add(Tripoli);
            WayPoints.Add(TripoliNode);
            WayPoints.Add(Berlin);
            WayPoints.Add(BerlinDing);
            WayPoints.Add(Gdansk);
            WayPoints.Add(leoabove);
            WayPoints.Add(LeoMir);
            WayPoints.Add(Siberia);
            WayPoints.Add(Chernobyl2B);
            WayPoints.Add(ChallengerNode);
            WayPoints.Add(Chernobyl);
            WayPoints.Add(Chernobyl2);
            WayPoints.Add(Siberia);
            WayPoints.Add(China);
            WayPoints.Add(IndiaSoon);
            WayPoints.Add(DrY);
            WayPoints.Add(India);
            WayPoints.Add(IndiaLeft);
            WayPoints.Add(Afghan);
            #endregion

            // Update takes the first Selected node in the list as the current one, so DC starts as
            // the active node.
            dc.Selected = true;

            // The cursor and its target are both set to DC, so the cursor does not glide on entry.
            cursorPosition = dc.Position;
            cursorTargetPosition = cursorPosition;
            // Subtracting 640 and 360 places the target node that far right of and below the
            // view's top-left corner. For DC at (692, 932), the camera target becomes (52, 572).
            cameraTargetPosition = cursorPosition;
            cameraTargetPosition.X -= 640;
            cameraTargetPosition.Y -= 360;
        }
        #endregion

        /// <summary>
        /// Restarts the 1000 ms acceptingInput wait but leaves WithholdInputTime as it is, unlike
        /// HaltInput, which resets both.
        /// </summary>
        public static void ResetInput()
        {
            inputTime = 0;
            acceptingInput = false;
        }

        /// <summary>
        /// Per frame: advance the icon blink, tick the timers and effects, ease the camera and
        /// cursor, then handle at most one navigation or jump press for the selected node. Input is
        /// compared against the previous frame's state, so the caller must pass both the current
        /// and the previous keyboard and gamepad states.
        /// </summary>
        public static void Update(GameTime gameTime, KeyboardState currentKeyboardState, KeyboardState previousKeyboardState, GamePadState currentGamePadState, GamePadState previousGamePadState)
        {
            #region Level Node Animation
            // This adds TimeSpan.Milliseconds, which is the millisecond component of the frame
            // time. Once 200 ms have built up, the frame flips and the counter goes back to 0.
            levelNodeFrameTime += gameTime.ElapsedGameTime.Milliseconds;
            if (levelNodeFrameTime >= levelNodeFrameTimeTotal)
            {
                levelNodeNewFrame++;
                // Keeps the frame index within 0..1, matching the two halves of the sheet.
                if (levelNodeNewFrame > 1)
                    levelNodeNewFrame = 0;
                levelNodeFrameTime = 0;
            }
            #endregion

            // This counter is only compared against WithholdInputTimeTotal and only reset by
            // HaltInput and ShowUnlockSequence.
            WithholdInputTime += gameTime.ElapsedGameTime.Milliseconds;

            // Removing items from a List while iterating it with foreach throws
            // InvalidOperationException, so dead effects are gathered first and removed in a
            // second loop.
            effectsToRemove.Clear();
            foreach (ISpecialEffect effect in effects)
            {
                effect.Update(gameTime);
                if (effect.IsDead)
                    effectsToRemove.Add(effect);
            }

            // Removal happens after every live effect has been updated this frame.
            foreach (ISpecialEffect effect in effectsToRemove)
            {
                effects.Remove(effect);
            }

            // After ResetInput or HaltInput, the jump action stays disabled until 1000 ms of
            // frames have accumulated.
            if (!acceptingInput)
            {
                inputTime += gameTime.ElapsedGameTime.Milliseconds;
                if (inputTime >= inputTimeTotal)
                    acceptingInput = true;
            }

            // The easing timers use the fractional TotalMilliseconds, while the integer counters
            // above use the Milliseconds component.
            float ms = (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            CurrentMoveTime += ms;
            CursorCurrentMoveTime += ms;

            // Move towards foward.
            if (cameraPosition != cameraTargetPosition)
            {
                // SmoothStep clamps its amount to the 0..1 range. Once CurrentMoveTime reaches
                // EndMoveTime, the camera lands exactly on the target and this test stops further
                // updates. Example: 500 ms into a pan the amount is 0.5, and the camera sits
                // midway between the start and the target.
                cameraPosition = Vector2.SmoothStep(cameraStartPosition, cameraTargetPosition, CurrentMoveTime / EndMoveTime);
            }

            // Move towards foward.
            if (cursorPosition != cursorTargetPosition)
            {
                // Example: when moving left from DC at (692, 932) to the node at (612, 932), after
                // 125 of 250 ms the amount is 0.5 and the cursor X is 652.
                cursorPosition = Vector2.SmoothStep(cursorStartPosition, cursorTargetPosition, CursorCurrentMoveTime / CursorEndMoveTime);
            }

            // Every move clears the old node's Selected flag before setting the new one, so one
            // node stays selected; this picks the first node with the flag set.
            WayPoint currentWaypoint = null;
            foreach (WayPoint wp in WayPoints)
            {
                if (wp.Selected)
                {
                    currentWaypoint = wp;
                    break;
                }
            }

            if (currentWaypoint != null)
            {
                // Navigation is only read once the cursor has arrived, so presses made during a
                // glide are dropped rather than queued.
                if (cursorPosition == currentWaypoint.Position)
                {
                    // A press counts as the key going from up to down, the thumbstick crossing
                    // AnalogSensitivity, or the d-pad direction being pressed now. The target link
                    // must exist and be Unlocked. The else-if chain tests up, right, left, down
                    // and then jump, so only the first match acts in a frame.
                    if ((((previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && currentKeyboardState.IsKeyDown(GameManager.KEY_UP)) ||
                        (previousGamePadState.ThumbSticks.Left.Y < AnalogSensitivity && currentGamePadState.ThumbSticks.Left.Y > AnalogSensitivity) ||
                        (previousGamePadState.DpadIsUp() && currentGamePadState.DPad.Up == ButtonState.Pressed)) &&
                        currentWaypoint.UpWayPoint != null && currentWaypoint.UpWayPoint.Unlocked))
                    {
                        // The selection changes immediately, while the cursor and camera catch up
                        // over the next frames.
                        currentWaypoint.Selected = false;
                        currentWaypoint.UpWayPoint.Selected = true;
                        // Both eases restart from where things are drawn right now, so a move that
                        // begins mid-pan continues smoothly instead of jumping.
                        cursorStartPosition = cursorPosition;
                        cursorTargetPosition = currentWaypoint.UpWayPoint.Position;
                        // Resetting the timer to 0 restarts the 250 ms cursor glide.
                        CursorCurrentMoveTime = 0;
                        cameraStartPosition = cameraPosition;
                        // The camera target follows the same 640, 360 offset used in Initialize.
                        cameraTargetPosition = cursorTargetPosition;
                        cameraTargetPosition.X -= 640;
                        cameraTargetPosition.Y -= 360;

                        CurrentMoveTime = 0;
                        // The "menuChange" sound plays on every successful move; blocked
                        // directions make no sound.
                        SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
                    }
                    else if ((((previousKeyboardState.IsKeyUp(GameManager.KEY_RIGHT) && currentKeyboardState.IsKeyDown(GameManager.KEY_RIGHT)) ||
                        (previousGamePadState.ThumbSticks.Left.X < AnalogSensitivity && currentGamePadState.ThumbSticks.Left.X > AnalogSensitivity) ||
                        (previousGamePadState.DpadIsUp() && currentGamePadState.DPad.Right == ButtonState.Pressed)) &&
                             currentWaypoint.RightWayPoint != null && currentWaypoint.RightWayPoint.Unlocked))
                    {
                        currentWaypoint.Selected = false;
                        currentWaypoint.RightWayPoint.Selected = true;
                        cursorStartPosition = cursorPosition;
                        cursorTargetPosition = currentWaypoint.RightWayPoint.Position;
                        CursorCurrentMoveTime = 0;
                        cameraStartPosition = cameraPosition;
                        cameraTargetPosition = cursorTargetPosition;
                        cameraTargetPosition.X -= 640;
                        cameraTargetPosition.Y -= 360;
                        CurrentMoveTime = 0;
                        SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
                    }
                    else if ((((previousKeyboardState.IsKeyUp(GameManager.KEY_LEFT) && currentKeyboardState.IsKeyDown(GameManager.KEY_LEFT)) ||
                        (previousGamePadState.ThumbSticks.Left.X > -AnalogSensitivity && currentGamePadState.ThumbSticks.Left.X < -AnalogSensitivity) ||
                        (previousGamePadState.DpadIsUp() && currentGamePadState.DPad.Left == ButtonState.Pressed)) &&
                             currentWaypoint.LeftWayPoint != null && currentWaypoint.LeftWayPoint.Unlocked))
                    {
                        currentWaypoint.Selected = false;
                        currentWaypoint.LeftWayPoint.Selected = true;
                        cursorStartPosition = cursorPosition;
                        cursorTargetPosition = currentWaypoint.LeftWayPoint.Position;
                        CursorCurrentMoveTime = 0;
                        cameraStartPosition = cameraPosition;
                        cameraTargetPosition = cursorTargetPosition;
                        cameraTargetPosition.X -= 640;
                        cameraTargetPosition.Y -= 360;
                        CurrentMoveTime = 0;
                        SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
                    }
                    else if ((((previousKeyboardState.IsKeyUp(GameManager.KEY_DOWN) && currentKeyboardState.IsKeyDown(GameManager.KEY_DOWN)) ||
                        (previousGamePadState.ThumbSticks.Left.Y > -AnalogSensitivity && currentGamePadState.ThumbSticks.Left.Y < -AnalogSensitivity) ||
                        (previousGamePadState.DpadIsUp() && currentGamePadState.DPad.Down == ButtonState.Pressed)) &&
                             currentWaypoint.DownWayPoint != null && currentWaypoint.DownWayPoint.Unlocked))
                    {
                        currentWaypoint.Selected = false;
                        currentWaypoint.DownWayPoint.Selected = true;
                        cursorStartPosition = cursorPosition;
                        cursorTargetPosition = currentWaypoint.DownWayPoint.Position;
                        CursorCurrentMoveTime = 0;
                        cameraStartPosition = cameraPosition;
                        cameraTargetPosition = cursorTargetPosition;
                        cameraTargetPosition.X -= 640;
                        cameraTargetPosition.Y -= 360;
                        CurrentMoveTime = 0;
                        SoundHandler.SoundEffects["menuChange"].Play(GameManager.SoundVolume, 0, 0);
                    }
                    else if (acceptingInput &&
                        ((previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP) && currentKeyboardState.IsKeyDown(GameManager.KEY_JUMP)) ||
                         (previousGamePadState.IsButtonUp(GameManager.GAMEPAD_JUMP) && currentGamePadState.IsButtonDown(GameManager.GAMEPAD_JUMP))))
                    {
                        // The jump action needs an action to exist on the node, the node to be
                        // Unlocked, and the game to be neither paused nor heading back to the
                        // title screen. Connector nodes run their beep delegate through the same
                        // path.
                        if (currentWaypoint.InvokeMethod != null && currentWaypoint.Unlocked && !GameManager.GoBackToTitleScreen && !GameManager.Paused)
                        {
                            // This second timer is only reset by HaltInput and ShowUnlockSequence,
                            // so a return to the map blocks the jump action for 1000 ms even if
                            // acceptingInput is already true.
                            if (WithholdInputTime >= WithholdInputTimeTotal)
                                currentWaypoint.InvokeMethod();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets both input gates, so the jump action waits for the full 1000 ms on each of them
        /// again.
        /// </summary>
        public static void HaltInput()
        {
            acceptingInput = false;
            inputTime = 0;
            WithholdInputTime = 0;
        }

        /// <summary>
        /// Signature of the action that ShowUnlockSequence runs once the world map is back and the
        /// delay has passed.
        /// </summary>
        public delegate void UnlockSequence();

        /// <summary>
        /// Used for transitioning to new maps
        /// </summary>
        /// <param name="sequence">The action to Invoke when truly finished</param>
        /// <param name="delayTime">The delay before returning to world map</param>
        public static void ShowUnlockSequence(UnlockSequence sequence, int delayTime)
        {
            // Leaving a level resets the time-attack flag, the palette, the bits dialogue flag,
            // the player's tile and the jump-delay counter before the map song starts.
            GameManager.InTimeAttack = false;
            GameManager.SetColorPaletteImmediately(GameManager.greenColor1, GameManager.greenColor2, GameManager.greenColor3, GameManager.greenColor4);
            ShowedTooManyBitsDialogue = false;
            // This clears the player's tile marker so it carries nothing over from the level just
            // left.
            GameManager.player.onTile = string.Empty;
            WithholdInputTime = 0;
            GameManager.IsPlayingBossTheme = false;
            // The boss-theme flag is cleared before the map song starts.
            GameManager.PlaySong(SoundHandler.MapSongName);

            // If batteries were collected in the level, the slot machine is shown first, and the
            // return to the map, the song timer and the sequence are all deferred to
            // SlotMachine.OnBackToWorldMap. Otherwise the map is shown right away. Either way,
            // sequence is scheduled with the delayTime parameter.
            if (GameManager.BatteriesCollectedThisLevel > 0)
            {
                // The slot machine gets the shared content manager, and the world map is hidden
                // while it runs.
                SlotMachine.Initialize(GameManager.contentManager, 1);
                GameManager.ShowingSlotMachine = true;
                GameManager.ShowingWorldMap = false;
                // The task stored here holds the same steps as the else branch.
                SlotMachine.OnBackToWorldMap = new Task(0, delegate
                {
                    // The listened-to-song flag is only set if the world map is still showing when
                    // this scheduled task runs; leaving the map before then leaves the flag unset.
                    Scheduler.Tasks.Add(new Task(152000, delegate
                    {
                        if (GameManager.ShowingWorldMap)
                        {
                            GameManager.PlayerListenedToEntireWorldMapSong = true;
                        }
                    }));

                    // The fade-in is reset before the map is shown again.
                    GameManager.ResetFadeIn();
                    GameManager.ShowingWorldMap = true;
                    Scheduler.Tasks.Add(new Task(delayTime, delegate
                    {
                        sequence();
                    }));
                });
            }
            else
            {
                // The same song check as in the slot-machine path, scheduled immediately because
                // the map is shown now.
                Scheduler.Tasks.Add(new Task(152000, delegate
                {
                    if (GameManager.ShowingWorldMap)
                    {
                        GameManager.PlayerListenedToEntireWorldMapSong = true;
                    }
                }));

                GameManager.ResetFadeIn();
                GameManager.ShowingWorldMap = true;
                // The caller's unlock action runs only after the delayTime parameter has passed,
                // through the Scheduler.
                Scheduler.Tasks.Add(new Task(delayTime, delegate
                {
                    sequence();
                }));
            }
        }

        /// <summary>
        /// Marks the first node whose Name equals waypointName, ignoring case. If no name matches,
        /// nothing changes; Draw then picks completed or new icons from the Completed flag.
        /// </summary>
        public static void SetWayPointComplete(string waypointName, bool isComplete)
        {
            foreach (WayPoint wayPoint in WayPoints)
            {
                // Both sides are upper-cased, so "mir" and "MIR" match the same node.
                if (wayPoint.Name.ToUpper() == waypointName.ToUpper())
                {
                    wayPoint.Completed = isComplete;
                    // The loop stops at the first match, so a later node with the same name is
                    // never changed.
                    break;
                }
            }
        }

        /// <summary>
        /// The first name only gates the call: if no node has currentWaypointName, nothing is
        /// unlocked. Otherwise the first node matching name, ignoring case, becomes Unlocked and
        /// gets an explosion effect.
        /// </summary>
        public static void UnlockWayPoint(string currentWaypointName, string name)
        {
            // The node found here is only tested for null and is not used otherwise.
            WayPoint currentNode = null;
            foreach (WayPoint wayPoint in WayPoints)
            {
                if (wayPoint.Name.ToUpper() == currentWaypointName.ToUpper())
                {
                    currentNode = wayPoint;
                    break;
                }
            }

            // The unlock step only runs when the gate node was found.
            if (currentNode != null)
            {
                foreach (WayPoint wayPoint in WayPoints)
                {
                    if (wayPoint.Name.ToUpper() == name.ToUpper())
                    {
                        // From this frame on, Update can move onto this node and Draw shows it and
                        // its paths to other unlocked nodes.
                        wayPoint.Unlocked = true;
                        // The explosion is placed at the node's world position; Update removes it
                        // once it reports IsDead.
                        SmallExplosion explosion = new SmallExplosion();
                        explosion.Initialize(string.Empty, (int)wayPoint.Position.X, (int)wayPoint.Position.Y, 1);
                        effects.Add(explosion);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A static field initializer runs before any static member is used, so the dictionary
        /// already exists when Initialize clears it.
        /// </summary>
        static Dictionary<string, List<string>> LevelRecommendations = new Dictionary<string, List<string>>();

        /// <summary>
        /// Appends a warnings block to the prompt when the key has a non-empty first entry.
        /// Example: "Enter Valdez?" becomes "Enter Valdez?\n-----\nWarnings:\n -HIGH DAMAGE
        /// ENEMIES\n -ENVIRONMENTAL HAZARDS". An unknown key returns the text unchanged.
        /// </summary>
        static string AddRecommendations(string mapname, string text)
        {
            if (LevelRecommendations.ContainsKey(mapname))
            {
                // Only the first entry is checked for emptiness; if it is non-empty, every entry
                // in the list is written, one line each.
                if (LevelRecommendations[mapname].Count > 0 && !string.IsNullOrEmpty(LevelRecommendations[mapname][0]))
                {
                    // The separator and heading are added once, before the list of warnings.
                    text += "\n-----\nWarnings:";
                    foreach (var warning in LevelRecommendations[mapname])
                    {
                        text += "\n -" + warning;
                    }
                }
            }

            // If no block was added, the original text comes back unchanged.
            return text;
        }

        /// <summary>
        /// Expects a batch that is already begun, since it draws right away and calls End partway
        /// through; it leaves a batch begun with ColorSwapEffect when it returns. World-space items
        /// are drawn at their position minus cameraPosition, and textures at four times their pixel
        /// size.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch)
        {
            // Example: with the camera at (52, 572), the background's top-left lands at (-52,
            // -572) on screen.
            spriteBatch.Draw(WorldMapTexture, new Rectangle(-(int)cameraPosition.X, -(int)cameraPosition.Y, WorldMapTexture.Width * 4, WorldMapTexture.Height * 4), Color.White);

            // The first pass draws paths and labels for unlocked nodes; the node icons follow in a
            // second pass.
            foreach (WayPoint wayPoint in WayPoints)
            {
                // A locked node draws nothing here, and paths are only drawn when both ends are
                // unlocked.
                if (wayPoint.Unlocked)
                {
                    // w and h are half the scaled LevelNode size and are used to centre every node
                    // icon and path on its Position.
                    int w = LevelNode.Width * 4 / 2;
                    int h = LevelNode.Height * 4 / 2;

                    // The strip's height is the Y distance to the node below. For NYC at (692,
                    // 888) above DC at (692, 932), the strip is 44 px tall and starts near NYC.
                    if (wayPoint.DownWayPoint != null && wayPoint.DownWayPoint.Unlocked)
                    {
                        spriteBatch.Draw(PathVertical,
                            new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w + 3 * 4, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h + 2 * 4,
                                PathVertical.Width * 4, (int)wayPoint.DownWayPoint.Position.Y - (int)wayPoint.Position.Y),
                            Color.White);
                    }

                    // The strip starts at the left neighbour, offset by w, and spans the X gap.
                    // For DC at 692 with its left neighbour at 612, it is 80 px wide.
                    if (wayPoint.LeftWayPoint != null && wayPoint.LeftWayPoint.Unlocked)
                    {
                        spriteBatch.Draw(PathHorizontal,
                            new Rectangle((int)wayPoint.LeftWayPoint.Position.X - (int)cameraPosition.X + w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h + 2 * 4,
                                (int)wayPoint.Position.X - (int)wayPoint.LeftWayPoint.Position.X, PathHorizontal.Height * 4),
                            Color.White);
                    }

                    // The right strip starts at this node. Linked pairs point at each other, so
                    // the same segment can be drawn from both of its ends.
                    if (wayPoint.RightWayPoint != null && wayPoint.RightWayPoint.Unlocked)
                    {
                        spriteBatch.Draw(PathHorizontal,
                            new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X + w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h + 2 * 4,
                                (int)wayPoint.RightWayPoint.Position.X - (int)wayPoint.Position.X, PathHorizontal.Height * 4),
                            Color.White);
                    }

                    if (wayPoint.LeftWayPoint != null && wayPoint.LeftWayPoint.Unlocked)
                    {
                        spriteBatch.Draw(PathHorizontal,
                            new Rectangle((int)wayPoint.LeftWayPoint.Position.X - (int)cameraPosition.X + w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h + 2 * 4,
                                (int)wayPoint.Position.X - (int)wayPoint.LeftWayPoint.Position.X, PathHorizontal.Height * 4),
                            Color.White);
                    }

                    // Labels are drawn in a plain alpha-blend batch without ColorSwapEffect. The
                    // batch is then reopened with point filtering, wrap addressing and
                    // ColorSwapEffect for the sprites that follow.
                    if (wayPoint.IsLevelNode)
                    {
                        // Ending the batch flushes the sprites queued so far, so they are drawn
                        // before the label.
                        spriteBatch.End();
                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        // The origin is half the text size minus NameOffset, so the label's centre
                        // lands at Position - camera - (h, h) + NameOffset. Example: Mt St Helens,
                        // with offset (-125, 18), is centred 125 px left of and 18 px below that
                        // point.
                        spriteBatch.DrawString(GameManager.font, wayPoint.Name,
                            wayPoint.Position - cameraPosition - new Vector2(h, h), new Color(GameManager.CurrentColor1), 0,
                            GameManager.font.MeasureString(wayPoint.Name) / 2 - wayPoint.NameOffset, 1, SpriteEffects.None, 0);
                        spriteBatch.End();
                        // The sampler uses point filtering with wrap on both axes; the same
                        // settings are rebuilt at the end of Draw.
                        SamplerState ss = new SamplerState();
                        ss.Filter = TextureFilter.Point;
                        ss.AddressU = TextureAddressMode.Wrap;
                        ss.AddressV = TextureAddressMode.Wrap;
                        // The effect-enabled batch is reopened so the remaining paths and icons go
                        // through ColorSwapEffect.
                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default,
                            RasterizerState.CullNone, GameManager.ColorSwapEffect);
                    }
                }
            }

            // Icons are drawn after every path, so they cover the path ends.
            foreach (WayPoint wayPoint in WayPoints)
            {
                int w = LevelNode.Width * 4 / 2;
                int h = LevelNode.Height * 4 / 2;

                // A locked level node falls to the else branch, which draws nothing for it.
                if (wayPoint.IsLevelNode && wayPoint.Unlocked)
                {
                    // A completed node shows either a name-specific icon, the all-batteries icon
                    // or the plain level icon. An uncompleted node shows the animated "new" frame
                    // or a name-specific icon.
                    if (wayPoint.Completed)
                    {
                        // foundBattery comes from EnergyUnitIDs through a case-sensitive switch on
                        // Name; any name without a case stays false.
                        bool foundBattery = false;
                        // Each case tests whether particular ID strings are present in
                        // EnergyUnitIDs, and some also require others to be absent; every listed
                        // condition must hold.
                        switch (wayPoint.Name)
                        {
                            case "WASHINGTON DC":
                                if (GameManager.EnergyUnitIDs.Contains("3871f2e9-ee50-4768-8449-b97cb9b42538") && GameManager.EnergyUnitIDs.Contains("a6379417-850a-4d49-af98-fbbe436e0875") && !GameManager.EnergyUnitIDs.Contains("c790730d-2779-4c79-ac0c-4fff2fa68033"))
                                    foundBattery = true;
                                break;
                            case "NYC":
                                if (GameManager.EnergyUnitIDs.Contains("12b04141-f4be-43b7-b797-47a6b975ec51") && !GameManager.EnergyUnitIDs.Contains("5e154b54-28c5-403f-a4ea-de2f747a9219"))
                                    foundBattery = true;
                                break;
                            case "MT ST. HELENS":
                                if (GameManager.EnergyUnitIDs.Contains("e4a659f5-8c44-4d85-a571-a48b2a816e63") && !GameManager.EnergyUnitIDs.Contains("d5fce43c-be1b-42ff-a920-ef9ac82bc713"))
                                    foundBattery = true;
                                break;
                            case "VOLCANO CORE":
                                if (GameManager.EnergyUnitIDs.Contains("638ac97a-61bc-4cd2-bf31-30c455c1c380") && !GameManager.EnergyUnitIDs.Contains("168189a0-7fa9-4e9e-8343-812985f696d4"))
                                    foundBattery = true;
                                break;
                            case "PRINCE W. SOUND":
                                if (GameManager.EnergyUnitIDs.Contains("cc5c9351-df34-4d74-9e3c-57a824d99ea3") && GameManager.EnergyUnitIDs.Contains("50188f8e-b1cc-4a3f-8188-a56ea9cc6cbd") && !(GameManager.EnergyUnitIDs.Contains("6b9bdebd-0ba9-4a96-bfe8-13ccba2b5a0d")))
                                    foundBattery = true;
                                break;
                            case "VALDEZ":
                                if (GameManager.EnergyUnitIDs.Contains("285c53ec-f273-4095-930d-48e93f58827c"))
                                    foundBattery = true;
                                break;
                            // Some cases set foundBattery with no ID check, so a completed node of
                            // that name always gets the battery result.
                            case "TRIPOLI":
                                foundBattery = true;
                                break;
                            case "MANAGUA":
                                if (GameManager.EnergyUnitIDs.Contains("3c944077-62a1-4b87-9477-dc799423b59c"))
                                    foundBattery = true;
                                break;
                            case "GRENADA":
                                if (GameManager.EnergyUnitIDs.Contains("4d11e265-0986-49d9-a14e-d03c88f7a68b") && !GameManager.EnergyUnitIDs.Contains("8d7a5d05-f0ef-45be-82f8-55175b50887c"))
                                    foundBattery = true;
                                break;
                            case "FALKLANDS":
                                foundBattery = true;
                                break;
                            case "ROBBEN ISLAND":
                                if (GameManager.EnergyUnitIDs.Contains("f0d62dd5-6e6f-47ac-a550-d352f8f8a7ef"))
                                    foundBattery = true;
                                break;
                            case "TEHRAN":
                                if (GameManager.EnergyUnitIDs.Contains("ee059b1b-77fe-465d-9df0-153c8b84ee56") && GameManager.EnergyUnitIDs.Contains("55687b13-906b-4a1d-af8b-478a43517bd0") && GameManager.EnergyUnitIDs.Contains("fb4c9886-b465-4338-9080-cad69ddc5e53") && !GameManager.EnergyUnitIDs.Contains("29a8bdce-e044-4373-a24e-dc1a480b9158"))
                                    foundBattery = true;
                                break;
                            case "BERLIN":
                                if (GameManager.EnergyUnitIDs.Contains("68dc8814-fd7b-44cd-8ba0-04045aef1265"))
                                    foundBattery = true;
                                break;
                            case "GDANSK":
                                if (GameManager.EnergyUnitIDs.Contains("a0d7766b-6368-4405-a785-3a1414a84bb9") && GameManager.EnergyUnitIDs.Contains("77b285ac-ce56-474b-a482-5fe7f5db997e") && !GameManager.EnergyUnitIDs.Contains("d6907a2c-6428-436e-8f55-13f308d42a0b"))
                                    foundBattery = true;
                                break;
                            case "MIR":
                                if (GameManager.EnergyUnitIDs.Contains("25d1dbd9-f124-4e1d-bdbe-b34dd897dcdd") && !GameManager.EnergyUnitIDs.Contains("a672b331-2ccd-4fab-8be0-904840017d75"))
                                    foundBattery = true;
                                break;
                            case "SIBERIA":
                                if (GameManager.EnergyUnitIDs.Contains("1657df60-33f9-4cb9-8adb-dcefb659e0d2"))
                                    foundBattery = true;
                                break;
                            case "PRIPYAT":
                                if (GameManager.EnergyUnitIDs.Contains("85a5da33-1ef6-43fc-8c53-6d07d0462dad") && GameManager.EnergyUnitIDs.Contains("0aaf1683-278e-4951-a022-b85ab570c7d0") && !GameManager.EnergyUnitIDs.Contains("f9b72aa7-0697-4dae-a25b-b267a57d4af7"))
                                    foundBattery = true;
                                break;
                            case "MOSCOW":
                                if (GameManager.EnergyUnitIDs.Contains("795e9811-0124-48a6-919e-22640827e544") && !GameManager.EnergyUnitIDs.Contains("c16a446d-736b-4256-9b16-1ce5e10ef6db"))
                                    foundBattery = true;
                                break;
                            case "CHALLENGER":
                                foundBattery = true;
                                break;
                            case "BEIJING":
                                if (GameManager.EnergyUnitIDs.Contains("46e8d750-423b-45f8-90db-8dc346ca838b"))
                                    foundBattery = true;
                                break;
                            case "BHOPAL":
                                if (GameManager.EnergyUnitIDs.Contains("f5a55d87-6234-4d25-a422-7480fa12efe5") && GameManager.EnergyUnitIDs.Contains("5956b4d0-cf76-4576-b2b5-95eae7efff2a") && !GameManager.EnergyUnitIDs.Contains("f89d32d3-0c91-4205-bb23-7e1503707db1"))
                                    foundBattery = true;
                                break;
                            // The case label must match the mixed-case Name given to this node in
                            // Initialize, because switch comparison is case-sensitive.
                            case "Afghanistan":
                                if (GameManager.EnergyUnitIDs.Contains("2820fa19-d59e-401c-81e6-9c88b3286068") && !GameManager.EnergyUnitIDs.Contains("cb6ff732-15e5-457a-890c-f6af53c0b7bf"))
                                    foundBattery = true;
                                break;
                            // Which IDs are required depends on the completion flag: with it set,
                            // one ID is enough, and without it, two are needed.
                            case "CAPE CANAVERAL":
                                if (GameManager.PlayerFinishedNicaragua)
                                {
                                    if (GameManager.EnergyUnitIDs.Contains("c9fee17b-5e8b-4e36-80eb-b4a3cf37e718"))
                                        foundBattery = true;
                                }
                                else
                                {
                                    if (GameManager.EnergyUnitIDs.Contains("c7700497-d330-47a1-9e6c-981d309172de") && GameManager.EnergyUnitIDs.Contains("c9fee17b-5e8b-4e36-80eb-b4a3cf37e718"))
                                        foundBattery = true;
                                }
                                break;
                            case "YOKOI'S ISLAND":
                                if (GameManager.EnergyUnitIDs.Contains("9431a9e6-5758-43ac-956d-1e202082683b"))
                                    foundBattery = true;
                                break;
                            default:
                                break;
                        }

                        // The name-specific icons are checked before foundBattery, so these nodes
                        // never show the all-batteries icon. Managua shows its closed icon only
                        // while the flag is false, and otherwise falls through to the battery
                        // test.
                        if (wayPoint.Name == "MANAGUA" && !GameManager.PlayerFinishedGorba)
                        {
                            spriteBatch.Draw(LevelNodeNicaraguaClosed, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (wayPoint.Name == "FALKLANDS")
                        {
                            spriteBatch.Draw(LevelNodeFalklands, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (wayPoint.Name == "YOKOI'S ISLAND")
                        {
                            spriteBatch.Draw(LevelNodeDrY, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (wayPoint.Name == "CAPE CANAVERAL")
                        {
                            spriteBatch.Draw(LevelNodeFlorida, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (foundBattery)
                        {
                            spriteBatch.Draw(LevelNodeAllBatteries, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else
                        {
                            spriteBatch.Draw(LevelNode, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                    }
                    else
                    {
                        // Uncompleted nodes use one half of the two-frame sheet. Example: a sheet
                        // 16 px wide gives 8 px frames, frame 1 starts at source X 8, and each
                        // frame is drawn 32 px wide.
                        int height = LevelNodeNew.Height;
                        int width = LevelNodeNew.Width / 2;
                        int x = 0;
                        // When the animation is on frame 1, the source rectangle shifts one frame
                        // width to the right.
                        if (levelNodeNewFrame == 1)
                            x += width;

                        if (wayPoint.Name == "MANAGUA" && !GameManager.PlayerFinishedGorba)
                        {
                            spriteBatch.Draw(LevelNodeNicaraguaClosed, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (wayPoint.Name == "FALKLANDS")
                        {
                            spriteBatch.Draw(LevelNodeFalklands, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (wayPoint.Name == "YOKOI'S ISLAND")
                        {
                            spriteBatch.Draw(LevelNodeDrY, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                     LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                        }
                        else if (wayPoint.Name == "CAPE CANAVERAL")
                        {
                            // The blinking variants are tinted with MapHandler.Hue, while
                            // completed icons use Color.White.
                            spriteBatch.Draw(LevelNodeFloridaBlink, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                             width * 4, height * 4), new Rectangle(x, 0, width, height), MapHandler.Hue);
                        }
                        else
                        {
                            spriteBatch.Draw(LevelNodeNew, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                             width * 4, height * 4), new Rectangle(x, 0, width, height), MapHandler.Hue);
                        }
                    }
                }
                else
                {
                    // This branch also receives locked level nodes, so the Unlocked test leaves
                    // only unlocked connector nodes to get the plain marker.
                    if (wayPoint.Unlocked)
                    {
                        spriteBatch.Draw(NonLevelNode, new Rectangle((int)wayPoint.Position.X - (int)cameraPosition.X - w, (int)wayPoint.Position.Y - (int)cameraPosition.Y - h,
                                                 LevelNode.Width * 4, LevelNode.Height * 4), Color.White);
                    }
                }
            }

            // Effects are drawn after the nodes so they appear on top, and they receive the camera
            // position to place themselves.
            foreach (ISpecialEffect effect in effects)
            {
                effect.Draw(spriteBatch, cameraPosition);
            }

            // The cursor is centred horizontally on its position, and its bottom edge sits 4 px
            // below that point. For example, a cursor 8 px tall is drawn 32 px high with its top
            // at Y - 32 + 4 - camera Y.
            spriteBatch.Draw(Cursor, new Rectangle((int)(cursorPosition.X - Cursor.Width * 4 / 2 - cameraPosition.X),
                (int)((cursorPosition.Y - Cursor.Height * 4 - cameraPosition.Y + 4)),
                Cursor.Width * 4,
                Cursor.Height * 4), Color.White);

            #region Legend
            // The legend uses fixed screen coordinates without the camera, and it blinks in step
            // with the map's new-node icons through the same frame index.
            int legendHeight = LevelNodeNew.Height;
            int legendWidth = LevelNodeNew.Width / 2;
            int legendX = 0;
            if (levelNodeNewFrame == 1)
                legendX += legendWidth;

            // The scrap icon takes its current frame from the shared animation helper and adds
            // that frame's offsets to its screen position.
            AnimationFrame scrapAni = GameManager.ScrapAnimationHelper1.GetCurrentFrame();
            SpriteEffects spriteEffect = SpriteEffects.None;

            // The origin is half the source size, so the frame is placed by its centre rather than
            // its corner.
            int hEffect = scrapAni.SourceRect.Width / 2;
            int vEffect = scrapAni.SourceRect.Height / 2;

            // The icon is drawn at four times the frame's size and tinted with MapHandler.Hue.
            spriteBatch.Draw(GameManager.ScrapSpritesheet, new Rectangle(70 + scrapAni.OffsetX, 70 + scrapAni.OffsetY, scrapAni.SourceRect.Width * 4, scrapAni.SourceRect.Height * 4), scrapAni.SourceRect,
                            MapHandler.Hue, 0, new Vector2(hEffect, vEffect), spriteEffect, 0);

            // The three legend icons sit at Y 590, 625 and 660. The text labels below use 147.5 *
            // 4 = 590, 625 and 165 * 4 = 660, so each caption lines up with its icon.
            spriteBatch.Draw(LevelNodeNew, new Rectangle(50, 590, legendWidth * 4, legendHeight * 4), new Rectangle(legendX, 0, legendWidth, legendHeight), MapHandler.Hue);

            spriteBatch.Draw(LevelNode, new Rectangle(50, 625, LevelNode.Width * 4, LevelNode.Height * 4), Color.White);

            spriteBatch.Draw(LevelNodeAllBatteries, new Rectangle(50, 660, LevelNode.Width * 4, LevelNode.Height * 4), Color.White);

            // Text is drawn in a plain alpha-blend batch without ColorSwapEffect, as with the node
            // labels.
            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            // The scrap total is drawn twice at the same spot, first in CurrentColor4 and then in
            // CurrentColor1 on top.
            spriteBatch.DrawString(GameManager.font, GameManager.TotalScrap.ToString(), new Vector2(GameManager.ScrapMetalIcon.Width * 4 + 60, 14 * 4), new Color(GameManager.CurrentColor4));
            spriteBatch.DrawString(GameManager.font, GameManager.TotalScrap.ToString(), new Vector2(GameManager.ScrapMetalIcon.Width * 4 + 60, 14 * 4), new Color(GameManager.CurrentColor1));

            // The legend captions use CurrentColor1, the same colour as the node labels.
            spriteBatch.DrawString(GameManager.font, "New", new Vector2(25 * 4, 147.5f * 4), new Color(GameManager.CurrentColor1));
            spriteBatch.DrawString(GameManager.font, "Complete", new Vector2(25 * 4, 625), new Color(GameManager.CurrentColor1));
            spriteBatch.DrawString(GameManager.font, "Complete w/ all batteries", new Vector2(25 * 4, 165 * 4), new Color(GameManager.CurrentColor1));
            spriteBatch.End();
            #endregion

            // The batch is reopened with the same point-wrap sampler and ColorSwapEffect as after
            // each label. It stays open when Draw returns, so the caller must End it.
            SamplerState samplerState = new SamplerState();
            samplerState.Filter = TextureFilter.Point;
            samplerState.AddressU = TextureAddressMode.Wrap;
            samplerState.AddressV = TextureAddressMode.Wrap;
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, samplerState, DepthStencilState.Default,
                RasterizerState.CullNone, GameManager.ColorSwapEffect);

            // The saving indicator is drawn into the reopened batch, using the palette's first and
            // fourth colours.
            GameManager.DrawSavingGameState(spriteBatch, new Color(GameManager.CurrentColor1), new Color(GameManager.CurrentColor4));
        }
    }
}
