/*
 * Content reader that builds HeightmapMesh instances through the generic GameContentReader.
 */
using GameEngine.Physics;
using GameEngine.ContentPipeline;

namespace GameEngine.Graphics
{
    public class HeightmapMeshReader
        : GameContentReader<HeightmapMesh>
    {
    }
}
