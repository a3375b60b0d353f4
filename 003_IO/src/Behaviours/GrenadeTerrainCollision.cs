#region using statements

using System;

using Microsoft.Xna.Framework;

using GameEngine;
using GameEngine.Core;
using GameEngine.Scene;
using GameEngine.Physics;
using GameEngine.Behavior.Physics;

using IO.Entities;
using IO.Actors;

#endregion

namespace IO.Behaviours
{
    public class GrenadeTerrainCollision :
        CollisionResponder<Grenade, Terrain>
    {
        private float elasticity = 0.2f;
        private float staticFriction = 0.5f;
        private float dynamicFriction = 0.5f;

        public override void OnCollision(Grenade grenade, Terrain enemy, CollisionData collisionData)
        {
            Vector3 relVel = CollisionPair.GetRelativeVelocity(grenade, null,
                ref collisionData.Point1, ref collisionData.Point2);
            float relNormalVel;
            Vector3.Dot(ref collisionData.Normal, ref relVel, out relNormalVel);

            // The terrain is passed as null, so only the grenade's mass and inertia enter the
            // denominator.
            float impulseDenom = CollisionPair.GetDenominator(
                grenade, null, ref collisionData.Point1, ref collisionData.Point2,
                ref collisionData.Normal);

            float penetrationDepth =
                Vector3.Dot(collisionData.Point2 - collisionData.Point1,
                collisionData.Normal);

            // Turns penetration into a corrective impulse that removes 30% of the depth per second
            // of frame time. With 16 ms frames and a depth of 0.1 that is 0.3 / 0.016 * 0.1 =
            // 1.875. A frame of 0 ms divides by zero.
            float penetrationImpulse =
                0.3f / (Game.GameTime.ElapsedGameTime.Milliseconds / 1000.0f) *
                penetrationDepth;

            float impulseNum = relNormalVel + elasticity * relNormalVel;
            impulseNum += penetrationImpulse;
            impulseNum /= impulseDenom;

            Vector3 normalImpulse = collisionData.Normal * impulseNum;
            grenade.BodyState.ApplyWorldImpulse(ref collisionData.Point1, ref normalImpulse);

            //Tangent impulse

            float staticFrictionForce = staticFriction * Math.Abs(impulseNum);

            // The tangent is the direction of the sliding part of the relative velocity. When
            // there is no sliding there is no tangent and no friction is applied.
            Vector3 tangent = relVel - relNormalVel * collisionData.Normal;
            if (tangent.LengthSquared() == 0f)
                return;
            tangent.Normalize();

            float relTangentVel = Vector3.Dot(tangent, relVel);

            float tangentImpluseDenom = impulseDenom;

            float tangentImpulseNum = relTangentVel / tangentImpluseDenom;

            // Friction is clamped so it never pushes the wrong way and never goes past the static
            // limit. Below that limit the dynamic coefficient sets the amount. Both limits take the
            // size of the normal impulse, which is negative when the normal points into the terrain.
            if (tangentImpulseNum < 0)
                tangentImpulseNum = 0;
            else if (tangentImpulseNum > staticFrictionForce)
                tangentImpulseNum = staticFrictionForce;
            else
                tangentImpulseNum = dynamicFriction * Math.Abs(impulseNum);

            Vector3 tangentImpulse = tangent * tangentImpulseNum;
            grenade.BodyState.ApplyWorldImpulse(ref collisionData.Point1,
                ref tangentImpulse);
        }
    }
}
