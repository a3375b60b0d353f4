using GameEngine.Core;
using Microsoft.Xna.Framework;
using System;

using GameEngine.Physics.Algorithms;
namespace GameEngine.Physics
{
    /// <summary>
    /// An ordered pair of collideables. ShapePairID, built from the two shape types, can be used to
    /// pick a detection algorithm.
    /// </summary>
    public class CollisionPair
    {
        public ICollisionDetectionAlgorithm CollisionAlgorithm;
        public ICollideable Collideable1;
        public ICollideable Collideable2;
        public PairID ShapePairID;
        public PairID PairID;

        /// <summary>
        /// Constructs a new collisionpair and references both collideables.
        /// </summary>
        /// <param name="collideable1"></param>
        /// <param name="collideable2"></param>
        public CollisionPair(ICollideable collideable1, ICollideable collideable2)
        {
            this.Collideable1 = collideable1;
            this.Collideable2 = collideable2;
            this.CollisionAlgorithm = null;

            if (collideable1.PhysicsGeometry != null && collideable2.PhysicsGeometry != null)
            {
                this.ShapePairID = new PairID((int)collideable1.PhysicsGeometry.Shape, (int)collideable2.PhysicsGeometry.Shape);
            }
            else
            {
                // If either geometry is missing, the shape pair falls back to (0, 0).
                this.ShapePairID = new PairID(0, 0);
            }


            this.PairID = new PairID(collideable1.ID, collideable2.ID);

        }

        /// <summary>
        /// Signals to both collideables that a collision occured.
        /// </summary>
        public void SignalCollision(Vector3 point1, Vector3 point2, Vector3 normal)
        {
            // Both sides are told about the collision, each with the other as partner. The points
            // and the normal are passed unchanged in both calls.
            this.Collideable2.CollisionOccured(this.Collideable1, point1, point2, normal);
            this.Collideable1.CollisionOccured(this.Collideable2, point1, point2, normal);
        }


        /// <summary>
        /// Tests if the types are in the collisionpair, orderless
        /// </summary>
        public bool IsTypes(Type type1, Type type2)
        {
            // Exact runtime type match on each side; subclasses do not count.
            return (this.Collideable1.GetType() == type1 && this.Collideable2.GetType() == type2) || (this.Collideable2.GetType() == type1 && this.Collideable1.GetType() == type2);
        }

        /// <summary>
        /// Test if collideables are of two types and returns them as type1 and type2 no matter the collision pair order.
        /// </summary>
        public bool IsTypes<T1, T2>(out T1 collideable1, out T2 collideable2)
                where T1 : class
            where T2 : class
        {

            if (this.Collideable1 is T1 && this.Collideable2 is T2)
            {
                collideable1 = (T1)this.Collideable1;
                collideable2 = (T2)this.Collideable2;
                return true;
            }
            else if (this.Collideable2 is T1 && this.Collideable1 is T2)
            {
                collideable1 = (T1)this.Collideable2;
                collideable2 = (T2)this.Collideable1;
                return true;
            }

            collideable1 = null;
            collideable2 = null;
            return false;
        }




        /// <summary>
        /// Determines the relative velocity of two colliding objects. Can be used in a closing speed test.
        /// </summary>
        public static Vector3 GetRelativeVelocity(ISimulatable body1, ISimulatable body2, ref Vector3 point1, ref Vector3 point2)
        {
            Vector3 localVelBody1 = body1.BodyState.VelocityAtWorldPoint(ref point1);

            Vector3 localVelBody2;

            if (body2 != null)
            {
                localVelBody2 = body2.BodyState.VelocityAtWorldPoint(ref point2);
            }
            else
            {
                localVelBody2 = new Vector3(0, 0, 0);
            }

            Vector3 relativeVel;
            Vector3.Subtract(ref localVelBody2, ref localVelBody1, out relativeVel);
            return relativeVel;
        }

        /// <summary>
        /// Determines the denominator of an equation to compute impulse responses for constraint solving.
        /// </summary>
        public static float GetDenominator(ISimulatable body1, ISimulatable body2, ref Vector3 point1, ref Vector3 point2, ref Vector3 dir)
        {

            RigidBodyState bs1 = null;
            RigidBodyState bs2 = null;

            if (body1 != null)
            { bs1 = body1.BodyState; }

            if (body2 != null)
            { bs2 = body2.BodyState; }

            float denominator = 0;

            if (bs1 != null)
            {
                Vector3 r = point1 - bs1.Position;
                Vector3 temp1 = bs1.InverseInertia * Vector3.Cross(r, dir);

                denominator += bs1.InverseMass + Vector3.Dot(dir, Vector3.Cross(temp1, r));
            }
            if (bs2 != null)
            {
                Vector3 r = point2 - bs2.Position;

                Vector3 temp1 = bs2.InverseInertia * Vector3.Cross(r, dir);

                denominator += bs2.InverseMass + Vector3.Dot(dir, Vector3.Cross(temp1, r));
            }

            return denominator;
        }



    }
}
