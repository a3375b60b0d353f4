/*
 * Maps a start value, a target value and a normalized time to a result.
 */
namespace GameEngine.Behavior.Graphics
{
    public delegate float InterpolateDelegate(float start, float target,float normalizedTime);
}
