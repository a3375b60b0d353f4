/*
 * Defines a short-lived visual effect that Update advances each frame until it sets IsDead. One
 * Draw overload uses positions as given; the other also takes the camera position so world
 * positions can be turned into screen positions.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using GameEngine.Powerups;
using System.Xml.Linq;

namespace GameEngine.SpecialEffects
{
    public interface ISpecialEffect
    {
        string ID { get; set; }
        int X { get; set; }
        int Y { get; set; }
        int Direction { get; set; }
        bool IsDead { get; set; }

        void Initialize(string id, int x, int y, int direction);
        void Draw(SpriteBatch spriteBatch);
        void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition);
        void Update(GameTime gameTime);

        
    }
}
