/*
 * Defines the kinds of scrap drop and the contract a scrap object follows: Initialize places it,
 * Drop releases it, then Update and Draw run each frame while IsActive holds, and Dispose releases
 * its resources.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using GameEngine.Powerups;

namespace GameEngine.Enemies.Scrap
{
    public enum ScrapType
    {
        None,
        Health,
        HealthAlways,
        SmallScrap,
        LargeScrap,
        BossScrap
    }

    public interface IScrap
    {
        bool IsActive { get; set; }

        void Initialize(float x, float y);
        int GetX();
        int GetY();
        void Drop();
        void Update(GameTime gameTime);
        void Draw(SpriteBatch spritebatch);
        void Dispose();
    }
}
