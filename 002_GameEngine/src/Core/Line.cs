using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    /// <summary>
    /// A line segment to draw, from Start to End.
    /// </summary>
    public struct Line
    {
        public Vector3 Start;
        public Vector3 End;

        public Line(Vector3 start, Vector3 end)
        {
            Start = start;
            End = end;
        }

        /// <summary>
        /// Unit vector from Start towards End.
        /// </summary>
        public Vector3 Direction
        {
            get { return Vector3.Normalize(End - Start); }
        }
    }
}
