/*
 * Rebinds one action to a new keyboard key and, when built with a button, a new gamepad button,
 * choosing which GameManager binding and settings.config node to change from its Label. Enter, or
 * A for pickers with a button, arms capture. HandleInput then takes the next fresh key or one of
 * eight gamepad buttons, writes it into GameManager and saves it to the file at once. Update
 * drives three timers: Busy stays true through capture and shortly after, the prompt blinks while
 * waiting, and the button label bobs. Draw shows the label, current key and button icon, or a
 * blinking prompt while waiting.
 */
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using System.Xml;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Linq;
using System;

namespace GameEngine.Forms
{
    public class KeyPicker : IFormControl
    {
        public bool Enabled
        {
            get;
            set;
        }

        public string Label
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool Selected
        {
            get;
            set;
        }

        public bool Busy
        {
            get;
            set;
        }

        /// <summary>
        /// The Original values are the ones given at construction, and they are what Reset
        /// restores.
        /// </summary>
        private Keys CurrentKey = 0;
        private Keys OriginalKey = 0;
        /// <summary>
        /// Without a gamepad button, A never arms capture, no button is captured and nothing
        /// button-related is drawn.
        /// </summary>
        private bool hasGamepadButton = false;
        private Buttons CurrentButton = Buttons.A;
        private Buttons OriginalButton = Buttons.A;
        /// <summary>
        /// True from arming until a key or button is captured. While it is true, Update blinks the
        /// prompt and Draw shows it in place of the binding.
        /// </summary>
        private bool waitingForKey = false;
        /// <summary>
        /// Counts milliseconds after capture ends; Update clears Busy once it reaches 500.
        /// </summary>
        private int busyTime = 0;
        private int busyTimeTotal = 500;
        private bool blinking = false;
        private int blinkTime = 0;
        private int blinkTimeTotal = 250;
        /// <summary>
        /// Flips buttonUp every 500 ms so Draw moves the button label by three pixels.
        /// </summary>
        private int buttonTime = 0;
        private int buttonTimeTotal = 500;
        private bool buttonUp = false;

        /// <summary>
        /// The button fields keep their default of A, but are never captured or drawn for this
        /// picker.
        /// </summary>
        public KeyPicker(string text, Keys currentKey)
        {
            Label = text;
            Enabled = true;
            CurrentKey = currentKey;
            OriginalKey = currentKey;
            hasGamepadButton = false;
        }

        public KeyPicker(string text, Keys currentKey, Buttons currentButton)
        {
            Label = text;
            Enabled = true;
            CurrentKey = currentKey;
            OriginalKey = currentKey;
            CurrentButton = currentButton;
            OriginalButton = currentButton;
            hasGamepadButton = true;
        }

        /// <summary>
        /// Only restores this picker's own values; the GameManager bindings and the saved file keep
        /// whatever was captured.
        /// </summary>
        public void Reset()
        {
            CurrentKey = OriginalKey;
            CurrentButton = OriginalButton;
        }

        public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
        {
            // Capture needs a fresh press: for keyboards no key may be held in the previous frame,
            // and for gamepads none of the listed buttons. So the Enter or A that armed capture is
            // not itself captured; it must be released first.
            if (waitingForKey)
            {
                if (prevKeyboard.GetPressedKeys().Length == 0 && keyboard.GetPressedKeys().Length > 0)
                {
                    // If several keys come down in the same frame, the first one GetPressedKeys
                    // reports is used.
                    CurrentKey = keyboard.GetPressedKeys()[0];
                    waitingForKey = false;
                    busyTime = 0;
                    string path = string.Empty;

                    // Labels are matched case-insensitively. Each case updates the live binding
                    // and names the XML node it is saved to.
                    switch (Label.ToUpper())
                    {
                        case "UP":
                            {
                                GameManager.KEY_UP = CurrentKey;
                                path = "settings/keyup";
                                break;
                            }
                        case "DOWN":
                            {
                                GameManager.KEY_DOWN = CurrentKey;
                                path = "settings/keydown";
                                break;
                            }
                        case "LEFT":
                            {
                                GameManager.KEY_LEFT = CurrentKey;
                                path = "settings/keyleft";
                                break;
                            }
                        case "RIGHT":
                            {
                                GameManager.KEY_RIGHT = CurrentKey;
                                path = "settings/keyright";
                                break;
                            }
                        case "JUMP":
                            {
                                GameManager.KEY_JUMP = CurrentKey;
                                path = "settings/keyjump";
                                break;
                            }
                        case "SHOOT":
                            {
                                GameManager.KEY_SHOOT = CurrentKey;
                                path = "settings/keyshoot";
                                break;
                            }
                        case "BACKDASH":
                            {
                                GameManager.KEY_BACKDASH = CurrentKey;
                                path = "settings/keybackdash";
                                break;
                            }
                        case "ARCSHOT":
                            {
                                GameManager.KEY_ARCCANNON = CurrentKey;
                                path = "settings/keyarcshot";
                                break;
                            }
                        case "POWERUPS":
                            {
                                GameManager.KEY_POWERUPS = CurrentKey;
                                path = "settings/keypowerups";
                                break;
                            }
                        case "PAUSE":
                            {
                                GameManager.KEY_PAUSE = CurrentKey;
                                path = "settings/keypause";
                                break;
                            }
                    }

                    // Saved by enum name; for example, Keys.Space is written as "Space".
                    SaveKeySetting(path, CurrentKey.ToString());
                }
                else if
                (
                    (prevGamepad.IsButtonUp(Buttons.A) && prevGamepad.IsButtonUp(Buttons.B) && prevGamepad.IsButtonUp(Buttons.LeftShoulder) && prevGamepad.IsButtonUp(Buttons.RightShoulder) && prevGamepad.IsButtonUp(Buttons.X) && prevGamepad.IsButtonUp(Buttons.Y) && prevGamepad.IsButtonUp(Buttons.Back) && prevGamepad.IsButtonUp(Buttons.Start)) && 
                    ( gamepadState.IsButtonDown(Buttons.A) || gamepadState.IsButtonDown(Buttons.B) || gamepadState.IsButtonDown(Buttons.LeftShoulder) || gamepadState.IsButtonDown(Buttons.RightShoulder) || gamepadState.IsButtonDown(Buttons.X) || gamepadState.IsButtonDown(Buttons.Y) || gamepadState.IsButtonDown(Buttons.Back) || gamepadState.IsButtonDown(Buttons.Start)) && hasGamepadButton
                )
                {
                    // Reached only when none of the eight face, shoulder, Back and Start buttons
                    // was held last frame and at least one is held now. The d-pad and sticks are
                    // ignored.
                    waitingForKey = false;
                    string path = string.Empty;

                    // With several buttons held at once, the first in the order A, B,
                    // LeftShoulder, RightShoulder, X, Y, Back, Start wins.
                    if (gamepadState.IsButtonDown(Buttons.A))
                    {
                        CurrentButton = Buttons.A;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.B))
                    {
                        CurrentButton = Buttons.B;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.LeftShoulder))
                    {
                        CurrentButton = Buttons.LeftShoulder;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.RightShoulder))
                    {
                        CurrentButton = Buttons.RightShoulder;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.X))
                    {
                        CurrentButton = Buttons.X;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.Y))
                    {
                        CurrentButton = Buttons.Y;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.Back))
                    {
                        CurrentButton = Buttons.Back;
                    }
                    else if (gamepadState.IsButtonDown(Buttons.Start))
                    {
                        CurrentButton = Buttons.Start;
                    }

                    // Only the six action labels have gamepad bindings; the four direction labels
                    // match no case here.
                    switch (Label.ToUpper())
                    {
                        case "JUMP":
                            {
                                GameManager.GAMEPAD_JUMP = CurrentButton;
                                path = "settings/gamepadjump";
                                break;
                            }
                        case "SHOOT":
                            {
                                GameManager.GAMEPAD_SHOOT = CurrentButton;
                                path = "settings/gamepadshoot";
                                break;
                            }
                        case "BACKDASH":
                            {
                                GameManager.GAMEPAD_BACKDASH = CurrentButton;
                                path = "settings/gamepadbackdash";
                                break;
                            }
                        case "ARCSHOT":
                            {
                                GameManager.GAMEPAD_ARCCANNON = CurrentButton;
                                path = "settings/gamepadarcshot";
                                break;
                            }
                        case "POWERUPS":
                            {
                                GameManager.GAMEPAD_POWERUPS = CurrentButton;
                                path = "settings/gamepadpowerups";
                                break;
                            }
                        case "PAUSE":
                            {
                                GameManager.GAMEPAD_PAUSE = CurrentButton;
                                path = "settings/gamepadpause";
                                break;
                            }
                    }

                    // The button is saved by its enum name, as with keys.
                    SaveKeySetting(path, CurrentButton.ToString());
                }
            }
            else
            {
                // Arming needs a fresh Enter press, or a fresh A press on a picker with a button.
                // Arming also restarts busyTime.
                if ((prevKeyboard.IsKeyUp(Keys.Enter) && keyboard.IsKeyDown(Keys.Enter)) || 
                    (prevGamepad.IsButtonUp(Buttons.A) && gamepadState.IsButtonDown(Buttons.A) && hasGamepadButton))
                {
                    waitingForKey = true;
                    Busy = true;
                    busyTime = 0;
                }
            }
        }

        public void Update(GameTime gameTime)
        {
            // Busy, set when capture is armed, is cleared only once capture has finished and 500 ms
            // more have passed.
            if (Busy && !waitingForKey)
            {
                busyTime += gameTime.ElapsedGameTime.Milliseconds;

                if (busyTime >= busyTimeTotal)
                {
                    Busy = false;
                }
            }

            // Runs every frame whatever the state, so the button label keeps bobbing.
            buttonTime += gameTime.ElapsedGameTime.Milliseconds;

            if (buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }

            // Blinks the prompt on a 250 ms half-period, only while waiting.
            if (waitingForKey)
            {
                blinkTime += gameTime.ElapsedGameTime.Milliseconds;

                if (blinkTime >= blinkTimeTotal)
                {
                    blinking = !blinking;
                    blinkTime = 0;
                }
            }
        }

        /// <summary>
        /// Draws the button icon into the caller's batch before ending it, then draws text in a
        /// default batch. It returns with a new point-sampled batch using ColorSwapEffect begun.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
        {
            if (hasGamepadButton && !waitingForKey)
            {
                // The icon is scaled four times and is not drawn while waiting.
                spriteBatch.Draw(GameManager.GetButtonImage(CurrentButton), new Rectangle(x + 392, y - 8, GameManager.GetButtonImage(CurrentButton).Width * 4, GameManager.GetButtonImage(CurrentButton).Height * 4), Color.White);
            }

            spriteBatch.End();
            spriteBatch.Begin();
            // Selected pickers draw the label and key in color1 and others in color2; the button
            // label always uses color2.
            var color = color2;

            if (Selected)
            {
                color = color1;
            }

            spriteBatch.DrawString(GameManager.font, Label, new Vector2(x + 32, y), color);
            if (!waitingForKey)
            {
                spriteBatch.DrawString(GameManager.font, CurrentKey.ToString(), new Vector2(x + 240, y), color);

                if (hasGamepadButton)
                {
                    // buttonUp picks between two offsets three pixels apart, moving the label
                    // every 500 ms.
                    if (buttonUp)
                    {
                        spriteBatch.DrawString(GameManager.font, GameManager.GetButtonLabel(CurrentButton), new Vector2(x + 403, y - 4), color2);
                    }
                    else
                    {
                        spriteBatch.DrawString(GameManager.font, GameManager.GetButtonLabel(CurrentButton), new Vector2(x + 406, y - 1), color2);
                    }
                }
            }
            else
            {
                // The prompt is hidden on alternate 250 ms blinks; with a button it reads "Press a
                // key/button".
                if (!blinking)
                {
                    string text = "Press a key";

                    if (hasGamepadButton)
                    {
                        text += "/button";
                    }

                    spriteBatch.DrawString(GameManager.font, text, new Vector2(x + 240, y), color);
                }
            }

            spriteBatch.End();

            var sampleStateLinearClamp = new SamplerState()
            {
                Filter = TextureFilter.Point,
                AddressU = TextureAddressMode.Clamp,
                AddressV = TextureAddressMode.Clamp,
            };
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, sampleStateLinearClamp, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
        }

        /// <summary>
        /// Reloads settings.config beside the assembly, replaces the inner text of the node the
        /// XPath finds, and writes the whole file back, so every capture is saved at once. Setting
        /// XmlResolver to null stops the loader from resolving external resources.
        /// </summary>
        private void SaveKeySetting(string xpath, string key)
        {
            XmlDocument settingsFile = new XmlDocument();
            settingsFile.XmlResolver = null;
            settingsFile.Load(Path.Combine(GameManager.AssemblyDirectory, "settings.config"));
            var node = settingsFile.SelectSingleNode(xpath);
            node.InnerText = key;
            settingsFile.Save(Path.Combine(GameManager.AssemblyDirectory, "settings.config"));
        }

        /// <summary>
        /// Returns null; the binding is applied inside HandleInput instead.
        /// </summary>
        public object GetValue()
        {
            return null;
        }
    }
}
