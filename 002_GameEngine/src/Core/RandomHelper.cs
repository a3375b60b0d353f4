using System;

namespace GameEngine.Core
{
    /// <summary>
    /// One random source shared by the engine and the game.
    /// </summary>
    public static class RandomHelper
    {
        public static Random Random = new Random();

        /// <summary>
        /// A uniform value in [min, max).
        /// </summary>
        public static float Between(float min, float max)
        {
            return min + (float)Random.NextDouble() * (max - min);
        }
    }
}
