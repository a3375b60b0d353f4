/*
 * A node of the world-map graph: it holds a position, links to neighbouring waypoints in four
 * directions and an InvokeWayPoint callback, plus selection, level, unlock and completion flags.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.WorldMap
{
    public class WayPoint
    {
        public InvokeWayPoint InvokeMethod;
        /// <summary>
        /// Neighbour links default to null until something outside this class assigns them.
        /// </summary>
        public WayPoint UpWayPoint;
        public WayPoint DownWayPoint;
        public WayPoint RightWayPoint;
        public WayPoint LeftWayPoint;
        public Vector2 Position = Vector2.Zero;

        public bool Selected = false;
        public string Name = string.Empty;

        public bool IsLevelNode = false;

        public Vector2 NameOffset = Vector2.Zero;

        public bool Unlocked = false;
        public bool Completed = false;

        /// <summary>
        /// Only the position and callback are set here, so all links start null and all flags start
        /// false.
        /// </summary>
        public WayPoint(Vector2 position, InvokeWayPoint method)
        {
            InvokeMethod = method;

            Position = position;
        }
    }
}
