/*
 * Modal yes/no prompt kept in static state: Initialize stores the prompt text and callback and
 * sets IsActive, Update grows the box and reads input each frame, and Draw renders it. The box
 * grows first in height and then in width, and its text and button prompts appear only once it
 * reaches the full info box image size. Confirming clears IsActive and runs the stored callback,
 * while cancelling only clears IsActive. Draw expects a sprite batch to be already begun, and when
 * the box is full size it ends that batch and leaves a new one begun.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Sounds;

namespace GameEngine
{
    public static class ConfirmationBox
    {
        public static bool IsActive = false;
        private static string Text;

        /// <summary>
        /// buttonTime accumulates update milliseconds and flips buttonUp every 500 ms.
        /// </summary>
        private static int buttonTime = 0;
        private static int buttonTimeTotal = 500;
        private static bool buttonUp = true;

        private static bool acceptingInputAfterInfoxBox = true;
        private static int infoboxInputTime = 0;
        private static int infoboxInputTimeTotal = 250;

        /// <summary>
        /// Callback run when the player confirms.
        /// </summary>
        private static ConfirmInvoke InvokeMethod;

        private static int infoBoxWidth = 0;
        private static int infoBoxHeight = 0;
        private static int infoBoxTime = 0;
        private static int infoBoxTimeTotal = 180;
        private static int infoBoxStep = 16;

        public static void Initialize(string text, ConfirmInvoke invokeMethod)
        {
            Text = text;
            InvokeMethod = invokeMethod;
            IsActive = true;
            buttonTime = 0;
            infoBoxHeight = 0;
            // Width starts at 2 rather than 0, so the box shows as a thin strip while its height
            // grows.
            infoBoxWidth = 2;
            infoBoxTime = 0;
        }

        public static void Update(GameTime gameTime, KeyboardState previousKeyboard, GamePadState previousGamepadState, GamePadState currentGamepadState)
        {
            buttonTime += gameTime.ElapsedGameTime.Milliseconds;
            if(buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }

            // infoBoxTime is never reset, so once 180 ms have passed, the growth step and the
            // input check run on every Update.
            infoBoxTime += gameTime.ElapsedGameTime.Milliseconds;
            if (infoBoxTime >= infoBoxTimeTotal)
            {
                // With the step of 16 and an image 40 high, the height goes 16, 32, then clamps at
                // 40, and only then does width grow from 2 to 18, 34 and onward until it clamps.
                if (infoBoxHeight < GameManager.InfoBoxImage.Height)
                {
                    infoBoxHeight += infoBoxStep;

                    if (infoBoxHeight > GameManager.InfoBoxImage.Height)
                        infoBoxHeight = GameManager.InfoBoxImage.Height;
                }
                else if (infoBoxWidth < GameManager.InfoBoxImage.Width)
                {
                    infoBoxWidth += infoBoxStep;

                    if (infoBoxWidth > GameManager.InfoBoxImage.Width)
                        infoBoxWidth = GameManager.InfoBoxImage.Width;
                }

                // A press counts only on its first frame: the key is down now but was up in the
                // previous keyboard state, or the A button changed from released to pressed.
                if ((Keyboard.GetState().IsKeyDown(GameManager.KEY_JUMP) && previousKeyboard.IsKeyUp(GameManager.KEY_JUMP)) ||
                    (previousGamepadState.Buttons.A == ButtonState.Released && currentGamepadState.Buttons.A == ButtonState.Pressed))
                {
                    // IsActive is cleared before the callback runs, so a callback that calls
                    // Initialize leaves the new box active.
                    IsActive = false;
                    SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0, 0);
                    InvokeMethod();
                }
                else if ((Keyboard.GetState().IsKeyDown(GameManager.KEY_BACKDASH) && previousKeyboard.IsKeyUp(GameManager.KEY_BACKDASH)) ||
                    (previousGamepadState.Buttons.B == ButtonState.Released && currentGamepadState.Buttons.B == ButtonState.Pressed))
                {
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
                    IsActive = false;
                }
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            // The box is drawn at four times its current growth size, positioned at screen point
            // (640, 360) and tinted with the map hue.
            spriteBatch.Draw(GameManager.InfoBoxImage, new Rectangle(640, 360, infoBoxWidth * 4, infoBoxHeight * 4), null, MapHandler.Hue, 0, new Vector2((int)(infoBoxWidth / 2), (int)(infoBoxHeight / 2)), SpriteEffects.None, 0f);

            // The buttons and text are drawn only when both dimensions have reached the full image
            // size.
            if (infoBoxWidth == GameManager.InfoBoxImage.Width && infoBoxHeight == GameManager.InfoBoxImage.Height)
            {
                GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spriteBatch, 746, 420);
                GamePadButton.Draw(GameManager.GAMEPAD_BACKDASH, spriteBatch, 866, 420);
                // Ends the caller's batch so the text can be drawn in a plain alpha-blended batch,
                // without the color-swap shader.
                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                spriteBatch.DrawString(GameManager.font, Text, new Vector2(378, 260), new Color(GameManager.CurrentColor1));
                spriteBatch.DrawString(GameManager.font, "YES", new Vector2(675, 428), new Color(GameManager.CurrentColor1));
                spriteBatch.DrawString(GameManager.font, "NO", new Vector2(815, 428), new Color(GameManager.CurrentColor1));
                spriteBatch.End();

                // Point filtering with clamped addressing keeps pixel-art edges sharp for the
                // color-swap effect.
                SamplerState ssColorSwap = new SamplerState();
                ssColorSwap.Filter = TextureFilter.Point;
                ssColorSwap.AddressU = TextureAddressMode.Clamp;
                ssColorSwap.AddressV = TextureAddressMode.Clamp;

                // Restarts a batch with the color-swap effect, left open for the caller to end.
                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ssColorSwap, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            }
        }
    }
}
