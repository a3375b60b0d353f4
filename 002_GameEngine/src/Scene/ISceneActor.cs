/*
 * Hideable scene member with its own Update and Draw steps.
 */
using Microsoft.Xna.Framework;
using GameEngine.Graphics;

namespace GameEngine.Scene
{
    public interface ISceneActor : ISceneMember
    {
        bool Hidden { get; set; }
        void Update(GameTime time);
        void Draw(GraphicsManager graphics);
    }
}
