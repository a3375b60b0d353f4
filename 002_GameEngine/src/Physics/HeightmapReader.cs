/*
 * Generic content reader specialized to load Heightmap assets from the pipeline.
 */
using GameEngine.ContentPipeline;

namespace GameEngine.Physics
{
    public class HeightmapReader : GameContentReader<Heightmap>
    {
    }
}
