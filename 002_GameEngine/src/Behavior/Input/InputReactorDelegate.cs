/*
 * Input handler called with the frame time, answering with a NodeStatus.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Behavior.Input
{
    public delegate NodeStatus InputReactorDelegate(GameTime gameTime);
}
