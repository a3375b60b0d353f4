/*
 * A mesh that also carries a Heightmap, read from the content stream ahead of the ordinary mesh
 * data.
 */
using System.Collections.Generic;
using GameEngine.Physics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Resources;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics
{
    public class HeightmapMesh
        : Mesh
    {
        public Heightmap Heightmap
        {
            get;
            private set;
        }

        public HeightmapMesh(IndexedGeometry geometry, List<IMeshPart> meshSubsets)
            : base(geometry, meshSubsets) { }

        public HeightmapMesh() :
            base() { }

        public override void Read(ContentReader input)
        {
            // Order matters: the heightmap object must come before the vertex and index buffers in
            // the stream. Both constructors leave Heightmap null.
            Heightmap = input.ReadObject<Heightmap>();
            base.Read(input);
        }
    }

    
}
