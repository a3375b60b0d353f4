/*
 * Runs a switch that starts a tile-building sequence when shot. Initialize takes its sprite sheet
 * and a cloned animation from SwitchHandler and sets the state to idle. While idle, Update tests
 * the player's bullets against the current frame. Draw renders that frame at four times scale,
 * centred on Position relative to the camera. Once the state is on, Update only advances the
 * animation.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Switches
{
    public class BuildSwitch : ISwitch
    {
        private Texture2D spriteSheet;
        private AnimationHelper animationHelper;

        public Guid ID { get; set; }
        public bool IsDead { get; set; }
        public Vector2 Position { get; set; }
        public List<Vector2> AffectedTiles { get; set; }
        public SwitchState State { get; set; }

        public void Initialize(Guid id, Vector2 position, List<Vector2> affectedTiles)
        {
            IsDead = false;
            ID = id;
            Position = position;
            AffectedTiles = affectedTiles;

            State = SwitchState.idle;

            spriteSheet = SwitchHandler.SwitchGraphics["BuildSwitch"];
            // The clone keeps this switch's animation state separate from the shared template.
            animationHelper = SwitchHandler.AnimationHelpers["BuildSwitch"].Clone();
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            AnimationFrame currentFrame = animationHelper.GetCurrentFrame();

            SpriteEffects spriteEffect = SpriteEffects.None;

            int xOffset = currentFrame.OffsetX;

            // Center of origin, half
            int originX = currentFrame.SourceRect.Width / 2;
            int originY = currentFrame.SourceRect.Height / 2;

            // Pass in hue
            spriteBatch.Draw(spriteSheet,
                new Rectangle((int)Position.X + xOffset * 4 - (int)GameManager.camera.Position.X, (int)Position.Y + currentFrame.OffsetY * 4 - (int)GameManager.camera.Position.Y,
                            currentFrame.SourceRect.Width * 4, currentFrame.SourceRect.Height * 4), currentFrame.SourceRect, MapHandler.Hue, 0f, new Vector2(originX, originY), spriteEffect, 0f);
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            // Only an idle switch checks for hits, so once it is on it ignores bullets in later
            // frames.
            if (State == SwitchState.idle)
            {
                // Check collisions with auto shot
                AnimationFrame currentFrame = animationHelper.GetCurrentFrame();

                // The hit box is in world space, with frame offsets scaled by 4 and shifted 8
                // down; for example, Position (100,200), offset (1,2) and a 10x12 frame give
                // (104,216,40,48).
                Rectangle switchCollision = new Rectangle((int)Position.X + currentFrame.OffsetX * 4, (int)Position.Y + 8 + currentFrame.OffsetY * 4, 
                    currentFrame.SourceRect.Width * 4, currentFrame.SourceRect.Height * 4);
                Rectangle bulletCollision = new Rectangle();

                foreach (Bullet b in GameManager.player.Bullets)
                {
                    bulletCollision.X = b.X;
                    bulletCollision.Y = b.Y;
                    bulletCollision.Height = b.Height;
                    bulletCollision.Width = b.Width;

                    if (switchCollision.Intersects(bulletCollision))
                    {
                        State = SwitchState.on;
                        animationHelper.SetState("on");
                        // The switch Guid, as a string, and its affected tiles are handed to
                        // GameManager to run the build.
                        GameManager.StartBuildTilesSequence(ID.ToString(), AffectedTiles);
                    }
                }
            }
        }
    }
}
