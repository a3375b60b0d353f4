/*
 * Floating damage number: Initialize sets the value and start point, Update moves it over time,
 * and Draw renders the number with a drop shadow. Update eases the position from the start point
 * to 80 pixels above it over 500 ms of game time. It then waits a further 100 ms before setting
 * IsDead so the owner can remove it. Draw ends the caller's SpriteBatch to draw plain text, then
 * restarts the batch with the shared colour-swap effect, so it must be called while a batch is
 * open.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.SpecialEffects
{
    public class EnemyDamage : ISpecialEffect
    {
        private Vector2 StartPosition = Vector2.Zero;
        private Vector2 EndPosition = Vector2.Zero;

        private int moveTime = 0;
        private int moveTimeTotal = 500;

        private int pauseTime = 0;
        private int pauseTimeTotal = 100;

        private bool flashing = false;
        private int flashTime = 0;
        private int flashTimeTotal = 100;

        private bool paused = false;

        private int CenterX = 0;

        private int sinTime = 0;
        private int sinTimeTotal = 0;

        private int XSinRadius = 20;
        private int XSinPeriod = 200;

        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }

        private int Damage = 0;

        public int Direction { get; set; }
        public bool IsDead { get; set; }

        public EnemyDamage() { }

        public void Initialize(string id, int x, int y, int direction) 
        {
            // When no damage value is given, the number shown is 1.
            Initialize(id, x, y, direction, 1);
        }
        public void Initialize(string id, int x, int y, int direction, int damage)
        {
            ID = id;
            X = x;
            Y = y;
            Damage = damage;

            CenterX = x;
            Direction = direction;

            StartPosition = new Vector2(x, y);
            // The end point is 80 pixels higher on screen because screen Y grows downward; X is
            // unchanged, so the number rises straight up.
            EndPosition = new Vector2(x, y - 80);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame frame = new AnimationFrame();


            // The caller's batch is ended so the text is drawn without the colour-swap shader; it
            // is reopened below, leaving the batch open as the caller expects.
            spriteBatch.End();
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);
            
            // The number is drawn twice: first offset by (4, 4) in CurrentColor1 as a shadow, then
            // at the base position in CurrentColor4 on top. The origin is half the measured
            // string, so the text is centred, and the +36 places it below the stored Y.
            spriteBatch.DrawString(GameManager.font, string.Format("{0}", Damage), new Vector2(X - (int)cameraPosition.X + 4, Y- (int)cameraPosition.Y + 40), new Color(GameManager.CurrentColor1), 0f, GameManager.font.MeasureString(string.Format("{0}", Damage))/2, 1f, SpriteEffects.None, 0f);
            spriteBatch.DrawString(GameManager.font, string.Format("{0}", Damage), new Vector2(X - (int)cameraPosition.X, Y - (int)cameraPosition.Y+36), new Color(GameManager.CurrentColor4), 0f, GameManager.font.MeasureString(string.Format("{0}", Damage))/2, 1f, SpriteEffects.None, 0f);

            spriteBatch.End();


            // The batch is reopened with point filtering, clamped addressing and
            // GameManager.ColorSwapEffect; a new SamplerState is created on every Draw.
            SamplerState samplerState = new SamplerState();
            samplerState.Filter = TextureFilter.Point;
            samplerState.AddressU = TextureAddressMode.Clamp;
            samplerState.AddressV = TextureAddressMode.Clamp;

            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, samplerState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            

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


                // The amount is moveTime/500: at 250 ms it is 0.5, and SmoothStep gives the
                // midpoint, Y = y - 40. Past 500 ms SmoothStep clamps the amount, so Y holds at y
                // - 80.
                Vector2 newPos = Vector2.SmoothStep(StartPosition, EndPosition, (float)moveTime / (float)moveTimeTotal);

                X = (int)newPos.X;
                Y = (int)newPos.Y;


                if (moveTime >= moveTimeTotal)
                {
                    paused = true;


                    // pauseTime grows only after the rise ends. With 16 ms frames, moveTime
                    // reaches 512 on frame 32 and pauseTime reaches 112 on frame 38, so IsDead is
                    // set about 608 ms after the start.
                    pauseTime += gameTime.ElapsedGameTime.Milliseconds;
                    if (pauseTime >= pauseTimeTotal)
                    {
                        IsDead = true;
                    }
                }
        }

        
    }

}
