using Microsoft.Xna.Framework.Content;

using GameEngine.Graphics;
using GameEngine.ContentPipeline;
using GameEngine.Core;


namespace GameEngine.Graphics
{
    /// <summary>
    /// Reads a Mesh content item from binary format.
    /// </summary>
    public class MeshReader : GameContentReader<Mesh>
    {
    }
}
