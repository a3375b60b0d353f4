using System;
using System.Collections.Generic;
using GameEngine.ContentPipeline;
using GameEngine.Core;
using GameEngine.Physics.Geometries;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Physics
{
    /// <summary>
    /// return a heightmap geometry for a sample.
    /// It can answer the hightfield if a point is within it's boundingbox
    /// It can also return the height and normal for a given position on the heightfield
    /// Heightmap is used on Terrains.
    /// </summary>
    public class Heightmap : PhysicsGeometry, IContentReader
    {
        /// <summary>
        /// Columns are the first array dimension and rows the second. Both are only valid after
        /// Read has filled the grid.
        /// </summary>
        public int NumColumns { get { return heights.GetLength(0); } }

        public int NumRows { get { return heights.GetLength(1); } }

        public float Width { get { return heightmapWidth; } }

        public float Height { get { return heightmapHeight; } }

        public Vector3 Position
        {
            get { return heightmapPosition; }
        }
        public BoundingBox AABB
        {
            get;
            private set;
        }

        private float[,] heights;
        public GameEngine.Core.VertexList points = new GameEngine.Core.VertexList();
        public GameEngine.Core.IndexList indices = new GameEngine.Core.IndexList();
        private Vector3[,] normals;
        private float terrainScale;
        private Vector3 heightmapPosition;
        private float heightmapWidth;
        private float heightmapHeight;
        private Dictionary<FragmentID, Triangle[]> triangles;

        public Heightmap()
            : base(Shape.Hightmap)
        {
        }

        /// <summary>
        /// Dictionary key for one grid cell. Column 2, row 3 hashes to 2 * 29 + 3 = 61.
        /// </summary>
        private struct FragmentID : IEquatable<FragmentID>
        {
            public int column;
            public int row;

            public override int GetHashCode()
            {
                return column.GetHashCode() * 29 + row.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (!(obj is FragmentID))
                {
                    return false;
                }

                FragmentID other = (FragmentID)obj;
                return this.Equals(other);
            }

            public bool Equals(FragmentID other)
            {
                return this.column == other.column && this.row == other.row;
            }
        }

        /// <summary>
        /// Read Heightmap from a Content Pipeline.
        /// </summary>
        /// <param name="input">Input Stream</param>
        public void Read(ContentReader input)
        {
            // The read order must match the content writer: scale, column count, row count, then
            // all heights, then all normals, each column by column.
            terrainScale = input.ReadSingle();
            int cols = input.ReadInt32();
            int rows = input.ReadInt32();
            heights = new float[cols, rows];
            normals = new Vector3[cols, rows];

            // Read in the heights and record the min and max height, we will need this for the bounding box
            float min = float.PositiveInfinity;
            float max = float.NegativeInfinity;
            for (int i = 0; i < cols; ++i)
            {
                for (int j = 0; j < rows; ++j)
                {
                    float height = input.ReadSingle();
                    if (height > max)
                    {
                        max = height;
                    }
                    if (height < min)
                    {
                        min = height;
                    }
                    heights[i, j] = height;
                }
            }

            // Read in the normals
            for (int i = 0; i < cols; ++i)
            {
                for (int j = 0; j < rows; ++j)
                {
                    normals[i, j] = input.ReadVector3();
                }
            }

            // The grid spans one cell fewer than its sample count. For example, 257 columns at
            // scale 2 give a width of 512.
            heightmapWidth = (heights.GetLength(0) - 1) * terrainScale;
            heightmapHeight = (heights.GetLength(1) - 1) * terrainScale;

            //we need heightmap position to be relative to world position
            //the heightmap is centered around (0,0)
            heightmapPosition.X = -heightmapWidth / 2f;
            heightmapPosition.Z = -heightmapHeight / 2f;

            // Initialize triangle fragments
            triangles = new Dictionary<FragmentID, Triangle[]>(NumColumns * NumRows);
            for (int i = 0; i <= NumColumns; ++i)
            {
                for (int j = 0; j <= NumRows; ++j)
                {
                    // Each cell is split along its a-c diagonal into two triangles, and both keep
                    // the same winding.
                    Vector3 a = HeightmapVertex(i, j);
                    Vector3 b = HeightmapVertex(i + 1, j);
                    Vector3 c = HeightmapVertex(i + 1, j + 1);
                    Vector3 d = HeightmapVertex(i, j + 1);
                    Triangle[] ts = new Triangle[] { new Triangle(c, b, a), new Triangle(d, c, a) };
                    triangles.Add(new FragmentID { column = i, row = j }, ts);
                }
            }

            // Calculate bounding box, this is simply (0, min, 0) -> (terrain_width, max, terrain_height) where
            // min and max are the extreme values that we just read out of the heightmap
            AABB = new BoundingBox(new Vector3(0.0f, min, 0.0f), new Vector3(heightmapWidth, max, heightmapHeight));
        }

        /// <summary>
        /// The comparisons are strict, so a point exactly on an edge counts as off the heightmap.
        /// </summary>
        public bool IsOnHeightmap(ref Vector3 position)
        {
            Vector3 p = position - heightmapPosition;
            return (p.X > 0 && p.X < heightmapWidth && p.Z > 0 && p.Z < heightmapHeight);
        }

        /// <summary>
        /// Keeps the point at least border units inside each edge. Y is left untouched.
        /// </summary>
        public void ClampToHeightmap(ref Vector3 position, float border)
        {
            //convert position to relative position
            Vector3 p = position - heightmapPosition;
            p.X = MathHelper.Clamp(p.X, border, heightmapWidth - border);
            p.Z = MathHelper.Clamp(p.Z, border, heightmapHeight - border);
            //conver position back to world position
            position = p + heightmapPosition;
        }

        /// <summary>
        /// Always returns true. Floor and ceiling widen the range so that partly covered cells are
        /// included. Indices are clamped to [0, count - 1].
        /// </summary>
        public bool PatchUnderAABB(ref Vector3 min, ref Vector3 max, out int uMin, out int uMax, out int vMin, out int vMax)
        {
            Vector3 temp = WorldToHeightmap(ref min);
            Vector3 temp2 = WorldToHeightmap(ref max);
            uMin = (int)Math.Floor(temp.X);
            uMax = (int)Math.Ceiling(temp2.X);
            vMin = (int)Math.Floor(temp.Z);
            vMax = (int)Math.Ceiling(temp2.Z);

            return true;
        }

        /// <summary>
        /// get triangles that are under the given AABB
        /// </summary>
        public void TrianglesUnderAABB(ref Vector3 min, ref Vector3 max, ref List<Triangle> result)
        {
            //the area of the heightmap to collect triangles
            int vMin;
            int vMax;
            int uMin;
            int uMax;
            PatchUnderAABB(ref min, ref max, out uMin, out uMax, out vMin, out vMax);
            // Upper bounds are exclusive. A u range from 3.2 to 5.7 becomes 3..6 and visits cells
            // 3, 4 and 5.
            for (int i = uMin; i < uMax; ++i)
            {
                for (int j = vMin; j < vMax; ++j)
                {
                    Triangle[] tt;
                    // Cells without an entry are skipped.
                    if (triangles.TryGetValue(new FragmentID { column = i, row = j }, out tt))
                    {
                        result.Add(tt[0]);
                        result.Add(tt[1]);
                    }
                }
            }
        }

        /// <summary>
        /// convert point to index space of heightmap
        /// </summary>
        protected Vector3 WorldToHeightmap(ref Vector3 point)
        {
            Vector3 tmp = point - heightmapPosition;
            float u = (tmp.X / terrainScale);
            float v = (tmp.Z / terrainScale);

            // Clamping keeps indices inside the grid for points that lie off the heightmap.
            u = MathHelper.Clamp(u, 0.0f, (float)(NumColumns - 1));
            v = MathHelper.Clamp(v, 0.0f, (float)(NumRows - 1));

            // Y is passed through in world units, not scaled.
            return new Vector3(u, point.Y, v);
        }

        public Vector3 HeightmapVertex(int column, int row)
        {
            // Indices outside the grid yield a zero vector instead of throwing.
            if (column < 0 || column >= NumColumns || row < 0 || row >= NumRows) return new Vector3();
            float height = heights[column, row];
            return new Vector3(column * terrainScale, height, row * terrainScale) + heightmapPosition;
        }

        public bool GetHeightAndNormal(Vector3 position, out float height, out Vector3 normal)
        {
            // Transform from terrain space to "height map" space
            Vector3 newPos = position - heightmapPosition;

            // Get the column and row we are in
            int col = (int)(newPos.X / terrainScale);
            int row = (int)(newPos.Z / terrainScale);

            // Normal and default height
            normal = new Vector3();
            height = 0.0f;

            // A cell needs a neighbour at col + 1 and row + 1, so the last column and row start no
            // cell.
            if (col < 0 || (col + 1) >= NumColumns || row < 0 || (row + 1) >= NumRows)
            {
                return false;
            }

            // Get the row and column fraction
            float stepx = (newPos.X % terrainScale) / terrainScale;
            float stepy = (newPos.Z % terrainScale) / terrainScale;

            // Height interpolation
            // Interpolate between the 4 points using the row and column fraction: NW, NE, SW, SE
            float height1 = MathHelper.Lerp(heights[col, row], heights[col + 1, row], stepx);
            float height2 = MathHelper.Lerp(heights[col, row + 1], heights[col + 1, row + 1], stepx);
            height = MathHelper.Lerp(height1, height2, stepy);

            // Normal interpolation
            Vector3 normal1 = Vector3.Lerp(normals[col, row], normals[col + 1, row], stepx);
            Vector3 normal2 = Vector3.Lerp(normals[col, row + 1], normals[col + 1, row + 1], stepx);
            normal = Vector3.Lerp(normal1, normal2, stepy);
            // Lerping unit normals shortens them, so the result is renormalized.
            Vector3.Normalize(ref normal, out normal);
            return true;
        }
    }
}
