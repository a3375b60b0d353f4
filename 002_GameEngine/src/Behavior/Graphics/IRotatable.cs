/*
 * Rotates by either a matrix or a quaternion, each passed by reference.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public interface IRotatable
    {
        void Rotate(ref Matrix rotation);
        void Rotate(ref Quaternion rotation);
    }
}
