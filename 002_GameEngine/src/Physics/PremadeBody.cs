/*
 * Wraps a dynamic Farseer rectangle that waits off-world at (-999, -999) with gravity ignored
 * until claimed; the constructor and Reset both restore that idle state.
 */
using Microsoft.Xna.Framework;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Factories;

namespace GameEngine.Physics
{
    public class PremadeBody
    {
        public Body body { get; set; }
        public bool InUse = false;

        public PremadeBody(int width, int height, int mass, short collisionGroup, float restitution, float friction)
        {
            InUse = false;
            body = BodyFactory.CreateRectangle(GameManager.world, ConvertUnits.ToSimUnits(width), ConvertUnits.ToSimUnits(height), mass);
            body.BodyType = BodyType.Dynamic;
            body.CollisionGroup = collisionGroup;
            body.Restitution = restitution;
            body.Friction = friction;
            body.Position = new Vector2(-999, -999);
            body.OnCollision += new OnCollisionEventHandler(OnBodyCollision);
            body.IgnoreGravity = true;
        }

        public void Reset()
        {
            InUse = false;
            body.IgnoreGravity = true;
            body.Position = new Vector2(-999, -999);
            // Zeroing velocity keeps a reused body from carrying motion from its last use.
            body.LinearVelocity = Vector2.Zero;
        }

        public bool OnBodyCollision(Fixture fix1, Fixture fix2, Contact contact)
        {
            // Returning false cancels the contact, so two fixtures that both have positive
            // collision groups pass through each other, while a zero or negative group collides
            // normally.
            if (fix1.CollisionGroup > 0 && fix2.CollisionGroup > 0)
                return false;
            else
                return true;
        }

    }
}
