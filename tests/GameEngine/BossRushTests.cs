using System;
using System.Linq;
using GameEngine;
using GameEngine.Dialogue;
using GameEngine.Enemies;
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// The boss rush through the program's data: a run started again (the leaderboard's RETRY) has
    /// Mad Donna back, and a death shows dialogue 104 and starts the run again.
    /// Needs a GraphicsDevice: run under Xvfb (DISPLAY=:99, ALSOFT_DRIVERS=null).
    /// </summary>
    [Collection("GameManager statics")]
    public class BossRushTests
    {
        static void Frames(int ms)
        {
            for (int t = 0; t < ms; t += 100)
                GameManager.UpdateGame(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(100)));
        }

        // Mad Donna stands on the run's second screen: a camera there brings her to life.
        static Enemy MadDonna()
        {
            GameManager.camera = new global::GameEngine.Camera(new Vector2(1200, 1440));
            Frames(100);
            Enemy boss = EnemyHandler.OnScreenEnemies.Values.Single(e => e.IsBoss);
            Assert.Equal("MAD DONNA", boss.Name);
            return boss;
        }

        [Fact]
        public void RetryAndDeathStartTheRunAgainWithItsBosses()
        {
            IO.IOGameFixture.FreshSettings();
            Game game = new Game();
            try
            {
                GraphicsDeviceManager manager = new GraphicsDeviceManager(game);
                ((IGraphicsDeviceManager)manager).CreateDevice();
                game.Content.RootDirectory = "Content";
                GameManager.PreInitialize(manager.GraphicsDevice, game.Content, true, true);
                GameManager.Initialize(manager.GraphicsDevice, game.Content, false);
                GameManager.BackToTitleScreen();
                MapHandler.MapName = "BOSSRUSH";
                GameManager.LoadBossRush();
                Enemy boss = MadDonna();
                boss.Damage(-1, boss.HitPoints, 0, 0, false, false);
                Frames(1000);

                // RETRY on the leaderboard starts a new run.
                GameManager.LoadBossRush();
                MadDonna();
                Assert.True(GameManager.BossClockStarted);

                GameManager.player.KillRad();
                Frames(3000);
                Assert.Equal("dialoguetext:104", DialogueHandler.CurrentDialogue);
                // The dialogue closes, then the run's opening scene (one 1000 ms frame).
                DialogueHandler.DialogueItems["dialoguetext:104"].IsActive = false;
                Frames(1500);
                Assert.False(GameManager.DiedInBossRush);
                Assert.Equal(0, GameManager.BossRushTime);
                MadDonna();
            }
            finally
            {
                game.Dispose();
                Scheduler.Tasks.Clear();
                SoundHandler.SoundEffects.Clear();
                GameManager.soundBank = null;
                IO.IOGameFixture.FreshSettings();
            }
        }
    }
}
