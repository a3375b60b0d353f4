using Microsoft.Xna.Framework;
using GameEngine.Physics;

namespace GameEngine
{
    /// <summary>
    /// Converts between the physics world's units and screen pixels, at the scale of CoordinateHelper.
    /// </summary>
    public static class ConvertUnits
    {
        public static float ToDisplayUnits(float simUnits) { return simUnits * CoordinateHelper.unitToPixel; }
        public static Vector2 ToDisplayUnits(Vector2 simUnits) { return simUnits * CoordinateHelper.unitToPixel; }
        public static float ToSimUnits(float displayUnits) { return displayUnits * CoordinateHelper.pixelToUnit; }
        public static float ToSimUnits(int displayUnits) { return displayUnits * CoordinateHelper.pixelToUnit; }
        public static Vector2 ToSimUnits(Vector2 displayUnits) { return displayUnits * CoordinateHelper.pixelToUnit; }
    }
}
