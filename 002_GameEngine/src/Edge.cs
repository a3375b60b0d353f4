/*
 * Holds a line segment as two 2D points with settable ends, built either empty or from a start and
 * an end.
 */
using Microsoft.Xna.Framework;


namespace GameEngine
{
    public class Edge
    {
        //Vertex 1
        private Vector2 _EdgeStart;
        public Vector2 EdgeStart
        {
            get { return _EdgeStart; }
            set { _EdgeStart = value; }
        }

        //Vertex 2
        private Vector2 _EdgeEnd;
        public Vector2 EdgeEnd
        {
            get { return _EdgeEnd; }
            set { _EdgeEnd = value; }
        }

        /// <summary>
        /// Leaves both ends at the zero vector until they are assigned.
        /// </summary>
        public Edge()
        {

        }

        public Edge(Vector2 start, Vector2 end)
        {
            EdgeStart = start;
            EdgeEnd = end;
        }
    }
}
