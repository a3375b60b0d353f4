/*
 * Defines a collectible powerup: Initialize sets its id, position and tile size, and each frame
 * Update receives the player so the item can check for pickup and set IsCollected, while Draw
 * renders it.
 */
using Microsoft.Xna.Framework.Audio;

namespace GameEngine.Powerups
{
    public interface IPowerUp
    {
        string ID { get; set; }
        int X { get; set; }
        int Y { get; set; }
        int Height { get; set; }
        int Width { get; set; }
        bool IsCollected { get; set; }
        int SpawnOffsetX { get; set; }
        int SpawnOffsetY { get; set; }
        void Initialize(string id, int x, int y, int tileWidth, int tileHeight);
        void Draw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        void Update(Player player, Microsoft.Xna.Framework.GameTime gameTime);
    }
}
