using System;
using System.Linq;
using GameEngine;
using GameEngine.Dialogue;
using GameEngine.Enemies;
using GameEngine.Leaderboards;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// The boss rush through the program's data: a run started again (the leaderboard's RETRY) has
    /// Mad Donna back, a death shows dialogue 104 and starts the run again, and each run's end
    /// shows its time and the leaderboard.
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

        // A camera on a boss's screen brings it to life: Mad Donna's is the run's second, Medved's the last.
        static Enemy Boss(string name, float x, float y)
        {
            GameManager.camera = new global::GameEngine.Camera(new Vector2(x, y));
            Frames(100);
            return EnemyHandler.OnScreenEnemies.Values.Single(e => e.IsBoss && e.Name == name);
        }

        static Enemy MadDonna() { return Boss("MAD DONNA", 1200, 1440); }

        static void Kill(Enemy boss)
        {
            boss.Damage(-1, boss.HitPoints, 0, 0, false, false);
            Frames(1000);
        }

        // Mad Donna's and Medved's deaths end the run: its dialogue (1051 without Steam) leads to the leaderboard.
        static void FinishTheRun()
        {
            Kill(MadDonna());
            Kill(Boss("MEDVED  ", 14400, 2160));
            Assert.Equal("dialoguetext:1051", DialogueHandler.CurrentDialogue);
            DialogueHandler.DialogueItems["dialoguetext:1051"].IsActive = false;
            Frames(100);
            Assert.True(GameManager.ShowingLeaderboard);
        }

        [Fact]
        public void RetryAndDeathStartTheRunAgainWithItsBosses()
        {
            Game game = BossDeathTests.StartGame();
            try
            {
                MapHandler.MapName = "BOSSRUSH";
                GameManager.LoadBossRush();
                FinishTheRun();

                // RETRY (A, taken after 2 s on the leaderboard) starts a new run after its opening scene.
                Frames(2000);
                LeaderboardHandler.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(100)), new KeyboardState(), new KeyboardState(), new GamePadState(), new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, GameManager.GAMEPAD_JUMP));
                Frames(1500);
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
                FinishTheRun();
            }
            finally
            {
                BossDeathTests.StopGame(game);
            }
        }
    }
}
