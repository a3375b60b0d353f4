/*
 * Shows a floating "-8 bits" label. Over 2000 ms it rises 240 px with smoothstep easing while
 * swaying sinusoidally 20 px either side of its start X, then marks itself dead. Draw ends the
 * caller's sprite batch, draws the text in a plain batch, and reopens a point-clamp
 * ColorSwapEffect batch.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace GameEngine.SpecialEffects
{
    public class BitsLost : ISpecialEffect
    {
        enum BitsLostSpecialEffectState
        {
            Show,
            Hide
        }

        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Direction { get; set; }
        public bool IsDead { get; set; }

        Vector2 StartPosition = Vector2.Zero;
        Vector2 EndPosition = Vector2.Zero;

        private int moveTime = 0;
        /// <summary>
        /// The rise lasts 2000 ms; with pauseTimeTotal 0 the effect dies in the same Update that
        /// moveTime reaches 2000.
        /// </summary>
        private int moveTimeTotal = 2000;

        private int pauseTime = 0;
        private int pauseTimeTotal = 0;

        private bool flashing = false;
        private int flashTime = 0;
        private int flashTimeTotal = 100;

        private bool paused = false;


        private int CenterX = 0;
        private int sinTime = 0;
        private int sinTimeTotal = 0;

        int XSinRadius = 20;

        /// <summary>
        /// Divisor on milliseconds inside sin, so one full sway takes about 2π × 200 ≈ 1257 ms.
        /// </summary>
        int XSinPeriod = 200;

        public void Initialize(string id, int x, int y, int direction)
        {
            ID = id;
            X = x;
            Y = y;
            CenterX = x;
            Direction = direction;
            StartPosition = new Vector2(x, y);
            // The end point is 240 px above the start; X from the interpolation is replaced by the
            // sway each Update.
            EndPosition = new Vector2(x, y - 240);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        /// <summary>
        /// Subtracts the camera position to get screen coordinates. The text is drawn twice, offset
        /// by 4 px, as a CurrentColor1 shadow under the CurrentColor3 label.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame animationFrame = new AnimationFrame();


            spriteBatch.End();

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            spriteBatch.DrawString(
                GameManager.font,
                "-8 bits",
new Vector2(X - (int)cameraPosition.X + 4, Y - (int)cameraPosition.Y + 40),
                new Color(GameManager.CurrentColor1),
                0,
                GameManager.font.MeasureString("8 bits") / 2,
                1.0f,
                SpriteEffects.None,
                0f);

            spriteBatch.DrawString(
                GameManager.font,
                "-8 bits",
                new Vector2(X - (int)cameraPosition.X, Y - (int)cameraPosition.Y + 36),
                new Color(GameManager.CurrentColor3),
                0,
                GameManager.font.MeasureString("8 bits") / 2,
                1.0f,
                SpriteEffects.None,
                0f);

            spriteBatch.End();

            SamplerState sampleState = new SamplerState();

            sampleState.Filter = TextureFilter.Point;
            sampleState.AddressU = TextureAddressMode.Clamp;
            sampleState.AddressV = TextureAddressMode.Clamp;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, sampleState,
                           DepthStencilState.Default, RasterizerState.CullNone,
                           GameManager.ColorSwapEffect);
        }

        public void Update(GameTime gameTime)
        {
            sinTime += gameTime.ElapsedGameTime.Milliseconds;
            moveTime += gameTime.ElapsedGameTime.Milliseconds;
            flashTime += gameTime.ElapsedGameTime.Milliseconds;
            if (flashTime >= flashTimeTotal)
            {
                flashing = !flashing;
                flashTime = 0;
            }


            Vector2 interpolatedJetpackVector;
            interpolatedJetpackVector = Vector2.SmoothStep(StartPosition, EndPosition, (float)moveTime / (float)moveTimeTotal);

            // Example: at sinTime 314 ms, sin(1.57) ≈ 1, so X is about CenterX + 20.
            interpolatedJetpackVector.X = CenterX + (float)Math.Sin((float)sinTime / (float)XSinPeriod) * XSinRadius;

            X = (int)interpolatedJetpackVector.X;
            Y = (int)interpolatedJetpackVector.Y;

            if (moveTime >= moveTimeTotal)
            {
                paused = true;
                pauseTime += gameTime.ElapsedGameTime.Milliseconds;
                if (pauseTime >= pauseTimeTotal)
                {
                    IsDead = true;
                }
            }
        }
    }
}
