using System.Collections.Generic;

namespace GameEngine.Core
{
    /// <summary>
    /// List of vertex indices.
    /// </summary>
    public class IndexList : List<int>
    {
    }
}
