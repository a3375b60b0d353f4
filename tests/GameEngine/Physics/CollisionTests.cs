/*
 * Tests SphereSphereCDA's overlap check on sphere-shaped bodies placed along the X axis, checking
 * the contact points and normal it reports.
 */
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Physics.Algorithms;
using GameEngine.Physics.Geometries;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine.Physics
{
    public class CollisionTests
    {
        class Ball : Entity, ICollideable
        {
            /// <summary>
            /// The centre sits at (x, 0, 0) and the collision geometry is a sphere of the given
            /// radius.
            /// </summary>
            public Ball(float x, float radius) { BodyState.Position = new Vector3(x, 0, 0); PhysicsGeometry = new Sphere(radius); }
            public BodyState BodyState { get; } = new BodyState();
            public AxisAlignedBoundingBox AABB { get { return null; } }
            public PhysicsGeometry PhysicsGeometry { get; private set; }
            public bool Moveable { get { return true; } }
            public bool CheckCollision { get { return true; } }
            public void CollisionOccured(ICollideable other, Vector3 point1, Vector3 point2, Vector3 normal) { }
        }

        [Fact]
        public void OverlappingSpheresMeetOnTheFacingSides()
        {
            Vector3 p1 = new Vector3(), p2 = new Vector3(), normal = new Vector3();

            // With radius 2 at x=0 and x=3, the centres are 3 apart, which is less than 4, so the
            // spheres overlap. The normal points from the first centre to the second (+X), p1 is
            // the first sphere's surface point at 0+2, and p2 is the second's at 3-2.
            Assert.True(new SphereSphereCDA().Intersect(new Ball(0, 2), new Ball(3, 2), ref p1, ref p2, ref normal));
            Assert.Equal(Vector3.UnitX, normal);
            Assert.Equal(new Vector3(2, 0, 0), p1);
            Assert.Equal(new Vector3(1, 0, 0), p2);
            // With radius 1, the same 3 units apart exceeds the radius sum of 2, so there is no
            // contact.
            Assert.False(new SphereSphereCDA().Intersect(new Ball(0, 1), new Ball(3, 1), ref p1, ref p2, ref normal));
            // Spheres spawned at one spot are parted along a finite normal.
            Assert.True(new SphereSphereCDA().Intersect(new Ball(1, 1), new Ball(1, 1), ref p1, ref p2, ref normal));
            Assert.Equal(Vector3.UnitX, normal);
        }
    }
}
