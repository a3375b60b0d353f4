/*
 * A pickup that enables the player's dash-slide ability on contact. Initialize assigns the
 * position, a fixed 100x100 hit box and a cloned animation, and it must come before Update or
 * Draw. Update advances that animation and checks overlap each frame. On a hit it plays a sound,
 * sets DashSlideEnabled, records the ID as collected and shows the slide info box. Setting
 * IsCollected makes later Update and Draw calls return at once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Sounds;

namespace GameEngine.Powerups {
    public class DashSlide : IPowerUp {
        AnimationHelper animationHelper;
        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool IsCollected { get; set; }
        public int SpawnOffsetX { get; set; }
        public int SpawnOffsetY { get; set; }

        public DashSlide() {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) { 

            ID = id;
            X = x;
            Y = y;
            Height = 100;
            Width = 100;
            animationHelper = PowerUpHandler.animationHelper.Clone();
            // The clone is switched to the dash-slide state; Draw takes the current frame from it.
            animationHelper.SetState("Dash_Slide");
        }
        public void Draw(SpriteBatch spriteBatch) {
            if (IsCollected)
                return;

            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int horizontalOffset = frame.OffsetX;
            int img_width = 0;
            int img_height = 0;

            // With a zero origin the frame is drawn top-left anchored: position minus camera, plus
            // the frame offsets, plus 2 pixels down.
            spriteBatch.Draw(PowerUpHandler.SpriteSheet, new Rectangle(X - (int)GameManager.camera.Position.X + horizontalOffset, Y - (int)GameManager.camera.Position.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                frame.SourceRect, MapHandler.Hue, 0.0f, new Vector2(img_width, img_height), spriteEffects, 0f);
        }
        public void Update(Player player, GameTime gameTime) {
            if (IsCollected)
                return;

            animationHelper.Update(gameTime);

            // Position is the player's centre, so half the width and height are taken off. The
            // same camera shift is applied to both boxes, so it cancels out of the test.
            Rectangle playerRectangle = new Rectangle((int)player.Position.X - (player.width / 2) - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - (player.height / 2), player.width, player.height);
            Rectangle collectibleRectangle = new Rectangle(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y, Width, Height);

            bool collected = playerRectangle.Intersects(collectibleRectangle);
            // Hit boxes that only touch along an edge don't count as intersecting.
            if (collected) {
                SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);
                player.DashSlideEnabled = true;
                // The early returns at the top of Update and Draw depend on this flag, so the
                // ability is granted only once.
                IsCollected = true;
                PowerUpHandler.CollectedPowerupIDs.Add(ID);

                GameManager.InitializeInfoBox(PowerUpHandler.PowerUpSlide);
            }
        }
    }
}
