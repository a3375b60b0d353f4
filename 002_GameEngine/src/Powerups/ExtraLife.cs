/*
 * Two collectible power-ups share one pattern. Initialize places the item in world coordinates and
 * sets a state on a clone of PowerUpHandler's animation helper. Update advances the animation and
 * tests the player's box against the item's box, and Draw renders the current frame relative to
 * the camera. On overlap each item marks itself collected and records its ID in
 * PowerUpHandler.CollectedPowerupIDs; both Update and Draw do nothing once IsCollected is set.
 * ExtraLife grants a life, while DashAir enables the air back dash, plays a sound and opens an
 * info box.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups
{
    public class ExtraLife : IPowerUp
    {
        private AnimationHelper animationHelper;


        public string ID { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public bool IsCollected { get; set; }

        public int SpawnOffsetX { get; set; }

        public int SpawnOffsetY { get; set; }



        public ExtraLife()
        {
            SpawnOffsetX = 20;
            SpawnOffsetY = 20;
        }

        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            ID = id;
            X = x;
            Y = y;
            // The collision box is a fixed 40 by 60 pixels starting at (X, Y), while the drawn
            // sprite takes its size from the current animation frame.
            Height = 60;
            Width = 40;

            // AnimationHelper
            animationHelper = PowerUpHandler.animationHelper.Clone();
            // The state is set on the clone, not on PowerUpHandler.animationHelper itself.
            animationHelper.SetState("OneUp");
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (!IsCollected)
            {
                AnimationFrame frame = animationHelper.GetCurrentFrame();
                var effect = SpriteEffects.None;
                int ox = frame.OffsetX;
                float px = 0;
                float py = 0;

                // Converts world to screen coordinates by subtracting the camera position, then
                // shifts by the frame's offsets plus 2 pixels down; the tint follows
                // MapHandler.Hue.
                spriteBatch.Draw(PowerUpHandler.SpriteSheet, 
                                 new Rectangle((X - (int)GameManager.camera.Position.X) + ox,
                                               (Y - (int)GameManager.camera.Position.Y) + 2 + frame.OffsetY,
                                               frame.SourceRect.Width,
                                               frame.SourceRect.Height), 
                                               frame.SourceRect, 
                                               MapHandler.Hue, 
                                               0, 
                                               new Vector2(px, py), effect, 0);
            }
        }

        public void Update(Player player, GameTime gameTime)
        {
            if (!IsCollected)
            {
                animationHelper.Update(gameTime);

                // Check collision for powerup
                Rectangle pRect = new Rectangle((int)player.Position.X - player.width/ 2 - (int)GameManager.camera.Position.X,
                                                (int)player.Position.Y - (int)GameManager.camera.Position.Y - player.height / 2,
                                                player.width, 
                                                player.height);
                // Both boxes are in screen space. The player box is centred on the player's
                // position, while the item box starts at its top-left corner. For example, a
                // player at (500, 300) with size 40 by 80 and the camera at (400, 200) gives a
                // player box starting at (80, 60).
                Rectangle puRect = new Rectangle(X - (int)GameManager.camera.Position.X,
                                                 Y - (int)GameManager.camera.Position.Y,
                                                 Width,
                                                 Height);
                if (pRect.Intersects(puRect))
                {
                    GameManager.player.AddExtraLife();
                    // Setting IsCollected stops further drawing and collision checks, and lets
                    // PowerUpHandler drop the item from its on-screen set; the stored ID records
                    // the pickup.
                    IsCollected = true;
                    PowerUpHandler.CollectedPowerupIDs.Add(ID);
                }
            }
        }
    }
    

    /// <summary>
    /// Follows the same flow as ExtraLife, with a 100 by 100 collision box and spawn offsets of -20
    /// on each axis.
    /// </summary>
    public class DashAir : IPowerUp
    {
        private AnimationHelper animationHelper;

        
        public string ID { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Height { get; set; }

        public int Width { get; set; }

        public bool IsCollected { get; set; }

        public int SpawnOffsetX { get; set; }

        public int SpawnOffsetY { get; set; }



        public DashAir()
        {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }

        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight)
        {
            ID = id;
            X = x;
            Y = y;
            Height = 100;
            Width = 100;

            // AnimationHelper
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Dash_Air");
        }

        public void Draw(SpriteBatch spriteBatch)
        {   
            if (!IsCollected)
            {
                AnimationFrame frame = animationHelper.GetCurrentFrame();
                var effect = SpriteEffects.None;
                int ox = frame.OffsetX;
                float px = 0;
                float py = 0;
                
                spriteBatch.Draw(PowerUpHandler.SpriteSheet, new Rectangle((X - (int)GameManager.camera.Position.X) + ox,
                                                                           (Y - (int)GameManager.camera.Position.Y) + 2 + frame.OffsetY,
                                                                            frame.SourceRect.Width,
                                                                            frame.SourceRect.Height), frame.SourceRect, MapHandler.Hue, 0, new Vector2(px, py), effect, 0);
            }
        }

        public void Update(Player player, GameTime gameTime)
        {
            if (!IsCollected)
            {
                animationHelper.Update(gameTime);

                // Check collision for powerup
                Rectangle pRect = new Rectangle((int)player.Position.X - player.width/ 2 - (int)GameManager.camera.Position.X,
                                                (int)player.Position.Y - (int)GameManager.camera.Position.Y - player.height / 2,
                                                player.width, 
                                                player.height);
                Rectangle puRect = new Rectangle(X - (int)GameManager.camera.Position.X,
                                                 Y - (int)GameManager.camera.Position.Y,
                                                 Width,
                                                 Height);
                if (pRect.Intersects(puRect))
                {
                    // Enables the ability both in GameManager and on the player passed in, then
                    // shows the air back dash text from PowerUpHandler.
                    GameEngine.Sounds.SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);
                    GameManager.PlayerDashAirEnabled = true;
                    player.DashAirEnabled = true;
                    IsCollected = true;
                    PowerUpHandler.CollectedPowerupIDs.Add(ID);
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpAirBackDash);
                }
            }
        }
    }
}
