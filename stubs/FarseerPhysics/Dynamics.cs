// Stand-in for the Farseer Physics Engine 3.x (2D physics; no package of it is served here): World, Body and
// Fixture of FarseerPhysics.Dynamics, with only the members the game calls. A plain engine written from the
// game's callers: gravity, forces, impulses and velocity move dynamic bodies in World.Step; overlapping fixtures
// raise OnCollision when they start touching (a false answer cancels the response for that step) and OnSeparation
// when they part; dynamic bodies are pushed out of the others; RayCast reports the fixtures a segment hits,
// nearest first. No rotation dynamics and no joints.
using System;
using System.Collections.Generic;
using FarseerPhysics.Collision;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Dynamics.Contacts;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics
{
    public enum BodyType { Static, Dynamic }
    /// <summary>fixtureA is the fixture of the body whose handler runs, fixtureB the one it touches.</summary>
    public delegate bool OnCollisionEventHandler(Fixture fixtureA, Fixture fixtureB, Contact contact);
    public delegate void OnSeparationEventHandler(Fixture fixtureA, Fixture fixtureB);
    /// <summary>Return -1 to ignore this fixture, 0 to end the cast, a fraction to clip the ray there, 1 to go on.</summary>
    public delegate float RayCastCallback(Fixture fixture, Vector2 point, Vector2 normal, float fraction);

    public class World
    {
        /// <summary>Fixtures closer than this count as touching, so a body resting on another keeps its contact.</summary>
        internal const float Skin = 0.005f;
        /// <summary>The most a body moves in one sub-step, so that fast bodies don't pass through thin ones.</summary>
        const float MaxMove = 0.1f;

        public Vector2 Gravity { get; set; }
        internal readonly List<Body> Bodies = new List<Body>();
        // Pairs of fixture children that touched (and were let collide) at the last sub-step.
        readonly Dictionary<(Fixture, Fixture, int, int), bool> touching = new Dictionary<(Fixture, Fixture, int, int), bool>();

        public World(Vector2 gravity) { Gravity = gravity; }

        public void Step(float dt)
        {
            Body[] bodies = Bodies.ToArray();
            float move = 0;
            foreach (Body b in bodies)
                if (b.Moves)
                {
                    b.LinearVelocity += ((b.IgnoreGravity || b.BodyType != BodyType.Dynamic ? Vector2.Zero : Gravity) + b.Force * b.InvMass) * dt;
                    b.Force = Vector2.Zero;
                    move = Math.Max(move, b.LinearVelocity.Length() * dt);
                }
            int steps = Math.Min(8, Math.Max(1, (int)Math.Ceiling(move / MaxMove)));
            for (int s = 0; s < steps; s++)
            {
                foreach (Body b in bodies)
                    if (b.Moves && b.World == this) b.Position += b.LinearVelocity * (dt / steps);
                Collide(bodies);
            }
        }

        void Collide(Body[] bodies)
        {
            var seen = new HashSet<(Fixture, Fixture, int, int)>();
            // Each body's pieces (per fixture) and bounds; found again for a body when it is pushed.
            int n = bodies.Length;
            var pieces = new Piece[n][][];
            var min = new Vector2[n];
            var max = new Vector2[n];
            var order = new List<int>();
            for (int i = 0; i < n; i++)
                if (bodies[i].InWorld(this))
                {
                    Place(bodies[i], out pieces[i], out min[i], out max[i]);
                    order.Add(i);
                }
            // Sweep along X: only bodies whose bounds (grown by MaxMove) meet are tried.
            order.Sort((x, y) => min[x].X.CompareTo(min[y].X));
            for (int oi = 0; oi < order.Count; oi++)
                for (int oj = oi + 1; oj < order.Count && min[order[oj]].X <= max[order[oi]].X + 2 * MaxMove; oj++)
                {
                    // The pair keeps the world's order, so its contacts are known again at the next step.
                    int i = Math.Min(order[oi], order[oj]), j = Math.Max(order[oi], order[oj]);
                    Body a = bodies[i], b = bodies[j];
                    if (!a.InWorld(this) || !b.InWorld(this) || !(a.Pushed || b.Pushed)) continue;
                    if (min[i].Y > max[j].Y + 2 * MaxMove || min[j].Y > max[i].Y + 2 * MaxMove) continue;
                    for (int fi = 0; fi < pieces[i].Length; fi++)
                        for (int fj = 0; fj < pieces[j].Length; fj++)
                        {
                            if (fi >= a.FixtureList.Count || fj >= b.FixtureList.Count) continue;
                            Fixture fa = a.FixtureList[fi], fb = b.FixtureList[fj];
                            for (int ca = 0; ca < pieces[i][fi].Length; ca++)
                                for (int cb = 0; cb < pieces[j][fj].Length; cb++)
                                {
                                    if (!a.InWorld(this) || !b.InWorld(this)) continue;
                                    Vector2 normal; float depth;
                                    if (!Piece.Collide(pieces[i][fi][ca], pieces[j][fj][cb], out normal, out depth)) continue;
                                    var key = (fa, fb, ca, cb);
                                    seen.Add(key);
                                    if (!touching.ContainsKey(key))
                                    {
                                        // Each side hears of it with its own fixture first and the normal pointing at itself.
                                        bool enabled = true;
                                        if (a.OnCollision != null) enabled &= a.OnCollision(fa, fb, new Contact(normal));
                                        if (b.OnCollision != null) enabled &= b.OnCollision(fb, fa, new Contact(-normal));
                                        if (!enabled) continue;
                                        touching[key] = true;
                                    }
                                    if (!a.InWorld(this) || !b.InWorld(this)) continue;
                                    Resolve(a, b, normal, depth);
                                    if (a.Pushed) Place(a, out pieces[i], out min[i], out max[i]);
                                    if (b.Pushed) Place(b, out pieces[j], out min[j], out max[j]);
                                    if (fi >= pieces[i].Length || fj >= pieces[j].Length) break;
                                }
                        }
                }
            foreach (var key in new List<(Fixture, Fixture, int, int)>(touching.Keys))
                if (!seen.Contains(key))
                {
                    touching.Remove(key);
                    Body a = key.Item1.Body, b = key.Item2.Body;
                    if (a.OnSeparation != null) a.OnSeparation(key.Item1, key.Item2);
                    if (b.OnSeparation != null) b.OnSeparation(key.Item2, key.Item1);
                }
        }

        static void Place(Body body, out Piece[][] pieces, out Vector2 min, out Vector2 max)
        {
            pieces = new Piece[body.FixtureList.Count][];
            min = new Vector2(float.MaxValue); max = new Vector2(float.MinValue);
            for (int f = 0; f < pieces.Length; f++)
            {
                pieces[f] = body.FixtureList[f].Shape.Pieces(body);
                foreach (Piece p in pieces[f]) { min = Vector2.Min(min, p.Min); max = Vector2.Max(max, p.Max); }
            }
        }

        /// <summary>Pushes a out of b along normal (which points from b to a) and takes out the closing speed, with
        /// restitution and friction.</summary>
        static void Resolve(Body a, Body b, Vector2 normal, float depth)
        {
            float ia = a.InvMass, ib = b.InvMass, sum = ia + ib;
            if (sum == 0) return;
            if (depth > 0)
            {
                a.Position += normal * (depth * ia / sum);
                b.Position -= normal * (depth * ib / sum);
            }
            Vector2 rel = a.LinearVelocity - b.LinearVelocity;
            float vn = Vector2.Dot(rel, normal);
            if (vn >= 0) return;
            float e = -vn > 1f ? Math.Max(a.Restitution, b.Restitution) : 0;
            float jn = -(1 + e) * vn / sum;
            Vector2 tangent = rel - vn * normal;
            float vt = tangent.Length();
            Vector2 impulse = normal * jn;
            if (vt > 0)
            {
                float mu = (float)Math.Sqrt(a.Friction * b.Friction);
                impulse -= tangent / vt * Math.Min(vt / sum, mu * jn);
            }
            a.LinearVelocity += impulse * ia;
            b.LinearVelocity -= impulse * ib;
        }

        public void RayCast(RayCastCallback callback, Vector2 point1, Vector2 point2)
        {
            var hits = new List<(Fixture fixture, Vector2 normal, float fraction)>();
            foreach (Body b in Bodies)
            {
                if (!b.Enabled) continue;
                foreach (Fixture f in b.FixtureList)
                    foreach (Piece p in f.Shape.Pieces(b))
                    {
                        Vector2 normal; float fraction;
                        if (p.RayCast(point1, point2, out normal, out fraction)) hits.Add((f, normal, fraction));
                    }
            }
            hits.Sort((x, y) => x.fraction.CompareTo(y.fraction));
            float max = 1;
            foreach (var h in hits)
            {
                if (h.fraction > max) break;
                float r = callback(h.fixture, point1 + (point2 - point1) * h.fraction, h.normal, h.fraction);
                if (r == 0) return;
                if (r > 0) max = Math.Min(max, r);
            }
        }
    }

    public class Body : IDisposable
    {
        /// <summary>Friction of a body the game gives none (the level's solids).</summary>
        internal const float DefaultFriction = 0.1f;

        Vector2 velocity;
        bool awake = true;

        internal Body(World world) { World = world; world.Bodies.Add(this); }

        public World World { get; internal set; }
        public Vector2 Position { get; set; }
        public float Rotation { get; set; }
        public float Friction { get; set; } = DefaultFriction;
        public float Restitution { get; set; }
        public float Inertia { get; set; }
        public BodyType BodyType { get; set; }
        public bool IgnoreGravity { get; set; }
        public bool Enabled { get; set; } = true;
        public bool FixedRotation { get; set; }
        public short CollisionGroup { set { foreach (Fixture f in FixtureList) f.CollisionGroup = value; } }
        public List<Fixture> FixtureList { get; } = new List<Fixture>();
        public OnCollisionEventHandler OnCollision;
        public OnSeparationEventHandler OnSeparation;

        internal float Mass;
        internal float InvMass { get { return BodyType == BodyType.Dynamic && Mass > 0 ? 1f / Mass : 0; } }
        internal Vector2 Force;
        internal bool InWorld(World world) { return World == world && Enabled; }
        /// <summary>Moved by the world: awake and not static.</summary>
        internal bool Moves { get { return Enabled && awake && BodyType != BodyType.Static; } }
        /// <summary>Pushed out of others, asleep or not (a sleeping body moved by the game still meets what it
        /// is moved into).</summary>
        internal bool Pushed { get { return Enabled && BodyType == BodyType.Dynamic; } }

        public Vector2 LinearVelocity
        {
            get { return velocity; }
            set { velocity = value; if (value != Vector2.Zero) awake = true; }
        }

        /// <summary>A sleeping body is not moved by its velocity, gravity or forces; a push wakes it.</summary>
        public bool Awake
        {
            get { return awake; }
            set { awake = value; if (!value) { velocity = Vector2.Zero; Force = Vector2.Zero; } }
        }

        public void ResetDynamics() { velocity = Vector2.Zero; Force = Vector2.Zero; }
        public void ApplyForce(Vector2 force) { Force += force; awake = true; }
        public void ApplyForce(Vector2 force, Vector2 point) { ApplyForce(force); }
        public void ApplyLinearImpulse(Vector2 impulse) { velocity += impulse * InvMass; awake = true; }
        public void ApplyLinearImpulse(ref Vector2 impulse) { ApplyLinearImpulse(impulse); }
        public void ApplyLinearImpulse(Vector2 impulse, Vector2 point) { ApplyLinearImpulse(impulse); }
        public void SetTransform(ref Vector2 position, float rotation) { Position = position; Rotation = rotation; }
        public void Dispose() { World?.Bodies.Remove(this); World = null; }

        internal Fixture Attach(Shape shape, float density)
        {
            var f = new Fixture { Body = this, Shape = shape };
            FixtureList.Add(f);
            Mass += density * shape.Area;
            return f;
        }
    }

    public class Fixture
    {
        public Body Body { get; internal set; }
        public Shape Shape { get; internal set; }
        public short CollisionGroup { get; set; }
    }
}
