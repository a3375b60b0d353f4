using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using GameEngine;
using GameEngine.Dialogue;
using GameEngine.Enemies;
using GameEngine.Particles;
using GameEngine.Sounds;
using GameEngine.WorldMap;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// A level that its boss ends, played through the program's data: Herr Metal's death in the
    /// volcano brings STAGE CLEAR, then the volcano is finished and Prince W. Sound unlocks.
    /// Needs a GraphicsDevice: run under Xvfb (DISPLAY=:99, ALSOFT_DRIVERS=null).
    /// </summary>
    [Collection("GameManager statics")]
    public class BossDeathTests
    {
        static void Frames(int ms)
        {
            for (int t = 0; t < ms; t += 100)
                GameManager.UpdateGame(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(100)));
        }

        [Fact]
        public void BossDeathClearsTheStageFinishesTheLevelAndUnlocksTheNext()
        {
            Game game = StartGame();
            try
            {
                MapHandler.MapName = "VOLCANO";
                GameManager.LoadVolcano();
                // The boss stands on the level's second screen: a camera there brings it to life.
                GameManager.camera = new global::GameEngine.Camera(new Vector2(1200, 0));
                Frames(100);
                Enemy boss = EnemyHandler.OnScreenEnemies.Values.Single(e => e.IsBoss);
                Assert.Equal("HERR METAL", boss.Name);

                int kills = GameManager.PlayerBulletKillCount;
                boss.Damage(-1, boss.HitPoints, 0, 0, false, false);
                // A second shot in the same frame hits the dying boss: it does not die again.
                boss.Damage(-1, 1, 0, 0, false, false);
                Assert.Equal(kills + 1, GameManager.PlayerBulletKillCount);
                Frames(5200);
                Assert.True(GameManager.ShowingStageClear);
                Assert.False(GameManager.PlayerFinishedVolcano);
                while (GameManager.ShowingStageClear)
                    Frames(100);
                Assert.True(GameManager.PlayerFinishedVolcano);
                // The world map's unlock sequence runs on the scheduler.
                for (int i = 0; i < 15; i++)
                    Scheduler.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(100)));
                var wayPoints = (IEnumerable)typeof(WorldMapHandler).GetField("WayPoints", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.True(wayPoints.Cast<WayPoint>().Single(w => w.Name == "PRINCE W. SOUND").Unlocked);
            }
            finally
            {
                StopGame(game);
            }
        }

        /// <summary>
        /// The 2D game as the program starts it, at its title. The sound device that a game disposed
        /// by another test took with it is made again.
        /// </summary>
        internal static Game StartGame()
        {
            IO.IOGameFixture.FreshSettings();
            Game game = new Game();
            GraphicsDeviceManager manager = new GraphicsDeviceManager(game);
            ((IGraphicsDeviceManager)manager).CreateDevice();
            game.Content.RootDirectory = "Content";
            GameManager.PreInitialize(manager.GraphicsDevice, game.Content, true, true);
            GameManager.Initialize(manager.GraphicsDevice, game.Content, false);
            GameManager.BackToTitleScreen();
            return game;
        }

        /// <summary>
        /// Lets the game's sounds go, and what GameManager.Initialize loads once a program, so that
        /// the next test's Initialize loads them again.
        /// </summary>
        internal static void StopGame(Game game)
        {
            game.Dispose();
            DialogueHandler.Images.Clear();
            ParticleHandler.ParticleTextures.Clear();
            ParticleHandler.Roster.Clear();
            Scheduler.Tasks.Clear();
            SoundHandler.SoundEffects.Clear();
            GameManager.soundBank = null;
            IO.IOGameFixture.FreshSettings();
        }
    }
}
