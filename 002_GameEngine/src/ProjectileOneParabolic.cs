/*
 * Pooled thrown shot driven by a Farseer body. Initialize builds the body once and leaves the shot
 * dead; Fire or Fire8D repositions it and applies an impulse so gravity bends it into an arc.
 * While IsAlive is set, Update and Draw run each frame. Ricochet switches off gravity so that
 * Update moves the shot by hand, diagonally up and back against its Direction. Kill,
 * KillByCollision and Detonate each end the shot with a different effect, park the body off screen
 * and clear IsAlive, and Detonate's blast area comes from the Rect that Draw last stored.
 */
using System;
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Factories;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using GameEngine.Enemies;
using GameEngine.Particles;
using GameEngine.Sounds;

namespace GameEngine
{
    /// <summary>
    /// An ARC shot that parabolas a set distance.  The ARC shot is destroyed when
    /// this parabola completes or it hits something and explodes.
    /// </summary>
    public class ProjectileOneParabolic
    {
        /// <summary>
        /// Upward impulse used by Fire; with the fixed 0.5 sideways part, the shot is pushed by
        /// roughly (±0.5, -4.3).
        /// </summary>
        public float MaxThrowForce = 4.3f;
        /// <summary>
        /// Vertical impulse for Fire8D; at its default of 0 the shot is placed and simply falls
        /// under gravity.
        /// </summary>
        public float MaxThrowForce8D = 0f;
        /// <summary>
        /// Passed as the last argument of BodyFactory.CreateRectangle, which Farseer takes as
        /// fixture density.
        /// </summary>
        public int Mass = 1;

        private double GRAVITY = 9.8;
        private float ThrowForce = 0f;

        private Texture2D Image;

        /// <summary>
        /// Selects the powered animation state in Fire and Fire8D and the larger draw scale in
        /// Draw.
        /// </summary>
        public bool IsPowered = false;

        /// <summary>
        /// Set by Ricochet and cleared by each Fire; while true, Update moves the body by hand and
        /// kills it once it is off screen.
        /// </summary>
        public bool Ricocheting = false;

        /// <summary>
        /// Milliseconds gathered since the last trail puff; a puff is spawned each time this
        /// reaches smokeTimeTotal.
        /// </summary>
        private int smokeTime = 0;
        private int smokeTimeTotal = 50;

        /// <summary>
        /// Screen-space draw box rebuilt by every Draw call; Detonate reads it, so the blast
        /// follows the last drawn frame.
        /// </summary>
        public Rectangle Rect = new Rectangle();
        public Rectangle areaAffected = new Rectangle();

        public FarseerPhysics.Dynamics.Body body;

        /// <summary>
        /// Set only in Initialize and handed to enemies by Detonate; Fire does not change it.
        /// </summary>
        public int X { get; set; }

        public int Y { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public short DamagePoints { get; set; }

        public ProjectileDirection Direction { get; set; }

        public int Velocity { get; set; }

        public bool IsAlive { get; set; }

        public int SCREEN_WIDTH { get; set; }

        public int SCREEN_HEIGHT { get; set; }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }

        public int DetonateTimeTotal { get; set; }

        /// <summary>
        /// Always reports the same name; assignments are ignored.
        /// </summary>
        public String Type
        {
            get
            {
                return "ProjectileOneParabolic";
            }
            set { }
        }

        /// <summary>
        /// Builds the physics body for a reusable shot and leaves it dead until Fire or Fire8D
        /// runs. Only the first texture in imageFrames is kept, and x and y are display units
        /// converted for the body.
        /// </summary>
        public void Initialize(World world, int x, int y, int velocity, int yVelocity, ProjectileDirection direction, short damagePoints, int screenWidth, int screenHeight, List<Texture2D> imageFrames)
        {
            Image = imageFrames[0];

            this.X = x;
            this.Y = y;
            this.Velocity = velocity;
            this.Direction = direction;
            this.DamagePoints = damagePoints;
            // Fixed 40 by 40 display size; Draw's 20-pixel offset is half of it.
            this.Width = 40;
            this.Height = 40;
            this.SCREEN_HEIGHT = screenHeight;
            this.SCREEN_WIDTH = screenWidth;
            this.IsAlive = false;

            body = BodyFactory.CreateRectangle(world,
                ConvertUnits.ToSimUnits(this.Width), ConvertUnits.ToSimUnits(this.Height),
                this.Mass);

            body.BodyType = BodyType.Dynamic;
            body.CollisionGroup = 88;
            body.Restitution = 0f;
            body.Friction = 0.33f;
            body.Position = ConvertUnits.ToSimUnits(new Vector2(x, y));

            body.OnCollision += OnBodyCollision;
            body.IgnoreGravity = false;
        }

        /// <summary>
        /// In Farseer, returning false from an OnCollision handler cancels the contact, so the shot
        /// never physically pushes or bounces off anything; any hit response has to come through
        /// Kill, Ricochet or Detonate.
        /// </summary>
        public bool OnBodyCollision(Fixture fix1, Fixture fix2, Contact contact)
        {
            return false;
        }

        /// <summary>
        /// Relaunches the shot from x and y. These are written straight to body.Position, so they
        /// are taken in simulation units, unlike Initialize's display units.
        /// </summary>
        public void Fire(float x, float y, short damagePoints, ProjectileDirection direction)
        {
            if (IsPowered)
            {
                GameManager.RadArcShotAnimationHelper.SetState("powered");
            }
            else {
                GameManager.RadArcShotAnimationHelper.SetState("idle");
            }

            this.Ricocheting = false;

            DamagePoints = damagePoints;

            Vector2 newPos = Vector2.Zero;
            newPos.X = x;
            newPos.Y = y;
            body.Position = newPos;

            Direction = direction;
            ThrowForce = MaxThrowForce;
            IsAlive = true;

            // Any direction other than East throws to the left.
            int directionFactor = -1;
            if (direction == ProjectileDirection.East) directionFactor = 1;

            // Clearing velocity first keeps speed left from an earlier flight from adding to the
            // new impulse.
            body.ResetDynamics();
            body.IgnoreGravity = false;
            // Negative Y is upward on screen, so the impulse throws the shot up and slightly
            // sideways and gravity pulls it back down; with the defaults, East gets (0.5, -4.3).
            body.ApplyLinearImpulse(new Vector2 { X = 0.5f * directionFactor, Y = ThrowForce * -1f }, body.Position);
        }

        /// <summary>
        /// Launch variant that keeps the previous Direction and applies only a vertical impulse of
        /// MaxThrowForce8D, where a positive value pushes downward.
        /// </summary>
        public void Fire8D(float x, float y, short damagePoints)
        {
            if (IsPowered)
            {
                GameManager.RadArcShotAnimationHelper.SetState("powered");
            }
            else
            {
                GameManager.RadArcShotAnimationHelper.SetState("idle");
            }

            this.Ricocheting = false;

            DamagePoints = damagePoints;

            Vector2 newPos = Vector2.Zero;
            newPos.X = x;
            newPos.Y = y;
            body.Position = newPos;

            ThrowForce = MaxThrowForce8D;
            IsAlive = true;

            body.ResetDynamics();
            body.IgnoreGravity = false;
            body.ApplyLinearImpulse(new Vector2 { X = 0f, Y = ThrowForce }, body.Position);
        }

        public void Update(GameTime gameTime, Player player)
        {
        }

        /// <summary>
        /// Per-frame step while alive: powered animation, off-screen check for ricochets, trail
        /// effects and manual ricochet movement.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (IsAlive)
            {
                if (IsPowered)
                {
                    GameManager.RadArcShotAnimationHelper.Update(gameTime);
                }

                int screenX = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;
                // A ricocheting shot travels against its Direction. A West shot therefore dies
                // once it passes the right edge, and an East shot once its right side passes the
                // left edge.
                if ((Ricocheting && Direction == ProjectileDirection.West && screenX > SCREEN_WIDTH) ||
                    (Ricocheting && Direction == ProjectileDirection.East && (screenX + Width) < 0))
                {
                    IsAlive = false;
                }

                // Trail timer: with 16 ms frames, the total reaches 50 on the fourth frame and a
                // puff appears.
                smokeTime += gameTime.ElapsedGameTime.Milliseconds;
                if (smokeTime >= smokeTimeTotal)
                {
                    smokeTime = 0;

                    if (GameManager.UnderWater)
                    {
                        SpecialEffects.Bubble bubble = new SpecialEffects.Bubble();
                        // Puffs spawn 10 pixels right of and 20 above the body centre, in display
                        // units; underwater a bubble replaces the smoke.
                        bubble.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 10, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20, 1);
                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(bubble.ID, bubble);
                    }
                    else
                    {
                        SpecialEffects.SmokeDark smoke = new SpecialEffects.SmokeDark();
                        smoke.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 10, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20, 1);
                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smoke.ID, smoke);
                    }
                }

                // Ricochet turned gravity off and cleared velocity, so movement here is by hand:
                // Velocity display pixels per frame upward and back against Direction. For
                // example, Velocity 8 moves an East shot 8 left and 8 up each call.
                if (Ricocheting)
                {
                    if (Direction == ProjectileDirection.East)
                    {
                        body.Position = new Vector2(body.Position.X - ConvertUnits.ToSimUnits(Velocity), body.Position.Y - ConvertUnits.ToSimUnits(Velocity));
                    }
                    else if (Direction == ProjectileDirection.West)
                    {
                        body.Position = new Vector2(body.Position.X + ConvertUnits.ToSimUnits(Velocity), body.Position.Y - ConvertUnits.ToSimUnits(Velocity));
                    }
                }
            }
        }

        /// <summary>
        /// Draws the current animation frame while alive, and ends the shot through KillByCollision
        /// once it leaves the screen area.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            if (IsAlive)
            {
                // Subtracting 20, half the body size, turns the body centre into a top-left
                // corner.
                int screenX = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 20 - (int)GameManager.camera.Position.X;
                int screenY = (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20 - (int)GameManager.camera.Position.Y;

                // Allows an 80-pixel margin on either side of a 1280-wide view and tests only the
                // bottom, so shots may rise above the screen freely.
                if (screenX < -80 || screenX > 1280 + 80 || screenY > 800)
                {
                    KillByCollision();
                }

                AnimationFrame af = GameManager.RadArcShotAnimationHelper.GetCurrentFrame();
                SpriteEffects se = SpriteEffects.None;
                int adjustX = af.OffsetX;
                int stretchX = 0;
                int stretchY = 0;
                // Frames are scaled 4 times, or 5 when powered, so a 10 by 10 source frame becomes
                // a 40 or 50 pixel square.
                int playerScale = 4;
                if (IsPowered)
                {
                    playerScale = 5;
                }
                // Keeps this scaled box for Detonate's blast area.
                Rect = new Rectangle(screenX, screenY,
                    af.SourceRect.Width * playerScale,
                    af.SourceRect.Height * playerScale);
                spriteBatch.Draw(GameManager.RadArcShotSpritesheet, Rect, af.SourceRect, MapHandler.Hue, 0f, new Vector2(stretchX, stretchY), se, 0);
            }
        }

        /// <summary>
        /// Turns the shot back: gravity is switched off and velocity cleared, so that only Update's
        /// manual movement drives it.
        /// </summary>
        public void Ricochet()
        {
            body.IgnoreGravity = true;
            body.ResetDynamics();
            Ricocheting = true;
        }

        /// <summary>
        /// Ends the shot with an explosion effect facing Direction and a sound, then parks the
        /// body.
        /// </summary>
        public void Kill()
        {
            int directionFactor = -1;
            if (this.Direction == ProjectileDirection.East)
                directionFactor = 1;

            SpecialEffects.FastExplosion fastExplosion = new SpecialEffects.FastExplosion();
            fastExplosion.Initialize(Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y), directionFactor);
            SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(fastExplosion.ID, fastExplosion);

            SoundHandler.SoundEffects["bigShoot"].Play(GameManager.SoundVolume, 0, 0);

            // (-50, -50) in simulation units lies well outside the play area, moving the idle body
            // away until the next Fire.
            Vector2 simPos = Vector2.Zero;
            simPos.X = -50f;
            simPos.Y = -50f;
            body.Position = simPos;

            IsAlive = false;
        }

        /// <summary>
        /// Ends the shot by spawning a clone of roster entry enemies:2004, 40 pixels up and left of
        /// the body centre; it joins the on-screen enemies only when its Initialize returns true.
        /// </summary>
        public void KillByCollision()
        {
            Enemy enemy = EnemyHandler.Roster["enemies:2004"].Clone();
            enemy.ID = Guid.NewGuid();
            enemy.Direction = -1;
            Vector2 pos = new Vector2();
            pos.X = ConvertUnits.ToDisplayUnits(body.Position.X) - 40f;
            pos.Y = ConvertUnits.ToDisplayUnits(body.Position.Y) - 40f;
            if (enemy.Initialize(GameManager.world, pos, GameManager.LastGameTime, true))
            {
                EnemyHandler.OnScreenEnemies.Add(enemy.ID, enemy);
            }

            SoundHandler.SoundEffects["balloon pop"].Play(GameManager.SoundVolume, 0, 0);

            Vector2 simPos = Vector2.Zero;
            simPos.X = -50f;
            simPos.Y = -50f;
            body.Position = simPos;

            IsAlive = false;
        }

        /// <summary>
        /// Ends the shot with a scaled burst, a screen shake and a particle emitter, then damages
        /// every on-screen enemy whose Rect meets the blast area.
        /// </summary>
        public void Detonate()
        {
            int direction = -1;
            if (this.Direction == ProjectileDirection.East)
                direction = 1;

            SpecialEffects.Burst fastExplosion = new SpecialEffects.Burst();
            fastExplosion.Initialize("detonate" + Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y), direction);
            fastExplosion.Scale = 5f;
            SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(fastExplosion.ID, fastExplosion);

            GameManager.ShakeScreen();

            ParticleEngine burst = ParticleHandler.Roster["particles:105"].Clone();
            burst.ID = Guid.NewGuid();
            burst.EmitterLocation = ConvertUnits.ToDisplayUnits(body.Position);
            burst.IsAlive = true;
            burst.OnScreen = true;
            ParticleHandler.OnScreenEmitters.Add(burst.ID, burst);

            Vector2 simPos = Vector2.Zero;
            simPos.X = -50f;
            simPos.Y = -50f;
            body.Position = simPos;

            IsAlive = false;

            //Calc how much damage we deal to enemies within the area
            int detonateDistance = 300;
            // The blast is the last drawn Rect grown by 300 on every side; a 40 by 40 Rect at
            // (100, 200) becomes a 640 by 640 area starting at (-200, -100).
            areaAffected = new Rectangle(Rect.X - detonateDistance, Rect.Y - detonateDistance, Rect.Width + (detonateDistance * 2), Rect.Height + (detonateDistance * 2));
            foreach (KeyValuePair<Guid, Enemy> EKVP in EnemyHandler.OnScreenEnemies)
            {
                if (EKVP.Value.Rect.Intersects(areaAffected))
                {
                    // Enemies take half of DamagePoints by integer division, so 15 becomes 7.
                    EKVP.Value.DamageFromDetonation(direction, (short)(DamagePoints / 2), X, Y, false, false);
                }
            }
        }
    }
}
