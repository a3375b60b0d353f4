/*
 * Runs a timed, typewriter-style dialogue over the Entries list, keeping its position in
 * currentEntry, lettersToDisplay and textDone. StartDialogue resets that position, and then Update
 * is called once per frame. Update reveals one letter about every 30 ms, plays a blip for each
 * letter, and uses edge-triggered jump presses to finish the text or move to the next entry. Draw
 * reads the same state to render the box, the portrait (mirrored for left-aligned entries), the
 * revealed prefix and the continue prompt. Draw expects the caller's SpriteBatch to be begun and
 * leaves one begun.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Dialogue
{
    public class DialogueItem
    {
        public List<DialogueEntry> Entries = new List<DialogueEntry>();
        /// <summary>
        /// Index into Entries; once it passes the last index, the dialogue deactivates.
        /// </summary>
        private int currentEntry = 0;
        /// <summary>
        /// Length of the prefix of the current entry's text that Draw shows.
        /// </summary>
        private int lettersToDisplay = 0;
        /// <summary>
        /// Milliseconds accumulated toward the next letter reveal; letterTimeTotal is the reveal
        /// interval.
        /// </summary>
        private int letterTime = 0;
        private int letterTimeTotal = 30;
        private bool textDone = false;
        public bool IsActive = false;
        private int buttonTime = 0;
        private int buttonTimeTotal = 500;
        private bool buttonUp = true;
        /// <summary>
        /// Jump presses are ignored, and no prompt is drawn, until this reaches inputTimeTotal
        /// (1000 ms).
        /// </summary>
        private int inputTime = 0;
        private int inputTimeTotal = 1000;
        public string TileName { get; set; }

        public bool PlayerTriggered = false;

        public bool Skippable = true;

        /// <summary>
        /// Puts the dialogue back at the first entry with no text revealed, so Update starts a
        /// fresh reveal.
        /// </summary>
        public void StartDialogue()
        {
            IsActive = true;
            lettersToDisplay = 0;
            currentEntry = 0;
            letterTime = 0;
            textDone = false;
        }

        public void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState currentKeyboardState, GamePadState previousGamepadState, GamePadState currentGamepadState)
        {
            inputTime += gameTime.ElapsedGameTime.Milliseconds;

            buttonTime += gameTime.ElapsedGameTime.Milliseconds;
            if (buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }

            if (inputTime >= inputTimeTotal)
            {
                // Only a press on this frame (up on the previous frame, down now) counts, so a
                // held button does not skip through every entry.
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP) && currentKeyboardState.IsKeyDown(GameManager.KEY_JUMP)) ||
                    (previousGamepadState.IsButtonUp(GameManager.GAMEPAD_JUMP) && currentGamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
                {
                    if (textDone)
                    {
                        currentEntry++;
                        lettersToDisplay = 0;
                        textDone = false;
                        // With 3 entries, a press after the third sets currentEntry to 3, which is
                        // greater than 2, so the dialogue closes and the player's input is halted.
                        if (currentEntry > Entries.Count - 1)
                        {
                            IsActive = false;
                            GameManager.player.HaltInput();
                        }
                    }
                    else if (!textDone)
                    {
                        // Pressing jump while the text is still appearing reveals the whole entry
                        // at once; a second press is needed to advance.
                        lettersToDisplay = Entries[currentEntry].Text.Length;
                        textDone = true;
                    }
                }
            }

            // Backdash closes the dialogue at once when Skippable is set and not in boss rush;
            // unlike the normal end, it does not call HaltInput.
            if (((previousKeyboardState.IsKeyUp(GameManager.KEY_BACKDASH) && currentKeyboardState.IsKeyDown(GameManager.KEY_BACKDASH)) ||
                    (previousGamepadState.IsButtonUp(GameManager.GAMEPAD_BACKDASH) && currentGamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))
                && !GameManager.InBossRush 
                && Skippable)
            {
                IsActive = false;
            }

            // This guard matters in the frame the dialogue closes, because currentEntry can then
            // be past the end of Entries.
            if (IsActive)
            {
                letterTime += gameTime.ElapsedGameTime.Milliseconds;
                if (letterTime >= letterTimeTotal && !textDone)
                {
                    letterTime = 0;
                    // For "Hi!" (length 3), the ticks reveal 1 and then 2 letters; on the third
                    // tick 2 is not less than 2, so the count jumps to 3 and textDone is set,
                    // about 90 ms in all.
                    if (!textDone && lettersToDisplay < Entries[currentEntry].Text.Length - 1)
                    {
                        lettersToDisplay++;
                    }
                    else
                    {
                        lettersToDisplay = Entries[currentEntry].Text.Length;
                        textDone = true;
                    }
                    // A blip plays on every reveal tick, including the final one; left-aligned
                    // entries use a different sound.
                    if (Entries[currentEntry].Alignment.ToUpper() == "LEFT")
                    {
                        GameEngine.Sounds.SoundHandler.SoundEffects["text1"].Play(GameManager.SoundVolume, 0f, 0f);
                    }
                    else
                    {
                        GameEngine.Sounds.SoundHandler.SoundEffects["text3"].Play(GameManager.SoundVolume, 0f, 0f);
                    }
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (IsActive)
            {
                string boxImage = "dialogueboxright";
                // The box is drawn at 4x scale, so subtracting twice its width centres it on x =
                // 640; for example, a width of 100 gives x = 440 and a drawn width of 400.
                int boxImageX = 640 - (DialogueHandler.Images[boxImage].Width * 2);
                int boxImageY = 100;
                int textX = 24;
                SpriteEffects spriteEffects = SpriteEffects.None;
                string image = Entries[currentEntry].Image;
                int imageX = 544;
                int imageY = 0;
                int imageOffsetX = 0;
                int imageOffsetY = -72;
                int frameX = 516;
                int frameY = 184;      

                // Left-aligned entries swap to the left box, mirror the portrait to the box's left
                // edge, and move the text and prompt to the right.
                if (Entries[currentEntry].Alignment.ToUpper() == "LEFT")
                {
                    boxImage = "dialogueboxleft";
                    textX = 252;
                    spriteEffects = SpriteEffects.FlipHorizontally;
                    imageX = 4;
                    frameX = 744;
                }

                spriteBatch.Draw(DialogueHandler.Images[boxImage], new Rectangle(boxImageX, boxImageY + imageY, DialogueHandler.Images[boxImage].Width * 4, DialogueHandler.Images[boxImage].Height * 4), MapHandler.Hue);
                spriteBatch.Draw(DialogueHandler.Images[image], new Rectangle(boxImageX + imageX + imageOffsetX, boxImageY + imageY + imageOffsetY, DialogueHandler.Images[image].Width * 4, DialogueHandler.Images[image].Height * 4), new Rectangle(0, 0, DialogueHandler.Images[image].Width, DialogueHandler.Images[image].Height), MapHandler.Hue, 0f, new Vector2(0, 0), spriteEffects, 0f);

                // The prompt appears only once the whole text is shown and the input lockout has
                // passed.
                if (textDone && inputTime >= inputTimeTotal)
                {
                    GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spriteBatch, boxImageX + frameX, boxImageY + frameY);
                }

                // The text is drawn in a plain batch, and then the batch is reopened with point
                // sampling and ColorSwapEffect for whatever the caller draws next.
                spriteBatch.End();
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
                spriteBatch.DrawString(GameManager.font, Entries[currentEntry].Text.Substring(0, lettersToDisplay), new Vector2(boxImageX + textX, boxImageY + imageY + 20), new Color(GameManager.CurrentColor1));
                spriteBatch.End();

                SamplerState ss = new SamplerState();
                ss.Filter = TextureFilter.Point;
                ss.AddressU = TextureAddressMode.Clamp;
                ss.AddressV = TextureAddressMode.Clamp;

                spriteBatch.Begin(SpriteSortMode.Immediate,
                                    BlendState.AlphaBlend,
                                    ss,
                                    DepthStencilState.Default,
                                    RasterizerState.CullNone,
                                    GameManager.ColorSwapEffect);
            }
        }
    }
}
