/*
 * Builds a UV sphere of radius 1 as indexed geometry with color, texture coordinates and normals.
 * CreateDrawbleSphere walks rings from the top pole (phi 0, y = 1) down to the bottom (phi = pi),
 * placing slices + 1 vertices on each ring so the seam vertex repeats with u = 1. It fills the
 * vertex and index arrays in the same loop and wraps both in an IndexedGeometryPart. Draw renders
 * an instance's own geometry as a triangle list.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.VertexFormats;
namespace GameEngine.Graphics.Drawables
{
    public class Sphere
        : IDrawableGeometry
    {
        protected VertexDeclaration _VertexDeclaration;
        private PrimitiveType _PrimitiveType = PrimitiveType.TriangleList;
        protected IndexedGeometry _Geometry;

        public int PrimitiveCount { get; private set; }
        public int VertexCount { get; private set; }
        public int VertexOffset { get; private set; }
        public int IndexOffset { get; private set; }
        public int VertexStride
        {
            get { return VertexDeclaration.VertexStride; }
        }
        public VertexDeclaration VertexDeclaration { get { return _VertexDeclaration; } }

        public static IndexedGeometryPart CreateDrawbleSphere(IGraphicsTools tools, ushort stacks, ushort slices, Color color)
        {
            VertexDeclaration vd = tools.GetVertexDeclaration(typeof(VertexPositionColorTextureNormal));

            // Create the sphere vertices.
            int vertexCount = (stacks + 1) * (slices + 1);
            // Six indices, two triangles, for each of the slices + 1 vertices on stacks rings; 2
            // stacks and 4 slices give 60 indices and 15 vertices. Indices are ushort, so vertex
            // numbers must stay below 65536.
            int indexCount = (3 * stacks) * (slices + 1) * 2;
            ushort[] inds = new ushort[indexCount];

            VertexPositionColorTextureNormal[] verts = new VertexPositionColorTextureNormal[vertexCount];

            // Start from the top of the sphere and incrementally add rings until we get to the bottom
            float phiStep = MathHelper.Pi / stacks;
            float thetaStep = MathHelper.TwoPi / slices;

            int count = 0;
            int inc = 0;
            ushort ind = 0;
            for (int i = 0; i < stacks + 1; i++)
            {
                float phi = i * phiStep;
                float sinphi = (float)Math.Sin(phi);
                float cosphi = (float)Math.Cos(phi);

                // For each stack ring, build an array of all the vertices around it
                for (int j = 0; j < slices + 1; j++)
                {
                    float theta = j * thetaStep;
                    float sinthetha = (float)Math.Sin(theta);
                    float costhetha = (float)Math.Cos(theta);

                    // Spherical to Cartesian with y up: at theta 0 a point lies in the +Z half, at
                    // theta pi/2 in the +X half.
                    float x = sinphi * sinthetha;
                    float y = cosphi;
                    float z = sinphi * costhetha;

                    verts[count].Position = new Vector3(x, y, z);
                    verts[count].Normal = Vector3.Normalize(new Vector3(x, y, z));
                    verts[count].Color = color;
                    // u runs from 0 to 1 around each ring and v from 0 to 1 from top to bottom.
                    verts[count].TexCoords = new Vector2((float)j / (float)slices, (float)i / (float)stacks);
                    count++;

                    // Only ring stacks - 1 is skipped, which leaves exactly stacks rings of six
                    // indices each and fills the array to indexCount.
                    if (i != stacks - 1)
                    {
                        inds[inc++] = (ushort)(ind + (slices + 1));
                        inds[inc++] = (ushort)(ind + 1);
                        inds[inc++] = ind;
                        inds[inc++] = (ushort)(ind + slices);
                        inds[inc++] = (ushort)(ind + (slices + 1));
                        inds[inc++] = ind;
                        ind++;
                    }
                }
            }

            IndexedGeometry geo = new IndexedGeometry(tools.Device, indexCount, vd, vertexCount);
            geo.AppendData(verts, inds);
            // The primitive count is the triangle count, indexCount / 3: 20 in the 2-stack,
            // 4-slice example.
            IndexedGeometryPart drawable = new IndexedGeometryPart(geo, vertexCount, indexCount / 3, vd);

            return drawable;
        }

        public void Draw(GraphicsDevice device)
        {
            _Geometry.SetSource(device, this.VertexStride);
            // Draws PrimitiveCount triangles over VertexCount vertices, starting at offset 0 of
            // the bound buffers.
            device.DrawIndexedPrimitives(this._PrimitiveType, 0, 0, VertexCount, 0, PrimitiveCount);
        }

        public void GetVertices<T>(out T[] data) where T : struct
        {
            data = null;
        }
    }
}
