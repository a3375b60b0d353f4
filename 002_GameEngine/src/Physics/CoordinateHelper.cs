/*
 * Converts between physics world units and screen pixels at a fixed scale of 100 pixels per unit.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Physics
{
    public static class CoordinateHelper
    {
        public const float unitToPixel = 100f;
        /// <summary>
        /// This is the reciprocal of unitToPixel, so a world point (1.5, 2) maps to (150, 200)
        /// pixels and back.
        /// </summary>
        public const float pixelToUnit = 0.01f;

        public static Vector2 ToScreen(Vector2 worldCoordinates)
        {
            return worldCoordinates * unitToPixel;
        }

        public static Vector2 ToWorld(Vector2 screenCoordinates)
        {
            return screenCoordinates * pixelToUnit;
        }
    }
}
