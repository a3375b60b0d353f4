using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    /// <summary>
    /// List of vertex positions.
    /// </summary>
    public class VertexList : List<Vector3>
    {
    }
}
