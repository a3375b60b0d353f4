/*
 * Runs one player shot from launch to removal. Initialize sets it up idle, and Fire places it,
 * spawns a muzzle flash and marks it alive. Update then moves it, checks it against the player's
 * bombs, culls it at the screen edge and emits bubbles underwater. Draw sizes it from the current
 * frame of the animation helper shared on GameManager and also rebuilds Rect, which Update reads
 * for bomb hits. Kill turns the shot into a ricochet; it does not remove it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GameEngine.SpecialEffects;

namespace GameEngine
{
    public class Bullet : IProjectile
    {
        private Texture2D Image;
        public int X { get; set; }
        public int Y { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public short DamagePoints { get; set; }
        public ProjectileDirection Direction { get; set; }
        public int Velocity { get; set; }
        /// <summary>
        /// When true, Update drives the shot backward and upward instead of along Direction; Kill
        /// sets it and Fire clears it.
        /// </summary>
        public bool Ricocheting = false;
        public bool IsAlive { get; set; }
        public int SCREEN_WIDTH { get; set; }
        public int SCREEN_HEIGHT { get; set; }
        /// <summary>
        /// Added to X and Y both for the drawn Rect and for the off-screen tests in Update.
        /// </summary>
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public int DetonateTimeTotal { get; set; }
        /// <summary>
        /// Only Draw rebuilds this, so bomb hits in Update use the rectangle from the last drawn
        /// frame, and it is empty until the first Draw.
        /// </summary>
        public Rectangle Rect { get; set; }
        /// <summary>
        /// Milliseconds since the last underwater bubble; a bubble is spawned once this reaches
        /// bubbleTimeTotal (50 ms).
        /// </summary>
        private int bubbleTime = 0;
        private int bubbleTimeTotal = 50;

        /// <summary>
        /// Chooses the larger muzzle offset, the B flash, the "powered" animation state and draw
        /// scale 7; PowerLevel 6 raises the scale to 8 whatever this is.
        /// </summary>
        public bool IsPowered = false;
        public int PowerLevel = 0;
        public string Type { get { return "Bullet"; } set { } }

        /// <summary>
        /// Stores position, speed, direction, damage and screen size, and takes the first image
        /// frame. It leaves the shot not alive, so it stays idle until Fire.
        /// </summary>
        public void Initialize(
int x, int y, int velocity, int yVelocity, ProjectileDirection direction, short damagePoints, int screenWidth, int screenHeight, List<Texture2D> imageFrames)
        {
            Rect = new Rectangle();
            Image = imageFrames[0];

            X = x;
            Y = y;
            Velocity = velocity;
            Direction = direction;

            DamagePoints = damagePoints;

            // The fixed 20 px width is used only by the left-edge cull tests; the drawn Rect size
            // comes from the animation frame instead.
            Width = 20;
            Height = 20;

            SCREEN_HEIGHT = screenHeight;
            SCREEN_WIDTH = screenWidth;
            IsAlive = false;
        }

        /// <summary>
        /// Same setup as the overload above, then records the extra detonation time total.
        /// </summary>
        public void Initialize(int x, int y, int velocity, int yVelocity, int detonateTimeTotal, ProjectileDirection direction, short damagePoints, int screenWidth, int screenHeight, List<Texture2D> imageFrames)
        {
            Initialize(x, y, velocity, yVelocity, direction, damagePoints, screenWidth, screenHeight, imageFrames);
            DetonateTimeTotal = detonateTimeTotal;
        }

        /// <summary>
        /// Re-arms the shot at (x, y) with new damage and direction, keeping the Velocity from
        /// Initialize. Each shot overwrites the state of the shared animation helper.
        /// </summary>
        public void Fire(int x, int y, short damagePoints, ProjectileDirection direction)
        {
            if (IsPowered)
            {
                GameManager.player.JetpackRefillDelayTime = 0;
                GameManager.RadShotAnimationHelper.SetState("powered");
            }
            else
            {
                GameManager.RadShotAnimationHelper.SetState("idle");
            }

            // Only East gives +1; every other direction, North and South included, puts the flash
            // to the left. The flash receives the opposite sign.
            int screenXDir = -1;
            if (direction == ProjectileDirection.East) screenXDir = 1;

            int xOffset;
            int yOffset;

            if (IsPowered)
            {
                // Example: a powered West shot from x 300 puts the flash at 300 - 58 = 242 and 10
                // px lower; unpowered it would be at 266 and 6 px lower.
                xOffset = x + 58 * screenXDir;
                yOffset = y + 10;

                MuzzleFlashBLight muzzleFlash = new MuzzleFlashBLight();
                // A fresh Guid keeps the key unique, so Add on the effects dictionary does not
                // collide with a flash still on screen.
                muzzleFlash.Initialize("muz" + Guid.NewGuid().ToString(), xOffset, yOffset, -screenXDir);
                SpecialEffectHandler.OnScreenSpecialEffects.Add(muzzleFlash.ID, muzzleFlash);
            }
            else
            {
                xOffset = x + 34 * screenXDir;
                yOffset = y + 6;

                MuzzleFlashALight muzzleFlash = new MuzzleFlashALight();
                muzzleFlash.Initialize("muz" + Guid.NewGuid().ToString(), xOffset, yOffset, -screenXDir);
                SpecialEffectHandler.OnScreenSpecialEffects.Add(muzzleFlash.ID, muzzleFlash);
            }


            // Resetting Ricocheting and position here lets a shot that was killed or culled be
            // fired again.
            DamagePoints = damagePoints;
            Ricocheting = false;
            X = x;
            Y = y;
            Direction = direction;
            IsAlive = true;

        }

        public void Update(GameTime gameTime, Player player)
        {

        }

        /// <summary>
        /// Skips all work unless alive. The order is bomb hits, then movement, then culling, then
        /// bubbles, so a culled shot still parks at (-500, -500) before any bubble is placed.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            if (IsAlive)
            {
                // Only with ArcDamageBoost level 3 or more. The loop carries on after a hit, so
                // one shot can detonate several bombs in the same frame.
                foreach (ProjectileOneParabolic bomb in GameManager.player.Bombs)
                {
                    if (bomb.IsAlive && Rect.Intersects(bomb.Rect) && GameManager.PowerupAllocatedLevel_ArcDamageBoost >= 3)
                    {
                        Kill();
                        bomb.Detonate();
                    }
                }
                if (IsPowered)
                {
                    // The helper is shared on GameManager, so each live powered shot advances it
                    // once per Update call.
                    GameManager.RadShotAnimationHelper.Update(gameTime);
                }
                if (!Ricocheting)
                {
                    // Each diagonal moves Velocity on both axes; for example NorthEast at Velocity
                    // 12 adds 12 to X and subtracts 12 from Y.
                    if (Direction == ProjectileDirection.East
                        || Direction == ProjectileDirection.NorthEast
                        || Direction == ProjectileDirection.SouthEast)
                    {
                        X += Velocity;
                    }
                    else if (Direction == ProjectileDirection.West
                        || Direction == ProjectileDirection.NorthWest
                        || Direction == ProjectileDirection.SouthWest)
                    {
                        X -= Velocity;
                    }

                    if (Direction == ProjectileDirection.North
                        || Direction == ProjectileDirection.NorthEast
                        || Direction == ProjectileDirection.NorthWest)
                    {
                        Y -= Velocity;
                    }
                    else if (Direction == ProjectileDirection.South
                        || Direction == ProjectileDirection.SouthEast
                        || Direction == ProjectileDirection.SouthWest)
                    {
                        Y += Velocity;
                    }
                }
                else
                {
                    // A ricochet sends East shots left and up, and West shots right and up; a shot
                    // in any other direction dies at once.
                    if (Direction == ProjectileDirection.East)
                    {
                        X -= Velocity;
                        Y -= Velocity;
                    }
                    else if (Direction == ProjectileDirection.West)
                    {
                        X += Velocity;
                        Y -= Velocity;
                    }
                    else
                    {
                        IsAlive = false;
                    }
                }

                // Each direction is culled once the shot leaves the screen on its side of travel.
                if (Direction == ProjectileDirection.West && X + OffsetX + Width < 0)
                    IsAlive = false;
                else if (Direction == ProjectileDirection.East && X + OffsetX > SCREEN_WIDTH)
                    IsAlive = false;
                else if ((Direction == ProjectileDirection.South || Direction == ProjectileDirection.SouthEast || Direction == ProjectileDirection.SouthWest) && Y + OffsetY > SCREEN_HEIGHT)
                    IsAlive = false;
                else if ((Direction == ProjectileDirection.NorthWest || Direction == ProjectileDirection.North || Direction == ProjectileDirection.NorthEast) && Y +OffsetY < 0)
                    IsAlive = false;                
                else if (Ricocheting && Direction == ProjectileDirection.West && X + OffsetX > SCREEN_WIDTH)
                    IsAlive = false;
                else if (Ricocheting && Direction == ProjectileDirection.East && X + OffsetX + Width < 0)
                    IsAlive = false;

                // Parks a dead shot off screen at (-500, -500).
                if (!IsAlive)
                {
                    X = -500;
                    Y = -500;
                }

                if (GameManager.UnderWater)
                {
                    // The timer resets to 0 and drops any overshoot; with 33 ms frames it reaches
                    // 66 on the second frame, spawns a bubble at (X+10, Y-20), then starts again
                    // from 0.
                    bubbleTime += gameTime.ElapsedGameTime.Milliseconds;
                    if (bubbleTime >= bubbleTimeTotal)
                    {
                        bubbleTime = 0;
                        Bubble bubble = new Bubble();
                        bubble.Initialize(Guid.NewGuid().ToString(), X + 10, Y - 20, 1);
                        SpecialEffectHandler.OnScreenSpecialEffects.Add(bubble.ID, bubble);
                    }

                }
            }
        }

        /// <summary>
        /// Draws only live shots, from the RadShot spritesheet at the current shared animation
        /// frame, tinted by MapHandler.Hue with a top-left origin.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            if (IsAlive)
            {
                AnimationFrame animationFrame = GameManager.RadShotAnimationHelper.GetCurrentFrame();
                SpriteEffects effect = SpriteEffects.None;
                int offsetX = animationFrame.OffsetX;

                int spriteWidthOffset = 0;
                int spriteHeightOffset = 0;

                // The checks run in order, so PowerLevel 6 overrides the powered scale; a 4x3
                // source frame drawn at scale 7 becomes 28x21 px.
                int scale = 6;
                if (IsPowered)
                {
                    scale = 7;
                }
                if (PowerLevel == 6)
                {
                    scale = 8;
                }
                Rect = new Rectangle(X + OffsetX, Y + OffsetY, animationFrame.SourceRect.Width * scale, animationFrame.SourceRect.Height * scale);

                spriteBatch.Draw(
                    GameManager.RadShotSpritesheet,
                Rect,
                    animationFrame.SourceRect,
                    MapHandler.Hue,
                    0.0f,
                    new Vector2(spriteWidthOffset, spriteHeightOffset),
                    effect,
                    0.0f);
            }
        }

        /// <summary>
        /// The shot stays alive and switches to ricochet movement; Update's edge tests then retire
        /// it.
        /// </summary>
        public void Kill()
        {
            Ricocheting = true;
        }
    }
}
