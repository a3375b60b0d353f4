/*
 * The three light kinds: point, directional and spot.
 */
namespace GameEngine.Graphics
{
    public enum LightType
    {
        Point,
        Directional,
        Spot
    }
}
