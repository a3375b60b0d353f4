/*
 * Loads each cutscene the game plays through a content manager that returns no textures. For each
 * one it checks that the frame list is not empty and that every frame has a positive TimeTotal. It
 * then steps the scene in 100 ms updates until CutsceneManager reports it done and the done
 * callback has run. CutsceneManager is static, so PlayToEnd rebinds OnCutsceneDone and each scene
 * clears frameTime before it is initialised.
 */
using System;
using GameEngine.Cutscenes;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests.GameEngine
{
    public class CutsceneManagerTests
    {
        /// <summary>Hands out no texture: the frame lists and their timing are what is tried here.</summary>
        class NoTextures : ContentManager
        {
            public NoTextures() : base(new GameServiceContainer()) { }
            /// <summary>
            /// default(T) is null for any reference type, so any texture asked for comes back null.
            /// </summary>
            public override T Load<T>(string assetName) { return default(T); }
        }

        static readonly KeyboardState Keys0 = new KeyboardState();
        static readonly GamePadState Pad0 = new GamePadState();

        /// <summary>Steps the scene 100 ms at a time; returns the time it took to end, or -1.</summary>
        static int PlayToEnd(Action onDone, int limitMs)
        {
            CutsceneManager.OnCutsceneDone = () => onDone();
            for (int t = 100; t <= limitMs; t += 100)
            {
                // Each update passes empty keyboard and gamepad states for both previous and
                // current input, with total time t and 100 ms elapsed.
                CutsceneManager.Update(Keys0, Keys0, Pad0, Pad0, new GameTime(TimeSpan.FromMilliseconds(t), TimeSpan.FromMilliseconds(100)));
                if (CutsceneManager.CutsceneIsDone) return t;
            }
            return -1;
        }

        [Fact]
        public void EveryCutsceneThatTheGamePlaysLoadsItsListAndEnds()
        {
            string[] played = { "afghan", "afghanend", "BERLINEND", "Berlin", "capetown", "capetownend", "CHALLENGEREND", "chernobyl", "CHERNOBYLFALLEND",
                "china", "CHINAEND", "ENDING", "falklands", "floridaopen", "grenada", "india", "indiaend", "iran", "japan", "missing", "moscow",
                "moscowend", "nicaraguaend", "nicaraguaopen", "nyc", "prologue", "pws", "siberia", "sthelens", "tripoli", "tripoliend",
                "volcano", "warsaw", "WARSAWEND", "washingtondc", "WASHINGTONDCEND" };
            foreach (string scene in played)
            {
                CutsceneManager.frameTime = 0;
                CutsceneManager.Initialize(scene, new NoTextures());
                Assert.True(CutsceneManager.frames.Count > 0, scene);
                Assert.All(CutsceneManager.frames, f => Assert.True(f.TimeTotal > 0, scene));
                bool done = false;
                // A 200000 ms limit allows up to 2000 updates, and a -1 from PlayToEnd fails the
                // positive check.
                Assert.True(PlayToEnd(() => done = true, 200000) > 0, scene);
                Assert.True(done, scene);
            }
        }
    }
}
