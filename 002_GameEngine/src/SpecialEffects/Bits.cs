/*
 * Runs a floating "8 bits" pickup effect: it rises from its spawn point, holds there, then flies
 * to a fixed screen point and marks itself dead. Initialize sets the start and end points and must
 * run before Update, which moves through the timed phases using elapsed milliseconds. Draw shows
 * the shared scrap animation frame plus a two-layer text label. Draw ends the caller's sprite
 * batch, so that batch must already be open, and it leaves a new batch open with point sampling
 * and the color-swap effect. When the fly-out finishes, it sets GameManager.PulsingBits.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

using GameEngine.Entities;




namespace GameEngine.SpecialEffects
{
    public class Bits : ISpecialEffect
    {
        #region Fields

        private string id;

        private int x = 0;

        private int y = 0;

        private int direction = 0;

        private Vector2 StartPosition = Vector2.Zero, EndPosition = Vector2.Zero;

        private int moveTime = 0;
        /// <summary>
        /// Phase lengths in milliseconds: 250 to rise, 750 to hold, 250 to fly out.
        /// </summary>
        private int moveTimeTotal = 250;

        private int pauseTime = 0;
        private int pauseTimeTotal = 750;

        private bool flashing = false;
        private int flashTime = 0;
        private int flashTimeTotal = 100;

        private bool paused = false;

        private bool zipping = false;
        private int zipTime = 0;
        private int zipTimeTotal = 250;

        #endregion

        #region Properties

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        private bool isDead = false;
        public bool IsDead
        {
            get { return isDead; }
            set { isDead = value; }
        }

        #endregion

        #region Methods

        public void Initialize(string id, int x, int y, int direction)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;            
            this.Direction = direction;

            this.StartPosition = new Vector2(x, y);
            // The end point is 110 pixels above the start in world coordinates.
            this.EndPosition = new Vector2(x, y - 110);

            this.zipTime = 0;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            #region Animation

            AnimationFrame currentFrame = new AnimationFrame();

            // The frame comes from a shared GameManager helper, so every Bits instance shows the
            // same frame.
            currentFrame = GameManager.ScrapAnimationHelper4.GetCurrentFrame();


            SpriteEffects spriteEffect = SpriteEffects.None;

            // The origin is in source-rectangle pixels, while the destination is four times the
            // source size, so the sprite draws scaled up fourfold.
            int originX = currentFrame.SourceRect.Width / 2;
            int originY = currentFrame.SourceRect.Height / 2;

            spriteBatch.Draw(GameManager.ScrapSpritesheet,
                new Rectangle((this.X - (int)cameraPosition.X) + currentFrame.OffsetX,
                                (this.Y - (int)cameraPosition.Y) + currentFrame.OffsetY,
                                currentFrame.SourceRect.Width * 4,
                                currentFrame.SourceRect.Height * 4),
                currentFrame.SourceRect,
                MapHandler.Hue,
                0, new Vector2(originX, originY),
                spriteEffect, 0);

            // Ends the caller's batch so the label can be drawn in a plain batch without the
            // color-swap effect.
            spriteBatch.End();

            // Font
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            
                    // This copy is offset 4 pixels right and down and drawn first, so the
                    // CurrentColor1 copy drawn next sits on top of it.
                    spriteBatch.DrawString(GameManager.font, "8 bits",
                        new Vector2((this.X - (int)cameraPosition.X) + 4, (this.Y - (int)cameraPosition.Y) + 40),
                            new Color(GameManager.CurrentColor3), 0,
                            GameManager.font.MeasureString("8 bits") / 2, 1, SpriteEffects.None, 0);

                    spriteBatch.DrawString(GameManager.font, "8 bits",
                        new Vector2((this.X - (int)cameraPosition.X), (this.Y - (int)cameraPosition.Y) + 36),
                            new Color(GameManager.CurrentColor1), 0,
                            GameManager.font.MeasureString("8 bits") / 2, 1, SpriteEffects.None, 0);
            
            spriteBatch.End();

            // Point filtering with clamping keeps the scaled pixel art sharp in the batch left
            // open for the caller.
            SamplerState ss = new SamplerState();
            ss.Filter = TextureFilter.Point;
            ss.AddressU = TextureAddressMode.Clamp;
            ss.AddressV = TextureAddressMode.Clamp;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            
            #endregion
        }

        public void Update(GameTime gameTime)
        {
            this.moveTime += gameTime.ElapsedGameTime.Milliseconds;

            this.flashTime += gameTime.ElapsedGameTime.Milliseconds;
            if (this.flashTime >= this.flashTimeTotal)
            {
                this.flashing = !this.flashing;
                this.flashTime = 0;
            }



            // SmoothStep clamps the amount to 0..1. For example, at moveTime 125 the amount is
            // 0.5, so Y is 55 above the start; from moveTime 250 onward the effect stays at
            // EndPosition.
            Vector2 LerpPosition = Vector2.SmoothStep(this.StartPosition, this.EndPosition, (float)this.moveTime / (float)this.moveTimeTotal);

            this.X = (int)LerpPosition.X;
            this.Y = (int)LerpPosition.Y;

            // This lerp runs every frame and resets X and Y to EndPosition, so the fly-out below
            // always starts from EndPosition's current screen position and not from last frame's
            // spot.
            if (this.moveTime >= this.moveTimeTotal)
            {
                this.paused = true;

                this.pauseTime += gameTime.ElapsedGameTime.Milliseconds;

                if (this.pauseTime >= this.pauseTimeTotal)
                {
                    this.zipping = true;
                }

                if (this.zipping)
                {
                    this.zipTime += gameTime.ElapsedGameTime.Milliseconds;

                    // The move is done in screen space so the target (445, 100) is fixed on screen
                    // whatever the camera does; the result is then turned back into world
                    // coordinates.
                    Vector2 CurrentPosition = new Vector2(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y);

                    LerpPosition = Vector2.SmoothStep(CurrentPosition, new Vector2(445, 100), (float)this.zipTime / (float)this.zipTimeTotal);

                    this.X = (int)LerpPosition.X + (int)GameManager.camera.Position.X;
                    this.Y = (int)LerpPosition.Y + (int)GameManager.camera.Position.Y;

                    // After 250 ms of fly-out, it sets the global pulsing flag and marks itself
                    // dead.
                    if (this.zipTime >= this.zipTimeTotal)
                    {                        
                        GameManager.PulsingBits = true;
                        this.IsDead = true;
                    }
                }
            }
        }

        #endregion
    }
}
