// Stand-in for the Farseer Physics Engine 3.x (2D physics; no package of it is served here): only the members the game calls.
using System;
using System.Collections.Generic;
using FarseerPhysics.Collision;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics.Contacts;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics
{
    public enum BodyType { Static, Kinematic, Dynamic }
    public delegate bool OnCollisionEventHandler(Fixture fixtureA, Fixture fixtureB, Contact contact);
    public delegate void OnSeparationEventHandler(Fixture fixtureA, Fixture fixtureB);
    public delegate float RayCastCallback(Fixture fixture, Vector2 point, Vector2 normal, float fraction);

    public class World
    {
        public Vector2 Gravity { get; set; }
        internal readonly List<Body> Bodies = new List<Body>();
        public World(Vector2 gravity) { Gravity = gravity; }
        public void Step(float dt) { throw new NotImplementedException(); }
        public void RayCast(RayCastCallback callback, Vector2 point1, Vector2 point2) { throw new NotImplementedException(); }
    }

    public class Body : IDisposable
    {
        public World World { get; internal set; }
        public Vector2 Position { get; set; }
        public Vector2 LinearVelocity { get; set; }
        public float Rotation { get; set; }
        public float Friction { get; set; }
        public float Restitution { get; set; }
        public float Inertia { get; set; }
        public BodyType BodyType { get; set; }
        public bool IgnoreGravity { get; set; }
        public bool Awake { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool FixedRotation { get; set; }
        public object UserData { get; set; }
        public short CollisionGroup { set { foreach (Fixture f in FixtureList) f.CollisionGroup = value; } }
        public List<Fixture> FixtureList { get; } = new List<Fixture>();
        public OnCollisionEventHandler OnCollision;
        public OnSeparationEventHandler OnSeparation;
        public void ResetDynamics() { LinearVelocity = Vector2.Zero; }
        public void ApplyForce(Vector2 force) { throw new NotImplementedException(); }
        public void ApplyForce(Vector2 force, Vector2 point) { ApplyForce(force); }
        public void ApplyLinearImpulse(Vector2 impulse) { throw new NotImplementedException(); }
        public void ApplyLinearImpulse(ref Vector2 impulse) { ApplyLinearImpulse(impulse); }
        public void ApplyLinearImpulse(Vector2 impulse, Vector2 point) { ApplyLinearImpulse(impulse); }
        public void SetTransform(ref Vector2 position, float rotation) { Position = position; Rotation = rotation; }
        public void Dispose() { World?.Bodies.Remove(this); }
    }

    public class Fixture
    {
        public Body Body { get; internal set; }
        public Shape Shape { get; internal set; }
        public short CollisionGroup { get; set; }
    }
}

namespace FarseerPhysics.Dynamics.Contacts
{
    public class Contact { public Manifold Manifold; }
}

namespace FarseerPhysics.Collision
{
    public struct Manifold { public Vector2 LocalNormal; }
}

namespace FarseerPhysics.Collision.Shapes
{
    public abstract class Shape { }
    public class PolygonShape : Shape { public Vertices Vertices { get; internal set; } = new Vertices(); }
}

namespace FarseerPhysics.Common
{
    public class Vertices : List<Vector2> { }
}

namespace FarseerPhysics.Common.PolygonManipulation
{
    public static class SimplifyTools
    {
        public static Vertices CollinearSimplify(Vertices vertices) { throw new NotImplementedException(); }
    }
}

namespace FarseerPhysics.Factories
{
    using FarseerPhysics.Dynamics;
    public static class BodyFactory
    {
        public static Body CreateBody(World world) { throw new NotImplementedException(); }
        public static Body CreateRectangle(World world, float width, float height, float density) { throw new NotImplementedException(); }
        public static Body CreateRectangle(World world, float width, float height, float density, object userData) { throw new NotImplementedException(); }
        public static Body CreateCircle(World world, float radius, float density) { throw new NotImplementedException(); }
        public static Body CreateLoopShape(World world, Vertices vertices, Vector2 position) { throw new NotImplementedException(); }
    }
}

// Namespaces that the game's files import and use nothing from.
namespace FarseerPhysics { }
namespace FarseerPhysics.Common.Decomposition { }
namespace FarseerPhysics.Common.PhysicsLogic { }
namespace FarseerPhysics.Controllers { }
namespace FarseerPhysics.DebugView { }
namespace FarseerPhysics.DebugViews { }
namespace FarseerPhysics.DebugViewXNA { }
namespace FarseerPhysics.Dynamics.Joints { }
namespace FarseerPhysics.SamplesFramework { }
namespace FarseerPhysics.TestBed.Tests { }
