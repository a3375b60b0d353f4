/*
 * Performs broadphase collision on a uniform 2D grid over the X and Z plane, centred on the
 * origin. Collideables are sorted into cells as static or dynamic according to their axis-aligned
 * boxes. DetectCollisionCandidates then pairs dynamic objects with each other and with static
 * objects that share a cell. Clear empties only the dynamic lists, so static objects stay until
 * Remove takes them out, while dynamic ones are sorted in again after each Clear. Cells are
 * numbered row by row as x + y * columns.
 */
using System;
using Microsoft.Xna.Framework;

using M = System.Math;
using System.Collections.Generic;

using Primitives = GameEngine.Physics.Geometries;
using GameEngine.Core;

namespace GameEngine.Physics
{
    public class SpatialHashing : IBroadphaseCollision
    {
        /// <summary>
        /// World position of the grid's lowest corner; subtracting it turns world X and Z into grid
        /// offsets that are non-negative inside the scene.
        /// </summary>
        protected Vector2 gridPosition;
        protected int rows;
        protected int columns;

        /// <summary>
        /// Each cell keeps static and dynamic objects apart, so pairs made only of static objects
        /// are never generated.
        /// </summary>
        struct Bucket
        {
            public Collideables StaticCollideables;
            public Collideables DynamicCollideables;
        };
        Bucket[] buckets;
        

        /// <summary>
        /// These defaults are replaced in the constructor, which rounds the scene size up to whole
        /// cells.
        /// </summary>
        protected int sceneWidth = 1024;
        protected int sceneHeight = 1024;
        protected int cellSize = 64;


        public SpatialHashing(int sceneWidth, int sceneHeight, int cellSize)
        {
            // Rounded up so the grid covers the whole scene; for example, width 1000 with cell
            // size 64 gives 16 columns and an actual width of 1024.
            columns = (int)M.Ceiling((double)sceneWidth / (double)cellSize);
            rows = (int)M.Ceiling((double)sceneHeight / (double)cellSize);

            this.sceneWidth = columns * cellSize;
            this.sceneHeight = rows * cellSize;
            this.cellSize = cellSize;

            // Centres the grid on the origin; for example, a scene 1024 wide spans X from -512 to
            // 512.
            gridPosition = new Vector2(-this.sceneWidth / 2f, -this.sceneHeight / 2f);

            buckets = new Bucket[columns * rows];

            // Every cell gets its own lists up front, so later lookups need no null checks.
            for (int i = 0; i < columns * rows; i++)
            {
                buckets[i] = new Bucket
                {
                    StaticCollideables = new Collideables(),
                    DynamicCollideables = new Collideables()
                };
            }
        }

        public void SortCollideablesSimple(Collideables collideables, bool dynamic)
        {
            // Disabled objects are skipped and are not added to any cell.
            for (int i = 0; i < collideables.Count; i++)
            {
                ICollideable collideable = collideables[i];
                if (!collideable.Enabled)
                    continue;
                SortCollideableSimple(collideable, dynamic);
            }
        }
        /// <summary>
        /// Uses the same corner-based placement as SortCollideablesSimple.
        /// </summary>
        public void SortCollideables(Collideables collideables, bool dynamic)
        {
            for (int i = 0; i < collideables.Count; i++)
            {
                ICollideable collideable = collideables[i];
                if (!collideable.Enabled)
                    continue;
                SortCollideableSimple(collideable, dynamic);
            }
        }


        /// <summary>
        /// The Contains checks keep a pair that is found in several shared cells from being added
        /// twice, relying on PairID equality; each check scans the whole candidate list.
        /// </summary>
        public void DetectCollisionCandidates(List<PairID> candidates)
        {
            for (int index = 0; index < rows * columns; index++)
            {
                var bucket = buckets[index];
                // A cell without dynamic objects yields no pairs, since static objects are never
                // paired with each other.
                if (bucket.DynamicCollideables.Count == 0) continue;
                for (int i = 0; i < bucket.DynamicCollideables.Count; i++)
                {
                    ICollideable a = bucket.DynamicCollideables[i];
                    // j starts after i, so each dynamic pair in a cell is visited once and no
                    // object is paired with itself.
                    for (int j = i + 1; j < bucket.DynamicCollideables.Count; j++)
                    {
                        ICollideable b = bucket.DynamicCollideables[j];
                        PairID id = new PairID(a.ID, b.ID);
                        if (!candidates.Contains(id))
                        {
                            candidates.Add(id);
                        }
                    }

                    for (int j = 0; j < bucket.StaticCollideables.Count; j++)
                    {
                        ICollideable b = bucket.StaticCollideables[j];
                        PairID id = new PairID(a.ID, b.ID);
                        if (!candidates.Contains(id))
                        {
                            candidates.Add(id);
                        }
                    }
                }

            }
        }

        public void Clear()
        {
            // The static lists are kept, so static objects need not be sorted again each step.
            for (int i = 0; i < rows * columns; i++)
            {
                buckets[i].DynamicCollideables.Clear();
            }
        }
        /// <summary>
        /// Takes the object out of every cell, static ones included.
        /// </summary>
        public void Remove(ICollideable collideable)
        {
            for (int i = 0; i < rows * columns; i++)
            {
                buckets[i].StaticCollideables.Remove(collideable);
                buckets[i].DynamicCollideables.Remove(collideable);
            }
        }
        /// <summary>
        /// Places the object in the cells under the four X and Z corners of its box, and corners
        /// outside the grid are dropped. For a box larger than a cell, cells between the corners
        /// get no entry; SortCollideableFull fills every covered cell.
        /// </summary>
        protected void SortCollideableSimple(ICollideable collideable, bool dynamic)
        {
            Primitives.AxisAlignedBoundingBox aabb = collideable.AABB;
            if (aabb == null)
                return;
            Vector3 pos = collideable.BodyState.Position;
            // The box is relative to the body, so the body's position is added; Y is left out
            // because the grid lies on X and Z.
            Vector2 min = new Vector2(aabb.Min.X + pos.X, aabb.Min.Z + pos.Z);
            Vector2 max = new Vector2(aabb.Max.X + pos.X, aabb.Max.Z + pos.Z);

            AddToBucket(min, collideable, dynamic);
            AddToBucket(new Vector2(max.X, min.Y), collideable, dynamic);
            AddToBucket(max, collideable, dynamic);
            AddToBucket(new Vector2(min.X, max.Y), collideable, dynamic);


        }
        
        public void SortCollideableFull(ICollideable collideable, bool dynamic)
        {
            if (!collideable.Enabled)
                return;
            Primitives.AxisAlignedBoundingBox aabb = collideable.AABB;
            if (aabb == null)
                return;
            Vector3 pos = collideable.BodyState.Position;


            Vector2 min = new Vector2(aabb.Min.X + pos.X, aabb.Min.Z + pos.Z);
            Vector2 max = new Vector2(aabb.Max.X + pos.X, aabb.Max.Z + pos.Z);
            // Converts the corners to cell coordinates; for example, with the grid origin at -512
            // and cells of 64, X = -500 gives cell floor(12 / 64) = 0.
            GetGridPosition(ref min, out min);
            GetGridPosition(ref max, out max);

            // Every cell from the minimum corner to the maximum corner is filled, both ends
            // included.
            for (int x = (int)min.X; x <= (int)max.X; x++)
            {
                for (int y = (int)min.Y; y <= (int)max.Y; y++)
                {
                    AddToBucket(x + y * columns, collideable, dynamic);
                }
            }
        }

        private void GetGridPosition(ref Vector2 position, out Vector2 result)
        {
            Vector2 pos = position - gridPosition;
            result = new Vector2((float)M.Floor(pos.X / (float)cellSize),
                (float)M.Floor(pos.Y / (float)cellSize));
        }
        /// <summary>
        /// For example, with the origin at (-512, -512) and cells of 64, world (100, -300) gives x
        /// = floor(612 / 64) = 9 and y = floor(212 / 64) = 3, so the bucket is 9 + 3 * columns.
        /// </summary>
        private int GetBucketID(ref Vector2 worldPosition)
        {
            Vector2 position = worldPosition - gridPosition;
            int x = (int)M.Floor((position.X / (float)cellSize));
            int y = (int)M.Floor((position.Y / (float)cellSize));
            return (x + (y * columns));
        }
        private void AddToBucket(Vector2 worldPosition, ICollideable collideable, bool dynamic)
        {
            int index = GetBucketID(ref worldPosition);
            AddToBucket(index, collideable, dynamic);
        }
        private void AddToBucket(int bucketID, ICollideable collideable, bool dynamic)
        {
            // Indices outside the grid are dropped, so any part of an object beyond the scene is
            // not tracked.
            if (bucketID < 0 || bucketID >= (rows * columns))
                return;

            var bucket = buckets[bucketID];
            if (dynamic)
            {
                // Keeps an object from appearing twice in one cell when several of its corners or
                // cells map there.
                if (!bucket.DynamicCollideables.Contains(collideable))
                {
                    bucket.DynamicCollideables.Add(collideable);
                }
            }
            else
            {
                if (!bucket.StaticCollideables.Contains(collideable))
                {
                    bucket.StaticCollideables.Add(collideable);
                }
            }
        } 
    }
}
