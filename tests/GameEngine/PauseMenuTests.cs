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
    /// key that may be bound next does not close it. A selection grid picks the entry under its
    /// cursor. Needs OpenAL's null output (ALSOFT_DRIVERS=null).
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

        [Fact]
        public void ASelectionGridPicksTheEntryUnderItsCursorAndSkipsTheBlankCellsOfItsLastRow()
        {
            SoundHandler.SoundEffects["menuChange"] = new SoundEffect(new byte[100], 22050, AudioChannels.Mono);
            SoundHandler.SoundEffects["menuSelect"] = new SoundEffect(new byte[100], 22050, AudioChannels.Mono);
            GameManager.KEY_UP = Keys.Up; GameManager.KEY_DOWN = Keys.Down; GameManager.KEY_LEFT = Keys.Left;
            GameManager.KEY_RIGHT = Keys.Right; GameManager.KEY_JUMP = Keys.Z; GameManager.KEY_BACKDASH = Keys.X;
            // Ten entries: four columns, three rows, the last row holding I and J.
            SelectionMenu menu = new SelectionMenu("LETTER", new System.Collections.Generic.List<string>
                { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J" }, true);
            foreach (Keys key in new[] { Keys.Z, Keys.Down, Keys.Right, Keys.Right, Keys.Right, Keys.Down, Keys.Up, Keys.Z })
                menu.HandleInput(new KeyboardState(), new KeyboardState(key), new GamePadState(), new GamePadState(), Frame);
            // Down from H lands on a blank cell and wraps to D; up from D passes the blank cell to H.
            Assert.Equal("H", menu.GetValue());
        }
    }
}
