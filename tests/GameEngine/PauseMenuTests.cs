using System;
using System.Reflection;
using GameEngine;
using GameEngine.Forms;
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// The pause menu's forms as GameManager.Initialize builds them: the POWERUPS list goes to its
    /// last row and back, and a key picker armed in OPTIONS keeps the form busy, so the back-dash
    /// key that may be bound next does not close it. Needs OpenAL's null output (ALSOFT_DRIVERS=null).
    /// </summary>
    [Collection("GameManager statics")]
    public class PauseMenuTests
    {
        static readonly GameTime Frame = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(200));

        static void Press(Form form, Keys key, int times)
        {
            for (int i = 0; i < times; i++)
                form.HandleInput(new KeyboardState(), new KeyboardState(key), new GamePadState(), new GamePadState(), Frame);
        }

        [Fact]
        public void PowerupsScrollToTheLastRowAndBackAndAnArmedKeyPickerKeepsOptionsOpen()
        {
            // The menu as GameManager.Initialize builds it; its moves beep.
            IO.IOGameFixture.FreshSettings();
            SoundHandler.SoundEffects["menuChange"] = new SoundEffect(new byte[100], 22050, AudioChannels.Mono);
            typeof(GameManager).GetMethod("BuildPauseMenu", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The keys of settings.config, which the program reads at its start.
            GameManager.KEY_UP = Keys.Up;
            GameManager.KEY_DOWN = Keys.Down;
            Form powerups = GameManager.PauseMenuPowerupsForm;
            Press(powerups, Keys.Down, powerups.Controls.Count + 2);
            Assert.Equal(powerups.Controls.Count - 1, powerups.ControlIndex);
            Press(powerups, Keys.Up, powerups.Controls.Count + 2);
            Assert.Equal(0, powerups.ControlIndex);

            Form options = GameManager.PauseMenuOptionsForm;
            options.ControlIndex = options.Controls.FindIndex(c => c.Label == "SHOOT");
            Assert.False(options.IsBusy());
            Press(options, Keys.Enter, 1);
            Assert.True(options.IsBusy());
        }
    }
}
