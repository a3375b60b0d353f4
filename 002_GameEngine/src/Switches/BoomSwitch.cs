/*
 * Implements a switch that, while idle, sparkles at random intervals and checks whether the
 * player's bullets or live bombs touch it. A hit turns the switch on and starts the tile
 * destruction sequence for its AffectedTiles. Initialize must run before Draw or Update, because
 * it loads the DestroySwitch sprite sheet and animation helper clone from SwitchHandler. Update
 * advances the animation every frame but runs sparkles and hit tests only in the idle state, so a
 * switch that is on no longer reacts.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Switches
{
    public class BoomSwitch : ISwitch
    {
        private Texture2D spriteSheet;
        public AnimationHelper animationHelper;
        /// <summary>
        /// Milliseconds gathered since the last sparkle and compared against sparkleTimeTotal; the
        /// first sparkle fires after 50 ms, and later gaps are random.
        /// </summary>
        private int sparkleTime = 0;
        private int sparkleTimeTotal = 50;

        private Guid id;
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        private bool isDead;
        public bool IsDead
        {
            get { return isDead; }
            set { isDead = value; }
        }

        private Vector2 position;
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        private List<Vector2> affectedTiles;
        public List<Vector2> AffectedTiles
        {
            get { return affectedTiles; }
            set { affectedTiles = value; }
        }

        private SwitchState state;
        public SwitchState State
        {
            get { return state; }
            set { state = value; }
        }

        public void Initialize(Guid id, Vector2 position, List<Vector2> affectedTiles)
        {
            this.IsDead = false;
            this.ID = id;
            this.Position = position;
            this.AffectedTiles = affectedTiles;
            // Starting idle enables the sparkle timer and the bullet and bomb checks in Update.
            this.State = SwitchState.idle;
            this.spriteSheet = SwitchHandler.SwitchGraphics["DestroySwitch"];
            this.animationHelper = SwitchHandler.AnimationHelpers["DestroySwitch"].Clone();
        }



        public void Draw(SpriteBatch spriteBatch)
        {
            AnimationFrame frame = animationHelper.GetCurrentFrame();
            int x = frame.OffsetX;
            SpriteEffects effect = SpriteEffects.None;


            int originX = frame.SourceRect.Width / 2;
            int originY = frame.SourceRect.Height / 2;

            // Frame offsets are multiplied by four to match the four-times drawn size, so an
            // OffsetX of 2 shifts the sprite 8 pixels.
            spriteBatch.Draw(spriteSheet,
                                new Rectangle((int)this.Position.X + (x * 4) - (int)GameManager.camera.Position.X,
                                        (int)this.Position.Y + (frame.OffsetY * 4) - (int)GameManager.camera.Position.Y,
                                        frame.SourceRect.Width * 4, frame.SourceRect.Height * 4),
                                frame.SourceRect,
                                MapHandler.Hue,
                                0.0f,
                                new Vector2(originX, originY),
                                effect,
                                0.0f);


        }

        public void Update(GameTime gameTime)
        {

            this.animationHelper.Update(gameTime);

            if (this.State == SwitchState.idle)
            {

                sparkleTime += gameTime.ElapsedGameTime.Milliseconds;
                if (sparkleTime >= sparkleTimeTotal)
                {
                    sparkleTime = 0;
                    // Random.Next excludes its upper bound, so the next gap falls between 200 and
                    // 1399 ms.
                    sparkleTimeTotal = GameManager.random.Next(200, 1400);

                    // Each offset falls between -30 and 29 pixels, scattering the sparkle light
                    // around the switch position.
                    int xOffset = GameManager.random.Next(-30, 30);
                    int yOffset = GameManager.random.Next(-30, 30);

                    var effect = new SpecialEffects.RichochetLight();
                    effect.Initialize(Guid.NewGuid().ToString(), (int)this.Position.X + xOffset, (int)this.Position.Y + yOffset, 1);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(effect.ID, effect);
                }

                AnimationFrame frame = this.animationHelper.GetCurrentFrame();
                // The hit box uses the same scaled size as Draw and is moved 40 pixels left and 32
                // pixels up from the offset position. For example, at Position (100,100) with zero
                // offsets it starts at (60,68).
                Rectangle switchRect = new Rectangle((int)this.Position.X + (frame.OffsetX * 4) - 40,
                                                      (int)this.Position.Y + 8 + (frame.OffsetY * 4) - 40,
                                                      frame.SourceRect.Width * 4, frame.SourceRect.Height * 4);
                // One rectangle is reused for every bullet and bomb, with its fields overwritten
                // before each intersection test.
                Rectangle bulletRect = new Rectangle();
                foreach (var bullet in GameManager.player.Bullets)
                {
                    bulletRect.X = bullet.X;
                    bulletRect.Y = bullet.Y;
                    bulletRect.Height = bullet.Height;
                    bulletRect.Width = bullet.Width;

                    // State is not rechecked inside the loop, so each overlapping bullet in the
                    // same frame calls StartDestroyTilesSequence again with the same ID.
                    if (switchRect.Intersects(bulletRect))
                    {
                        this.State = SwitchState.on;
                        this.animationHelper.SetState("on");
                        GameManager.StartDestroyTilesSequence(this.ID.ToString(), this.AffectedTiles);
                    }
                }

                // Bombs are still tested after a bullet hit in this frame, because the idle check
                // happens only once, before both loops.
                foreach (var bomb in GameManager.player.Bombs)
                {
                    if (bomb.IsAlive)
                    {
                        // Bomb positions come from the physics body, converted to display units,
                        // and the box is moved 20 pixels up and left of that point.
                        bulletRect.X = (int)ConvertUnits.ToDisplayUnits(bomb.body.Position.X) - 20;
                        bulletRect.Y = (int)ConvertUnits.ToDisplayUnits(bomb.body.Position.Y) - 20;
                        bulletRect.Height = bomb.Height;
                        bulletRect.Width = bomb.Width;

                        if (switchRect.Intersects(bulletRect))
                        {
                            // A bomb is killed on contact, whereas bullets that hit the switch are
                            // not removed in this code.
                            bomb.Kill();
                            this.State = SwitchState.on;
                            this.animationHelper.SetState("on");
                            GameManager.StartDestroyTilesSequence(this.ID.ToString(), this.AffectedTiles);
                        }
                    }
                }
            }
        }
    }
}
