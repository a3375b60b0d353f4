/*
 * An IPowerUp with no effect: Initialize only marks it collected, and Draw and Update have empty
 * bodies.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Powerups {
    public class NoPowerUp : IPowerUp {
        #region === IPowerUp members ===
        public string ID            { get; set; }
        public    int X             { get; set; }
        public    int Y             { get; set; }
        public    int Height        { get; set; }
        public    int Width         { get; set; }
        public   bool IsCollected   { get; set; }
        public    int SpawnOffsetX  { get; set; }
        public    int SpawnOffsetY  { get; set; }

        /// <summary>
        /// All arguments are ignored, so ID stays null and the position, size and spawn offsets
        /// stay 0.
        /// </summary>
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) {
            this.IsCollected = true;
        }

        public void Draw(SpriteBatch spriteBatch) {
        }

        public void Update(Player player, GameTime gameTime) {
        }
        #endregion
    }
}
