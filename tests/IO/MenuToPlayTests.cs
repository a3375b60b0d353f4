using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GameEngine.Core;
using GameEngine.Input;
using IO;
using IO.Actors;
using IO.Behaviours;
using IO.Entities;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests.IO
{
    /// <summary>
    /// The 003 game with its whole tree running, frame by frame on a fixed clock. Presses are
    /// handed to the screens as the input manager's own events of the frame.
    /// </summary>
    internal class MenuGame : InevitableOutcome
    {
        static readonly TimeSpan Step = TimeSpan.FromMilliseconds(20);
        static readonly MethodInfo AddEvent = typeof(InputManager).GetMethod("AddEvent", BindingFlags.Instance | BindingFlags.NonPublic);
        TimeSpan clock = TimeSpan.Zero;
        int frame;

        public MenuGame()
        {
            RunOneFrame();
        }

        /// <summary>
        /// Runs frames (every 25th drawn) until done answers true; returns whether it did.
        /// </summary>
        public bool Frames(int count, Func<bool> done = null, params IInputEvent[] presses)
        {
            for (int i = 0; i < count; i++)
            {
                if (done != null && done())
                    return true;
                clock += Step;
                GameTime = new GameTime(clock, Step);
                foreach (var component in Components)
                {
                    ((IUpdateable)component).Update(GameTime);
                    if (component == InputManager && i == 0)
                        foreach (var press in presses)
                            AddEvent.Invoke(InputManager, new object[] { press });
                }
                if (frame++ % 25 == 0)
                    Draw(GameTime);
            }
            return done != null && done();
        }

        /// <summary>
        /// Draws a frame; true when the scene (terrain, characters) reached the G-buffer's colour.
        /// </summary>
        public bool SceneDrawn()
        {
            Draw(GameTime);
            var colour = new Color[GraphicsManager.ColorBuffer.Width * GraphicsManager.ColorBuffer.Height];
            GraphicsManager.ColorBuffer.GetData(colour);
            return Array.Exists(colour, c => c.A > 0);
        }
    }

    public class MenuToPlayTests
    {
        static void SetTrial(bool trial)
        {
            typeof(Guide).GetProperty("IsTrialMode").SetValue(null, trial);
        }

        [Fact]
        public void FromTheMainMenuThroughPlayerSelectIntoPlayUntilAllDieThenTheHighScores()
        {
            // The high scores go to the storage stand-in's folder: a scratch one here.
            string data = Path.Combine(Path.GetTempPath(), "io-menu-test-" + Guid.NewGuid().ToString("N"));
            string oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            IOGameFixture.FreshSettings();
            SetTrial(false);
            try
            {
                using (var game = new MenuGame())
                {
                    var players = (List<IOPlayer>)game.ActivePlayers;

                    // Splash (at least 5 s), then the menu takes A once it is 1.5 s old: Start Game.
                    game.Frames(450);
                    game.Frames(5, null, new GamePadButtonEvent(Buttons.A, true, 0));
                    Assert.Empty(players);

                    // Player select: Enter joins slot 1, a second Enter readies it; then the level loads.
                    game.Frames(5, null, new KeyEvent(Keys.Enter, true));
                    Assert.True(game.Frames(300, () => players.Count > 0, new KeyEvent(Keys.Enter, true)));
                    Assert.Single((List<JoinedPlayer>)game.JoinedPlayers);
                    Assert.True(game.Frames(100, () => game.ActiveEnemies.Count >= 3));
                    Assert.True(game.SceneDrawn());

                    // Tab writes the frame to a PNG in the game's data folder (named after its class).
                    game.Frames(1, null, new KeyEvent(Keys.Tab, true));
                    game.SceneDrawn();
                    string shot = Assert.Single(Directory.GetFiles(Path.Combine(data, "MenuGame"), "screenshot-*.png"));
                    using (var picture = Texture2D.FromFile(game.GraphicsDevice, shot))
                        Assert.Equal(game.GraphicsDevice.PresentationParameters.BackBufferWidth, picture.Width);

                    // The player's panel stays built across frames and follows his health.
                    var player = players[0];
                    var hud = game.Behavior.AccessBehavior<PlayerHUD>();
                    float fullMeter = hud.healthMeter.SpriteState.Width;
                    player.Health = 5;
                    game.Frames(2);
                    Assert.Same(hud, game.Behavior.AccessBehavior<PlayerHUD>());
                    Assert.True(hud.healthMeter.SpriteState.Width < fullMeter);

                    // A freed enemy taken again starts at full health, though its last life lowered its maximum.
                    var enemy = EntityFactory.Instance.GetInstance<IOEnemy>("Slug");
                    int fullHealth = enemy.MaxHealth;
                    enemy.MaxHealth /= 2;
                    enemy.Destroy();
                    Assert.Same(enemy, EntityFactory.Instance.GetInstance<IOEnemy>("Slug"));
                    Assert.Equal(fullHealth, enemy.Health);

                    // An enemy beside the weakened player kills him: the play ends.
                    enemy.Position = player.Position + new Vector3(4, 0, 0);
                    Assert.True(game.Frames(500, () => players.Count == 0));
                    Assert.Empty(game.HighScores);

                    // After the fall and the fade to white, the round's survive time is in the high scores.
                    Assert.True(game.Frames(600, () => game.HighScores.Count == 1));
                    Assert.Single(game.HighScores[0].PlayerScores);
                }
            }
            finally
            {
                SetTrial(true);
                IOGameFixture.FreshSettings();
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
                if (Directory.Exists(data))
                    Directory.Delete(data, true);
            }
        }
    }
}
