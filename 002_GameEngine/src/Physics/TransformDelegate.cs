/*
 * Callback receiving a transform matrix by reference, so it can change it.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Physics
{
    public delegate void TransformDelegate(ref Matrix Transform);
}
