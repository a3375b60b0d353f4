/*
 * Tracks collideable entities and runs collision detection on each update. Entity-factory hooks
 * add new collideables that have geometry, pairing them with every existing dynamic one and, if
 * moveable, with every static one. Destroyed collideables are queued and purged at the start of
 * the next update. Update gets candidate pair IDs from the broadphase, runs the narrow-phase
 * algorithm for each pair's shape types, and on a hit signals the pair and fires a "COLLISION"
 * event.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;
using System.Collections.Generic;

namespace GameEngine.Physics
{
    public class CollisionManager : Manager
    {
        public event CollisionEventDelegate Collision = null;

        /// <summary>
        /// Narrow-phase algorithms keyed by a pair of shape IDs, filled in Initialize.
        /// </summary>
        private CollisionAlgorithms algorithms = new CollisionAlgorithms();
        /// <summary>
        /// Pairs of collideables that may touch, keyed by PairID; static–static pairs are never
        /// created.
        /// </summary>
        private CollisionPairs pairs = new CollisionPairs();
        /// <summary>
        /// Removal of destroyed collideables is deferred to the start of the next Update.
        /// </summary>
        private List<ICollideable> destroyedEntites = new List<ICollideable>();

        private Collideables staticCollideables = new Collideables();
        private Collideables dynamicCollideables = new Collideables();

        /// <summary>
        /// Without a broadphase no candidates are produced, so Update reports no collisions.
        /// </summary>
        private IBroadphaseCollision broadPhaseCollision = null;

        private List<PairID> candidatePairs = new List<PairID>();

        public CollisionManager(GameManager game)
            : base(game)
        {
            EntityFactory.Instance.OnCreated += new EntityFactory.EntityCreatedDelegate(EntityCreated);
            EntityFactory.Instance.OnDestroyed += new EntityFactory.EntityCreatedDelegate(EntityDestroyed);
        }

        public void SetBroadphaseCollisionDetection(IBroadphaseCollision cd)
        {
            broadPhaseCollision = cd;            
        }
        
        protected void EntityCreated(IEntity entity)
        {
            if (entity is ICollideable)
            {
                AddCollideable((ICollideable)entity);
            }
        }

        protected void EntityDestroyed(IEntity entity)
        {
            if (entity is ICollideable)
            {
                destroyedEntites.Add((ICollideable)entity);
            }
        }

        public override void Update(GameTime time)
        {
            // Clean up destroyed collideables
            foreach (ICollideable c in destroyedEntites)
            {
                staticCollideables.Remove(c);
                dynamicCollideables.Remove(c);
                if (broadPhaseCollision != null)
                    broadPhaseCollision.Remove(c);
                // Iterates over a copy of the keys so pairs can be removed mid-loop; any pair with
                // the destroyed ID in either slot is dropped.
                foreach (PairID id in new List<PairID>(pairs.Keys))
                    if (id.ID1 == c.ID || id.ID2 == c.ID)
                        pairs.Remove(id);
            }
            destroyedEntites.Clear();

            // Handle dynamic object positions
            candidatePairs.Clear();

            if (broadPhaseCollision != null)
            {
                // Only dynamic collideables are re-sorted on each update; static ones are sorted
                // once in AddCollideable.
                broadPhaseCollision.Clear();
                broadPhaseCollision.SortCollideables(dynamicCollideables, true);
                broadPhaseCollision.DetectCollisionCandidates(candidatePairs);
            }

            for (int i = 0; i < candidatePairs.Count; i++)
            {
                // Candidate IDs are looked up directly, so the broadphase must report only pairs
                // created by AddPair.
                CollisionPair pair = pairs[candidatePairs[i]];
                // Both entities must be enabled and have CheckCollision set before any
                // narrow-phase work.
                if (pair.Collideable1.Enabled && pair.Collideable2.Enabled &&
                    pair.Collideable1.CheckCollision && pair.Collideable2.CheckCollision)
                {
                    ICollisionDetectionAlgorithm alg = pair.CollisionAlgorithm;
                    ICollideable c1 = pair.Collideable1;
                    ICollideable c2 = pair.Collideable2;

                    // This would mean the geometry types doesnt have an algorithm to handle collision
                    if (alg == null)
                    {
                        // The algorithm is looked up on first check and cached on the pair; if
                        // none is registered, it stays null and the lookup repeats on later
                        // updates.
                        algorithms.TryGetValue(pair.ShapePairID, out alg);
                        if (alg == null)
                        {
                            continue;
                        }

                        // Check if the entities need to be swapped
                        pair.CollisionAlgorithm = alg;
                        // Algorithms expect one shape order, such as Sphere then Line. If a pair
                        // holds the Line first, the pair and the local copies are swapped once, so
                        // cached later updates already pass them in order.
                        if (alg.CheckTypes(c1, c2) == false)
                        {
                            Helper.Swap<ICollideable>(ref pair.Collideable1, ref pair.Collideable2);
                            Helper.Swap<ICollideable>(ref c1, ref c2);
                        }
                    }

                    // The outputs start at zero and are filled by Intersect only on a hit.
                    Vector3 point1 = new Vector3(), point2 = new Vector3(), normal = new Vector3();
                    if (alg.Intersect(c1, c2, ref point1, ref point2, ref normal) == true)
                    {
                        CollisionData data = new CollisionData()
                        {
                            Normal = normal,
                            Point1 = point1,
                            Point2 = point2
                        };
                        // The pair is signalled first; then a "COLLISION" event is fired directly
                        // with the pair and a CollisionData holding the points and normal.
                        pair.SignalCollision(point1,point2,normal);
                        Game.EventManager.TriggerEventDirect("COLLISION", new CollisionEventArgs() { Pair = pair, CollisionData = data });
                    }
                }
            }            
        }

        /// <summary>
        /// Entities without physics geometry are ignored. For example, with dynamic D1 and static
        /// S1 present, adding a moveable M creates (D1,M) and (S1,M), while adding a static S2
        /// creates only (D1,S2). No self-pair forms because the lists are walked before the new
        /// entry is added.
        /// </summary>
        public void AddCollideable(ICollideable collideable)
        {
            PhysicsGeometry geometry = collideable.PhysicsGeometry;

            if (geometry == null)
                return;
            
            foreach (ICollideable col in dynamicCollideables)
            {
                AddPair(col, collideable);
            }

            if (collideable.Moveable == true)
            {
                foreach (ICollideable col in staticCollideables)
                {
                    AddPair(col, collideable);
                }

                dynamicCollideables.Add(collideable);
            }
            else
            {
                staticCollideables.Add(collideable);

                // Set the broadphase before adding static collideables, because statics added
                // earlier are not sorted into it by this class.
                if (broadPhaseCollision != null)
                {
                    broadPhaseCollision.SortCollideableFull(collideable, false);
                }
            }
        }

        private void AddPair(ICollideable collideable1, ICollideable collideable2)
        {
            CollisionPair pair = new CollisionPair(collideable1, collideable2);
            pairs.Add(pair.PairID, pair);
        }

        /// <summary>
        /// Registers the narrow-phase algorithms, each keyed by a shape pair in a fixed order; the
        /// triangle–ray instance is shared with the heightmap–line algorithm.
        /// </summary>
        public override void Initialize()
        {
            Physics.Algorithms.TriangleRayCDA trayCDA = new Algorithms.TriangleRayCDA();
            algorithms.Add(new PairID((int)Shape.Triangle, (int)Shape.Line), trayCDA);
            algorithms.Add(new PairID((int)Shape.Hightmap, (int)Shape.Line), new Algorithms.HightmapLineCDA(trayCDA));
            algorithms.Add(new PairID((int)Shape.AABB, (int)Shape.AABB), new Algorithms.AabbAabbCDA());
            algorithms.Add(new PairID((int)Shape.Sphere, (int)Shape.Sphere), new Algorithms.SphereSphereCDA());
            algorithms.Add(new PairID((int)Shape.Sphere, (int)Shape.Line), new Algorithms.RaySphereCDA());
            algorithms.Add(new PairID((int)Shape.Hightmap, (int)Shape.Sphere), new Physics.Algorithms.HeightmapSphereCDA());  
        }
    }
}
