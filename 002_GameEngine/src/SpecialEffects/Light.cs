/*
 * Defines two short-lived light effects, RichochetLight and ImpactDebrisLight, which differ only
 * in the animation state they play. Initialize stores position and facing, then clones the shared
 * SpecialEffects AnimationHelper and selects a state on the clone. Update advances that helper and
 * sets IsDead once the animation is done, for the owner to check. Draw renders the current frame
 * from SpecialEffectHandler.SpriteSheet relative to the camera, tinted by MapHandler.Hue.
 * Initialize must run before Update or Draw, because both use the helper it creates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public class RichochetLight : ISpecialEffect
    {
        private AnimationHelper animationHelper;

        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _X;
        public int X
        {
            get { return _X; }
            set { _X = value; }
        }

        private int _Y;
        public int Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        private int _Direction;
        public int Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        private bool _IsDead;
        public bool IsDead
        {
            get { return _IsDead; }
            set { _IsDead = value; }
        }

        public void Initialize(string id, int x, int y, int direction)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;
            this.Direction = direction;

            // The shared helper is looked up by key, so a missing SpecialEffects entry throws
            // here.
            this.animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            this.animationHelper.SetState("Richochet_Light");
        }

        /// <summary>
        /// This overload uses the global camera position, while the next one lets a caller pass a
        /// different one.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            this.Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame curFrame   = this.animationHelper.GetCurrentFrame();

            SpriteEffects spriteEffect = SpriteEffects.None;

            // Direction 1 mirrors the sprite, so the horizontal frame offset is negated to match.
            // For example, OffsetX 6 shifts the frame 6 pixels left instead of right.
            int mover = curFrame.OffsetX;

            if (this.Direction == 1)
            {
                spriteEffect = SpriteEffects.FlipHorizontally;

                mover = mover * -1;
            }

            // Half the frame size is used as the origin, and the destination matches the frame
            // size, so X and Y mark the frame's centre rather than its top-left corner.
            int halfWidth = curFrame.SourceRect.Width / 2;
            int halfHeight = curFrame.SourceRect.Height / 2;

            // The destination is in screen space: the world position minus the camera, plus the
            // frame offsets and a fixed 2-pixel downward nudge, with no scaling.
            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet,
                new Rectangle(
                    this.X - (int)cameraPosition.X + mover,
                    this.Y - (int)cameraPosition.Y + 2 + curFrame.OffsetY,
                    curFrame.SourceRect.Width,
                    curFrame.SourceRect.Height),
                curFrame.SourceRect,
                MapHandler.Hue,
                0f,
                new Vector2(halfWidth, halfHeight),
                spriteEffect,
                0f);
        }

        public void Update(GameTime gameTime)
        {
            this.animationHelper.Update(gameTime);

            // IsDead is only ever set to true here and is never reset.
            if (this.animationHelper.AnimationIsDone())
            {
                this.IsDead = true;
            }
        }

    }
    /// <summary>
    /// This class is identical to RichochetLight except for the Impact_Debris_Light state, so any
    /// change to drawing or timing has to be made in both classes.
    /// </summary>
    public class ImpactDebrisLight : ISpecialEffect
    {
        private AnimationHelper animationHelper;

        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _X;
        public int X
        {
            get { return _X; }
            set { _X = value; }
        }

        private int _Y;
        public int Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        private int _Direction;
        public int Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        private bool _IsDead;
        public bool IsDead
        {
            get { return _IsDead; }
            set { _IsDead = value; }
        }

        public void Initialize(string id, int x, int y, int direction)
        {
            this.ID = id;
            this.X = x;
            this.Y = y;
            this.Direction = direction;

            this.animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
            this.animationHelper.SetState("Impact_Debris_Light");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            this.Draw(spriteBatch, GameManager.camera.Position);
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            AnimationFrame curFrame = this.animationHelper.GetCurrentFrame();

            SpriteEffects spriteEffect = SpriteEffects.None;

            int mover = curFrame.OffsetX;

            // A facing of 1 flips the sprite and mirrors the horizontal offset, as in the class
            // above.
            if (this.Direction == 1)
            {
                spriteEffect = SpriteEffects.FlipHorizontally;

                mover = mover * -1;
            }

            int halfWidth = curFrame.SourceRect.Width / 2;
            int halfHeight = curFrame.SourceRect.Height / 2;

            spriteBatch.Draw(SpecialEffectHandler.SpriteSheet,
                new Rectangle(
                    this.X - (int)cameraPosition.X + mover,
                    this.Y - (int)cameraPosition.Y + 2 + curFrame.OffsetY,
                    curFrame.SourceRect.Width,
                    curFrame.SourceRect.Height),
                curFrame.SourceRect,
                MapHandler.Hue,
                0f,
                new Vector2(halfWidth, halfHeight),
                spriteEffect,
                0f);
        }

        public void Update(GameTime gameTime)
        {
            this.animationHelper.Update(gameTime);

            // The effect marks itself dead on the first update after its animation reports done.
            if (this.animationHelper.AnimationIsDone())
            {
                this.IsDead = true;
            }
        }

    }
}
