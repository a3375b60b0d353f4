/*
 * Plays a one-shot explosion animation from the shared "SpecialEffects" sprite sheet. Initialize
 * places the effect, records its facing and gives it its own copy of the animation set to
 * "FastExplosion". Update advances that animation and, by default, marks the effect dead when it
 * finishes. Draw renders the current frame centred on X,Y at four times its source size, mirrored
 * when Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class FastExplosion : ISpecialEffect
    {
        #region Variables and Member Functions

        private AnimationHelper animationHelper;

        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private int x;
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        private int y;
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        private int direction;
        public int Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        private bool isDead;
        public bool IsDead
        {
            get { return isDead; }
            set { isDead = value; }
        }

        public ProjectileDirection MovementDirection;
        public int MovementSpeed = 25;
        public int MoveTimeTotal = 80;
        public int MoveTime = 0;
        /// <summary>
        /// When true, Update sets IsDead as soon as the animation reports it is done; when false,
        /// the effect stays alive until other code sets IsDead.
        /// </summary>
        public bool DieOnAnimationComplete = true;
        /// <summary>
        /// Multiplies the built-in fourfold enlargement; for example, a 32x32 frame at Scale 1.5 is
        /// drawn at 192x192.
        /// </summary>
        public float Scale = 1.0f;

        public void Initialize(string id, int x, int y, int direction)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;
            this.Direction = direction;

            // The clone keeps this explosion's frame timing separate from other effects;
            // Initialize must run before Draw or Update.
            this.animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            this.animationHelper.SetState("FastExplosion");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // Uses the live camera; the overload below takes any camera position, for rendering
            // against a different view.
            Draw(spriteBatch, GameManager.camera.Position);
        }
         /// <summary>
        /// Draws the effect
        /// </summary>
        /// <param name="spriteBatch">Our SpriteBatch since we are using Draw() and not DrawScreen()</param>
        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame sourceFrame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffect = SpriteEffects.None;

            int offsetX = sourceFrame.OffsetX;
            // A Direction of 1 mirrors the sprite and negates the X offset, so the offset stays on
            // the same visual side after flipping.
            if (this.Direction == 1)
            {
                spriteEffect = SpriteEffects.FlipHorizontally;
                offsetX *= -1;
            }
            
            // The origin is measured in source-frame pixels, so X,Y marks the centre of the
            // enlarged sprite rather than its corner.
            int originX = sourceFrame.SourceRect.Width / 2;
            int originY = sourceFrame.SourceRect.Height / 2;
            
             spriteBatch.Draw(SpecialEffectHandler.SpriteSheet,
                                    new Rectangle(
                                        this.X - (int)cameraPosition.X + offsetX,
                                        this.Y - (int)cameraPosition.Y + 2 + sourceFrame.OffsetY,
                                        (int)((float)sourceFrame.SourceRect.Width * 4 * this.Scale),
                                        (int)((float)sourceFrame.SourceRect.Height * 4 * this.Scale)
                                        ),
                                    sourceFrame.SourceRect,
                                    MapHandler.Hue,
                                    0.0f,
                                    new Vector2(originX, originY),
                                    spriteEffect,
                                    0.0f);
        
        }


        /// <summary>
        /// Updates the effect
        /// </summary>
        /// <param name="gameTime">GameTime object</param>
        public void Update(GameTime gameTime)
        {
            this.animationHelper.Update(gameTime);

            
            if (DieOnAnimationComplete)
            {

                if (this.animationHelper.AnimationIsDone())
                {
                    this.IsDead = true;
                }
            }
            
        }


        #endregion
    }
}
