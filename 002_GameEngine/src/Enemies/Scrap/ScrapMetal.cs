/*
 * Implements a scrap pickup as a dynamic physics body. After Drop throws it in a random direction,
 * it falls under gravity. Each Update turns it off when it leaves the area around the camera, or
 * pays its value to the player when it overlaps the player's box. Initialize must run before Drop,
 * Update, Draw or Dispose, because all of them use the body it creates. Draw shows a spinning
 * sprite chosen at random when the piece is initialized.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using GameEngine.Sounds;

using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;

using GameEngine.SpecialEffects;



namespace GameEngine.Enemies.Scrap
{
    public class ScrapMetal : IScrap
    {
        /// <summary>
        /// Created in Initialize and released only through Dispose.
        /// </summary>
        private Body body;
        private int Width = 40;
        private int Height = 40;
        private int Mass = 2;
        /// <summary>
        /// Scrap given to the player on pickup.
        /// </summary>
        private int ScrapValue = 8;
        /// <summary>
        /// Selects which shared animation helper Draw uses.
        /// </summary>
        private int animation = 1;
        private Rectangle selfRect;
        /// <summary>
        /// Pickup area around the player, rebuilt every Update.
        /// </summary>
        private Rectangle radRect;

        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public void Initialize(float x, float y)
        {
            IsActive = true;
            // Next(1, 3) excludes its upper bound, so this yields 1 or 2.
            animation = GameManager.random.Next(1, 3);

            body = BodyFactory.CreateRectangle(GameManager.world, ConvertUnits.ToSimUnits(Width), ConvertUnits.ToSimUnits(Height), Mass);
            body.BodyType = BodyType.Dynamic;
            // A positive group lets OnBodyCollision reject contacts with other positive-group
            // fixtures.
            body.CollisionGroup = (777);
            body.Restitution = 0.5f;
            body.Friction = 0.33f;
            // The coordinates go straight into the body's position without conversion, so callers
            // pass simulation units.
            body.Position = new Vector2(x, y);
            body.OnCollision += new OnCollisionEventHandler(OnBodyCollision);
            body.IgnoreGravity = false;
        }

        /// <summary>
        /// Returning false cancels the contact. Two fixtures that both have positive groups pass
        /// through each other, so two scrap pieces do not collide, while scrap still rests on
        /// fixtures with group zero or less.
        /// </summary>
        public bool OnBodyCollision(Fixture fix1, Fixture fix2, FarseerPhysics.Dynamics.Contacts.Contact contact)
        {
            if (fix1.CollisionGroup > 0 && fix2.CollisionGroup > 0)
                return false;

            return true;
        }

        public void Dispose()
        {
            body.Dispose();
        }

        public void Drop()
        {
            GameEngine.Sounds.SoundHandler.SoundEffects["small power up"].Play(GameManager.SoundVolume, 0, 0);

            // Clears any previous velocity so the impulse alone sets the launch.
            body.ResetDynamics();

            int dir = 1;
            // Gives an even chance of launching left or right.
            if (GameManager.random.Next(100) < 50)
                dir = -1;

            // Next excludes its upper bound, so after the additions below randX falls between 0.16
            // and 2.38 and randY between 0.81 and 3.18.
            float randX = GameManager.random.Next(15, 200) / 100f;
            float randY = GameManager.random.Next(80, 280) / 100f;

            randX += GameManager.random.Next(1, 40) / 100f;
            randY += GameManager.random.Next(1, 40) / 100f;

            Vector2 forceToApply = new Vector2();
            forceToApply.X = (randX) * dir;
            // Y is negated so the piece is thrown upward in screen space, where y grows downward.
            forceToApply.Y = (randY) * -1;

            body.ApplyLinearImpulse(forceToApply, body.Position);
        }

        public void Update(GameTime gameTime)
        {
            int x = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;
            int y = (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)GameManager.camera.Position.Y;
            // Measured from the camera origin, anything more than 240 pixels beyond the window
            // area is switched off. The piece then stops being tested and drawn, but its body
            // stays alive until Dispose.
            if (x < -240 || x > 1880 || y < -240 || y > 940)
            {
                IsActive = false;
            }

            if (IsActive)
            {
                // Both rectangles are built from the body position times 100, so they share one
                // integer space for Intersects.
                selfRect.X = ((int)(body.Position.X * 100) - Width / 2);
                selfRect.Y = ((int)(body.Position.Y * 100) - Height / 2);
                selfRect.Width = (int)(ConvertUnits.ToSimUnits(Width) * 100);
                selfRect.Height = (int)(ConvertUnits.ToSimUnits(Height) * 100);

                // The player's box is widened by 20 display units, so pickup happens slightly
                // before the sprites touch.
                radRect.X = (int)(GameManager.player.body.Position.X * 100) - (int)(ConvertUnits.ToSimUnits((GameManager.player.width + 20)) * 100) / 2;
                radRect.Y = (int)(GameManager.player.body.Position.Y * 100) - (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100) / 2;

                int deltaHeight = (GameManager.player.Height_Standing - GameManager.player.Height_Ducking) / 2;

                // When the player is not at standing height, the box is shifted down by half the
                // standing–ducking difference. For example, heights of 100 and 60 shift it by 20
                // display units before conversion.
                if (GameManager.player.height != GameManager.player.Height_Standing)
                    radRect.Y += (int)(ConvertUnits.ToSimUnits(deltaHeight) * 100);

                radRect.Width = (int)(ConvertUnits.ToSimUnits(GameManager.player.width + 20) * 100);
                radRect.Height = (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100);

                if (radRect.Intersects(selfRect))
                {
                    // Deactivating in the same step means the value is paid only once.
                    GameManager.player.AddScrap(ScrapValue);
                    IsActive = false;
                    GameEngine.Sounds.SoundHandler.SoundEffects["extra life"].Play(GameManager.SoundVolume, 0.9f, 0);

                    Bits bits = new Bits();
                    // Spawns the pickup effect 10 pixels right of and 20 above the piece, in world
                    // display coordinates, keyed by a fresh GUID.
                    bits.Initialize(Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 10, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20, 1);
                    SpecialEffectHandler.OnScreenSpecialEffects.Add(bits.ID, (ISpecialEffect)bits);
                }
            }
        }

        /// <summary>
        /// Returns the same screen-space position that Update uses for its off-screen test.
        /// </summary>
        public int GetX()
        {
            return (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;
        }

        public int GetY()
        {
            return (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)GameManager.camera.Position.Y;
        }

        public void Draw(SpriteBatch spritebatch)
        {
            if (IsActive)
            {
                int x = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;
                int y = (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)GameManager.camera.Position.Y;

                AnimationFrame frame = new AnimationFrame();

                switch(animation)
                {
                    case 1:
                        frame = GameManager.ScrapAnimationHelper1.GetCurrentFrame();
                        break;
                    case 2:
                        frame = GameManager.ScrapAnimationHelper2.GetCurrentFrame();
                        break;
                    default:
                        frame = GameManager.ScrapAnimationHelper3.GetCurrentFrame();
                        break;
                }

                SpriteEffects spriteEffect = new SpriteEffects();

                int originX = frame.SourceRect.Width/2;
                int originY = frame.SourceRect.Height/2;

                // The sprite is drawn at four times its source size. The origin is the centre of
                // the source frame, so the image is centred on the body's screen position.
                spritebatch.Draw(GameManager.ScrapSpritesheet, new Rectangle(x + frame.OffsetX, y + frame.OffsetY, frame.SourceRect.Width * 4, frame.SourceRect.Height * 4), frame.SourceRect, MapHandler.Hue, 0, new Vector2(originX, originY), spriteEffect, 0);
            }
        }
    }
}
