/*
 * Represents a collectible jet-pack pickup drawn from the shared power-up sprite sheet. Initialize
 * sets its position and a fixed-size box and clones its own animation. Update animates it and
 * tests the player's box for overlap. On contact, Update enables the jet pack both globally and on
 * the player, records the ID as collected and opens the matching info box. Draw and Update do
 * nothing once the pickup is collected.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups
{
    public class JetPack : IPowerUp
    {

        /// <summary>
        /// Each pickup gets a clone, so changing its state does not affect the shared helper.
        /// </summary>
        private AnimationHelper animationHelper;

        #region [ IPowerUp Properties ]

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

        private int _Height;
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        private int _Width;
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        private bool _IsCollected;
        public bool IsCollected
        {
            get { return _IsCollected; }
            set { _IsCollected = value; }
        }

        private int _SpawnOffsetX;
        public int SpawnOffsetX
        {
            get { return _SpawnOffsetX; }
            set { _SpawnOffsetX = value; }
        }

        private int _SpawnOffsetY;
        public int SpawnOffsetY
        {
            get { return _SpawnOffsetY; }
            set { _SpawnOffsetY = value; }
        }
        #endregion

        /// <summary>
        /// Spawn offsets are set here, before Initialize.
        /// </summary>
        public JetPack()
        {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            ID = id;
            X = x;
            Y = y;
            // The overlap box is a fixed 100 by 100 pixels.
            Height = 100;
            Width = 100;

            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Jet_Pack");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (!IsCollected)
            {
                SpriteEffects spriteEffect = new SpriteEffects();

                AnimationFrame frame = animationHelper.GetCurrentFrame();

                int offSetX = frame.OffsetX;

                int originX = 0, originY = 0;
                // The origin is zero, so X and Y are the sprite's top-left corner, shifted by the
                // frame offsets plus 2 pixels down. The sprite is drawn at its source size.
                spriteBatch.Draw(PowerUpHandler.SpriteSheet, new Rectangle(X - (int)GameManager.camera.Position.X + offSetX, Y - (int)GameManager.camera.Position.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height), frame.SourceRect, MapHandler.Hue, 0, new Vector2(originX, originY), spriteEffect, 0);
            }
        }

        public void Update(Player player, GameTime gameTime)
        {
            if(!IsCollected)
            {
                animationHelper.Update(gameTime);

                // Both rectangles subtract the camera position, so the overlap result matches a
                // world-space test. The player rectangle is centred on the player's position.
                Rectangle playerRect = new Rectangle((int)player.Position.X - (int)player.width / 2 - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - (int)player.height / 2, (int)player.width, (int)player.height);
                Rectangle Rect = new Rectangle(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y, Width, Height);
                if (playerRect.Intersects(Rect))
                {
                    GameEngine.Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);
                    // The global flag is the one saved and restored by the storage code, while the
                    // player field takes effect right away.
                    GameManager.PlayerJetPackEnabled = true;
                    player.JetPackEnabled = true;
                    IsCollected = true;
                    // Records the ID in the handler's collected list so the pickup can be tracked
                    // as already taken.
                    PowerUpHandler.CollectedPowerupIDs.Add(ID);
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpJetpack);
                }
            }
        }

    }
}
