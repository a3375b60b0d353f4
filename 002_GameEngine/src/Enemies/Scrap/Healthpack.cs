/*
 * A pickup item that restores the player. Initialize creates a dynamic physics body at the given
 * position, and it must run before any other member is used because every other member reads that
 * body. Each Update advances a two-frame animation and turns the item off once it leaves a margin
 * around the view. While it is still active, Update tests its box against a box around the player;
 * on overlap the player gains hit points and full jetpack fuel, and the item turns itself off.
 * Draw shows the current frame at the body's position relative to the camera.
 */
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Factories;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;

namespace GameEngine.Enemies.Scrap
{
    public class Healthpack : IScrap
    {
        #region Members

        private Body body;
        private Random random;
        private Rectangle selfRect;
        private Rectangle radRect;
        private bool _IsActive;
        private int Width = 45;
        private int Height = 35;
        private int Mass = 2;
        private int frameIndex = 0;
        private int frameTime = 0;
        private int frameTimeTotal = 500;

        #endregion Members

        #region Public Methods

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public void Initialize(float x, float y)
        {
            IsActive = true;
            random = new Random(DateTime.Now.Millisecond);

            body = BodyFactory.CreateRectangle(GameManager.world, ConvertUnits.ToSimUnits(Width), ConvertUnits.ToSimUnits(Height), Mass);
            body.BodyType = BodyType.Dynamic;
            body.CollisionGroup = 777;

            body.Restitution = 0.0f;
            body.Friction = 0.33f;

            body.Position = new Vector2(x, y);
            body.OnCollision += new OnCollisionEventHandler(OnBodyCollision);
            body.IgnoreGravity = false;
        }

        /// <summary>
        /// Farseer drops a contact when this returns false, so this body never collides with
        /// another fixture whose collision group is also positive.
        /// </summary>
        public bool OnBodyCollision(Fixture fix1, Fixture fix2, Contact contact)
        {
            if (fix1.CollisionGroup > 0 && fix2.CollisionGroup > 0) return false;
            return true;
        }

        public void Dispose()
        {
            body.Dispose();
        }

        /// <summary>
        /// Clearing velocity first means the small upward impulse always starts from rest, whatever
        /// motion the body had before.
        /// </summary>
        public void Drop()
        {
            body.ResetDynamics();

            Vector2 linearForce = new Vector2();

            linearForce.X = 0.0f;
            linearForce.Y = -0.05f;

            body.ApplyLinearImpulse(linearForce, body.Position);
        }

        public void Update(GameTime gameTime)
        {
            // The frame flips between 0 and 1 every 500 ms. Resetting to 0 throws away any extra
            // time, so a 510 ms tick still starts the next frame from zero.
            frameTime += gameTime.ElapsedGameTime.Milliseconds;
            if(frameTime >= frameTimeTotal)
            {
                frameIndex++;
                if (frameIndex > 1) frameIndex = 0;
                frameTime = 0;
            }

            int x = (int)(ConvertUnits.ToDisplayUnits(body.Position.X)) - (int)GameManager.camera.Position.X;
            int y = (int)(ConvertUnits.ToDisplayUnits(body.Position.Y)) - (int)GameManager.camera.Position.Y;

            // The switch is one-way: only Initialize sets IsActive back to true. Once the pack is
            // more than 120 px left of or above the camera, or past 1440 px right or 820 px down,
            // it stays inactive.
            if (x < -120 || x > 1440 || y < -120 || y > 820)
            {
                IsActive = false;
            }

            if (IsActive)
            {
                // Both selfRect and radRect are built from sim-unit values scaled by 100, so
                // Intersects compares them on a single scale.
                selfRect.X = (int)(body.Position.X * 100.0f) - Width / 2;
                selfRect.Y = (int)(body.Position.Y * 100.0f) - Height / 2;
                selfRect.Width = (int)(ConvertUnits.ToSimUnits(Width) * 100.0f);
                selfRect.Height = (int)(ConvertUnits.ToSimUnits(Height) * 100.0f);

                // The player box is 20 display units wider than the player and centred on the
                // player's body position.
                radRect.X = (int)(GameManager.player.body.Position.X * 100.0f) - (int)(ConvertUnits.ToSimUnits(GameManager.player.width + 20) * 100.0f) / 2;
                radRect.Y = (int)(GameManager.player.body.Position.Y * 100.0f) - (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100.0f) / 2;

                // While the player is not at standing height, the box moves down by half the gap
                // between standing and ducking height. For example, 60 standing and 40 ducking
                // gives a shift of 10 display units, converted the same way as the other values.
                var heightDiff = (GameManager.player.Height_Standing - GameManager.player.Height_Ducking) / 2;

                if (GameManager.player.height != GameManager.player.Height_Standing) radRect.Y += (int)(ConvertUnits.ToSimUnits(heightDiff) * 100.0f);

                radRect.Width = (int)(ConvertUnits.ToSimUnits(GameManager.player.width + 20) * 100.0f);
                radRect.Height = (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100.0f);

                if (radRect.Intersects(selfRect))
                {
                    Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                    // The heal is added first and then clamped. For example, 95 HP with a maximum
                    // of 100 becomes 103, then 100.
                    GameManager.player.HitPoints += 8;
                    GameManager.player.JetpackFuel = GameManager.player.MaxJetpackFuel;
                    if (GameManager.player.HitPoints > GameManager.player.MaxHitPoints) GameManager.player.HitPoints = GameManager.player.MaxHitPoints;
                    IsActive = false;
                }
            }
        }

        /// <summary>
        /// Uses the same camera-relative display formula as Update and Draw.
        /// </summary>
        public int GetX()
        {
            return (int)(ConvertUnits.ToDisplayUnits(body.Position.X)) - (int)GameManager.camera.Position.X;
        }

        public int GetY()
        {
            return (int)(ConvertUnits.ToDisplayUnits(body.Position.Y)) - (int)GameManager.camera.Position.Y;
        }

        public void Draw(SpriteBatch spritebatch)
        {
            if (IsActive)
            {
                int x = (int)(ConvertUnits.ToDisplayUnits(body.Position.X)) - (int)GameManager.camera.Position.X;
                int y = (int)(ConvertUnits.ToDisplayUnits(body.Position.Y)) - (int)GameManager.camera.Position.Y;

                int xOffset = 0;
                // The sheet holds two 45x35 frames side by side, so frame 1 is read from x = 45.
                if (frameIndex == 1) xOffset += Width;

                spritebatch.Draw(GameManager.ScrapHealthpack,
                                    new Rectangle(x - Width / 2,
                                                    y - Height / 2,
                                                    Width,
                                                    Height),
                                    new Rectangle(xOffset, 0, Width, Height),
                                    MapHandler.Hue);
            }
        }
        #endregion Public Methods
    }
}
