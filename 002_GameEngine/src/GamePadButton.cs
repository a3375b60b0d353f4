/*
 * Draws a gamepad button icon with its label. The label shifts between two offsets every 500 ms so
 * the button looks pressed and released. Update must run every frame to advance the shared timer,
 * and every button drawn shares the same phase.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
    public static class GamePadButton
    {
        private static int buttonTime = 0;
        private static int buttonTimeTotal = 500;
        private static bool buttonUp = false;

        public static void Update(GameTime gameTime)
        {
            // Only the millisecond part of the elapsed time is added, so one frame of a second or
            // more counts for less.
            buttonTime += gameTime.ElapsedGameTime.Milliseconds;

            if (buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }
        }

        public static void Draw(Buttons button, SpriteBatch spriteBatch, int x, int y)
        {
            // The icon goes into the caller's open batch at 4x size before that batch is ended for
            // the text.
            spriteBatch.Draw(GameManager.GetButtonImage(button), new Rectangle(x, y, GameManager.GetButtonImage(button).Width * 4, GameManager.GetButtonImage(button).Height * 4), Color.White);
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            if (buttonUp)
            {
                // The up phase places the label at (11, 5). The down phase places it 3 px further
                // right and 3 px lower.
                spriteBatch.DrawString(GameManager.font, GameManager.GetButtonLabel(button), new Vector2(x + 11, y + 5), new Color(GameManager.CurrentColor2));
            }
            else
            {
                spriteBatch.DrawString(GameManager.font, GameManager.GetButtonLabel(button), new Vector2(x + 14, y + 8), new Color(GameManager.CurrentColor2));
            }

            spriteBatch.End();

            var ss = new SamplerState
            {
                Filter = TextureFilter.Point,
                AddressU = TextureAddressMode.Clamp,
                AddressV = TextureAddressMode.Clamp
            };
            // Draw leaves this batch open, just as the form controls do, and the caller must end
            // it.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
        }
    }
}
