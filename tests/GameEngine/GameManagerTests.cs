/*
 * Drives GameManager's static timers by calling UpdateGame with chosen frame lengths. It then
 * checks the stage-clear callback, palette fades and pulses, screen shake, the story box, and the
 * reset CreateNewGame performs. xUnit builds a new instance for each test, so the constructor
 * clears what is showing and sets the palette to Dark, with no fade, before every test.
 */
using System;
using System.Linq;
using GameEngine;
using GameEngine.SpecialEffects;
using GameEngine.WorldMap;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// The 2D host's timed rules, driven through GameManager.UpdateGame. The STAGE CLEAR banner
    /// holds the level still, so no map is needed while palettes, shakes and story boxes run on.
    /// </summary>
    public class GameManagerTests
    {
        /// <summary>
        /// The colours become Vector4 values once, so they compare directly with CurrentColor1 to
        /// CurrentColor4.
        /// </summary>
        static readonly Vector4 Dark = new Color(10, 20, 30).ToVector4();
        static readonly Vector4 Mid = new Color(100, 110, 120).ToVector4();
        static readonly Vector4 Light = new Color(240, 230, 220).ToVector4();

        public GameManagerTests()
        {
            GameManager.ClearShowing();
            GameManager.SetColorPaletteImmediately(Dark, Dark, Dark, Dark);
        }

        /// <summary>
        /// Each UpdateGame call gets ms of elapsed time and zero total time.
        /// </summary>
        static void Frames(int count, int ms)
        {
            for (int i = 0; i < count; i++)
                GameManager.UpdateGame(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(ms)));
        }

        [Fact]
        public void StageClearRunsItsCallbackOnceWhenItsTimeEnds()
        {
            int runs = 0;
            GameManager.ShowStageClear(() => runs++);
            // After five 500 ms frames (2500 ms) the banner still shows; the sixth frame, at 3000
            // ms, ends it and runs the callback exactly once.
            Frames(5, 500);
            Assert.True(GameManager.ShowingStageClear);
            Assert.Equal(0, runs);
            Frames(1, 500);
            Assert.False(GameManager.ShowingStageClear);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void PaletteFadeReachesItsTargetAndAskingAgainDoesNotRestartIt()
        {
            GameManager.ShowStageClear(() => { });
            GameManager.SetColorPalette(Light, Light, Light, Light, 1000);
            Frames(1, 500);
            // Halfway through the 1000 ms fade, the colour is the midpoint of Dark and Light.
            Assert.Equal(Vector4.Lerp(Dark, Light, 0.5f), GameManager.CurrentColor1);
            // The same request again does not restart the fade, so the next 500 ms frame completes
            // it and Light is reached.
            GameManager.SetColorPalette(Light, Light, Light, Light, 1000);
            Frames(1, 500);
            Assert.Equal(Light, GameManager.CurrentColor1);
            Assert.Equal(Light, GameManager.CurrentColor4);
        }

        [Fact]
        public void PulseGivesBackTheColoursShownBeforeTheFirstPulse()
        {
            GameManager.ShowStageClear(() => { });
            GameManager.PulseColorPalette(Light, Light, Light, Light, 250);
            GameManager.PulseColorPalette(Mid, Mid, Mid, Mid, 250);
            // The second pulse shows its colour at once.
            Assert.Equal(Mid, GameManager.CurrentColor2);
            Frames(1, 300);
            // After 300 ms, past the 250 ms pulse, the colour is Dark, the one shown before the
            // first pulse, and not Light.
            Assert.Equal(Dark, GameManager.CurrentColor2);
        }

        [Fact]
        public void ShakeAndStoryBoxEndWhenTheirTimeIsUp()
        {
            GameManager.ShowStageClear(() => { });
            GameManager.ShakeScreen();
            GameManager.TriggerStoryText(null, "HELLO", 50, "top", Microsoft.Xna.Framework.Input.Buttons.A);
            Frames(1, 400);
            // At 400 ms both the shake and the story box are still running.
            Assert.True(GameManager.shakingScreen);
            Assert.True(GameManager.ShowingStoryBox);
            Frames(1, 200);
            // By 600 ms the shake has ended and shakeX is back at 0, while the story box is gone
            // only by 1100 ms.
            Assert.False(GameManager.shakingScreen);
            Assert.Equal(0, GameManager.shakeX);
            Assert.True(GameManager.ShowingStoryBox);
            Frames(1, 500);
            Assert.False(GameManager.ShowingStoryBox);
        }

        [Fact]
        public void NewGameDropsProgressAndStartsAtTheFirstPowerupLevels()
        {
            // The world map as start-up builds it, then opened by a finished game.
            GameManager.contentManager = new ProgressTests.BlankContent();
            SpecialEffectHandler.AnimationHelpers["SpecialEffects"] = new AnimationHelper();
            WorldMapHandler.Initialize(GameManager.contentManager);
            // A finished Challenger level makes PlayerFinishedGame true once RestoreWorldMap has
            // run. Lives and dash battery are given values that CreateNewGame must change.
            GameManager.PlayerFinishedChallenger = true;
            GameManager.PlayerLives = 9;
            GameManager.PowerupLevel_DashBattery = 0;
            GameManager.RestoreWorldMap();
            Assert.True(GameManager.PlayerFinishedGame());
            GameManager.CreateNewGame();
            Assert.False(GameManager.PlayerFinishedGame());
            Assert.Equal(2, GameManager.PlayerLives);
            // The quick power-ups lesson waits for a dash-battery cell: a new game has room for one.
            Assert.Equal(1, GameManager.PowerupLevel_DashBattery);
            // Its world map is a first start's: only Washington DC open, nothing complete.
            var wayPoints = ProgressTests.WayPoints().Values;
            Assert.Equal(new[] { "WASHINGTON DC" }, wayPoints.Where(w => w.Unlocked).Select(w => w.Name));
            Assert.DoesNotContain(wayPoints, w => w.Completed);
        }
    }
}
