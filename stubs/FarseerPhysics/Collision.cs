// Stand-in for the Farseer Physics Engine 3.x (2D physics; no package of it is served here): the shapes, contact,
// manifold, Vertices and SimplifyTools the game calls, and the overlap and ray tests the stand-in World uses
// (separating axes on convex polygons, circles and the edges of loop shapes).
using System;
using System.Collections.Generic;
using FarseerPhysics.Common;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Contacts
{
    using FarseerPhysics.Collision;
    public class Contact
    {
        public Manifold Manifold;
        internal Contact(Vector2 normal) { Manifold.LocalNormal = normal; }
    }
}

namespace FarseerPhysics.Collision
{
    /// <summary>LocalNormal: unit normal of the contact, pointing from the other fixture towards the handler's
    /// own (so a body standing on the ground is told (0, -1), screen Y being down). Bodies don't turn, so local
    /// and world normals are the same.</summary>
    public struct Manifold { public Vector2 LocalNormal; }
}

namespace FarseerPhysics.Collision.Shapes
{
    using FarseerPhysics.Dynamics;

    public abstract class Shape
    {
        internal abstract float Area { get; }
        /// <summary>The convex pieces of this shape in world coordinates, placed by body.</summary>
        internal abstract Piece[] Pieces(Body body);
        internal static Vector2 Place(Body body, Vector2 local)
        {
            if (body.Rotation == 0) return body.Position + local;
            float c = (float)Math.Cos(body.Rotation), s = (float)Math.Sin(body.Rotation);
            return body.Position + new Vector2(c * local.X - s * local.Y, s * local.X + c * local.Y);
        }
    }

    /// <summary>A convex polygon; a rectangle's vertices run top left, top right, bottom right, bottom left.</summary>
    public class PolygonShape : Shape
    {
        public Vertices Vertices { get; internal set; } = new Vertices();
        internal override float Area
        {
            get
            {
                float a = 0;
                for (int i = 0; i < Vertices.Count; i++)
                {
                    Vector2 p = Vertices[i], q = Vertices[(i + 1) % Vertices.Count];
                    a += p.X * q.Y - q.X * p.Y;
                }
                return Math.Abs(a) / 2;
            }
        }
        internal override Piece[] Pieces(Body body)
        {
            var pts = new Vector2[Vertices.Count];
            for (int i = 0; i < pts.Length; i++) pts[i] = Place(body, Vertices[i]);
            return new[] { new Piece(pts) };
        }
    }

    public class CircleShape : Shape
    {
        internal float Radius;
        internal override float Area { get { return (float)Math.PI * Radius * Radius; } }
        internal override Piece[] Pieces(Body body) { return new[] { new Piece(body.Position, Radius) }; }
    }

    /// <summary>A closed chain of edges; each edge collides on its own, from its open side (Piece.Behind).</summary>
    public class LoopShape : Shape
    {
        internal Vertices Vertices = new Vertices();
        internal override float Area { get { return 0; } }
        internal override Piece[] Pieces(Body body)
        {
            var pieces = new Piece[Vertices.Count];
            for (int i = 0; i < pieces.Length; i++)
                pieces[i] = new Piece(new[] { Place(body, Vertices[i]), Place(body, Vertices[(i + 1) % Vertices.Count]) });
            return pieces;
        }
    }

    /// <summary>A convex polygon or edge (Points) or a circle (Center, Radius), in world coordinates.</summary>
    internal class Piece
    {
        internal readonly Vector2[] Points;
        internal readonly Vector2 Center;
        internal readonly float Radius;
        internal readonly Vector2 Min, Max;

        internal Piece(Vector2[] points)
        {
            Points = points;
            Min = Max = points[0];
            foreach (Vector2 p in points) { Min = Vector2.Min(Min, p); Max = Vector2.Max(Max, p); Center += p / points.Length; }
        }

        internal Piece(Vector2 center, float radius)
        {
            Center = center; Radius = radius;
            Min = center - new Vector2(radius); Max = center + new Vector2(radius);
        }

        void Project(Vector2 axis, out float lo, out float hi)
        {
            if (Points == null) { float c = Vector2.Dot(Center, axis); lo = c - Radius; hi = c + Radius; return; }
            lo = hi = Vector2.Dot(Points[0], axis);
            foreach (Vector2 p in Points) { float d = Vector2.Dot(p, axis); lo = Math.Min(lo, d); hi = Math.Max(hi, d); }
        }

        void Axes(List<Vector2> axes, Piece other)
        {
            if (Points == null)
            {
                Vector2 toward = other.Points == null ? other.Center : Closest(other.Points, Center);
                Vector2 d = Center - toward;
                axes.Add(d == Vector2.Zero ? Vector2.UnitY : Vector2.Normalize(d));
                return;
            }
            int edges = Points.Length == 2 ? 1 : Points.Length;
            for (int i = 0; i < edges; i++)
            {
                Vector2 e = Points[(i + 1) % Points.Length] - Points[i];
                if (e != Vector2.Zero) axes.Add(Vector2.Normalize(new Vector2(-e.Y, e.X)));
            }
        }

        static Vector2 Closest(Vector2[] points, Vector2 to)
        {
            Vector2 best = points[0];
            foreach (Vector2 p in points) if (Vector2.DistanceSquared(p, to) < Vector2.DistanceSquared(best, to)) best = p;
            return best;
        }

        /// <summary>Whether a and b touch (are closer than World.Skin); normal then points from b towards a, and
        /// depth is how far a must move along it to clear b (below zero when they only touch).</summary>
        internal static bool Collide(Piece a, Piece b, out Vector2 normal, out float depth)
        {
            normal = Vector2.Zero; depth = float.MaxValue;
            float skin = World.Skin;
            if (a.Behind(b) || b.Behind(a)) return false;
            if (a.Min.X > b.Max.X + skin || b.Min.X > a.Max.X + skin || a.Min.Y > b.Max.Y + skin || b.Min.Y > a.Max.Y + skin) return false;
            var axes = new List<Vector2>();
            a.Axes(axes, b); b.Axes(axes, a);
            foreach (Vector2 axis in axes)
            {
                float aLo, aHi, bLo, bHi;
                a.Project(axis, out aLo, out aHi);
                b.Project(axis, out bLo, out bHi);
                float up = bHi - aLo, down = aHi - bLo;
                float overlap = Math.Min(up, down);
                if (overlap < -skin) return false;
                if (overlap < depth) { depth = overlap; normal = up < down ? axis : -axis; }
            }
            return true;
        }

        /// <summary>Whether this piece's centre lies behind edge, on its solid side (the game runs a tile's edges
        /// anticlockwise on screen, so the open side is to the right of each; Farseer's chains have smooth corners):
        /// a body that has just passed a ledge's corner rides on over it rather than being pushed back by the drop's
        /// edge.</summary>
        bool Behind(Piece edge)
        {
            if (edge.Points == null || edge.Points.Length != 2) return false;
            Vector2 e = edge.Points[1] - edge.Points[0];
            return Vector2.Dot(Center - edge.Points[0], new Vector2(-e.Y, e.X)) < 0;
        }

        /// <summary>Where the segment p1-p2 first enters this piece, as a fraction of its length; a polygon or
        /// circle that holds p1 is not hit.</summary>
        internal bool RayCast(Vector2 p1, Vector2 p2, out Vector2 normal, out float fraction)
        {
            normal = Vector2.Zero; fraction = 0;
            Vector2 d = p2 - p1;
            if (Points == null)
            {
                Vector2 m = p1 - Center;
                float b = Vector2.Dot(m, d), c = m.LengthSquared() - Radius * Radius, aa = d.LengthSquared();
                if (c <= 0 || aa == 0) return false;
                float disc = b * b - aa * c;
                if (disc < 0) return false;
                fraction = (-b - (float)Math.Sqrt(disc)) / aa;
                if (fraction < 0 || fraction > 1) return false;
                normal = Vector2.Normalize(m + d * fraction);
                return true;
            }
            if (Points.Length == 2)
            {
                Vector2 e = Points[1] - Points[0];
                float den = d.X * e.Y - d.Y * e.X;
                if (den == 0) return false;
                Vector2 w = Points[0] - p1;
                float t = (w.X * e.Y - w.Y * e.X) / den, u = (w.X * d.Y - w.Y * d.X) / den;
                if (t < 0 || t > 1 || u < 0 || u > 1) return false;
                fraction = t;
                normal = Vector2.Normalize(new Vector2(-e.Y, e.X));
                if (Vector2.Dot(normal, d) > 0) normal = -normal;
                return true;
            }
            // Clip the segment by each edge's outside half-plane.
            float enter = 0, leave = 1;
            Vector2 enterNormal = Vector2.Zero;
            for (int i = 0; i < Points.Length; i++)
            {
                Vector2 p = Points[i], e = Points[(i + 1) % Points.Length] - p;
                if (e == Vector2.Zero) continue;
                Vector2 n = Vector2.Normalize(new Vector2(-e.Y, e.X));
                if (Vector2.Dot(n, Center - p) > 0) n = -n;
                float num = Vector2.Dot(n, p - p1), den = Vector2.Dot(n, d);
                if (den == 0) { if (num < 0) return false; continue; }
                float t = num / den;
                if (den < 0) { if (t > enter) { enter = t; enterNormal = n; } }
                else if (t < leave) leave = t;
                if (enter > leave) return false;
            }
            if (enterNormal == Vector2.Zero) return false;
            fraction = enter; normal = enterNormal;
            return true;
        }
    }
}

namespace FarseerPhysics.Common
{
    public class Vertices : List<Vector2> { }
}

namespace FarseerPhysics.Common.PolygonManipulation
{
    public static class SimplifyTools
    {
        /// <summary>The closed polygon without the vertices that lie on a straight line between their neighbours.</summary>
        public static Vertices CollinearSimplify(Vertices vertices)
        {
            if (vertices.Count < 3) return vertices;
            var kept = new Vertices();
            for (int i = 0; i < vertices.Count; i++)
            {
                Vector2 prev = vertices[(i + vertices.Count - 1) % vertices.Count], cur = vertices[i], next = vertices[(i + 1) % vertices.Count];
                Vector2 a = cur - prev, b = next - cur;
                if (Math.Abs(a.X * b.Y - a.Y * b.X) > 1e-5f * (a.Length() * b.Length())) kept.Add(cur);
            }
            return kept;
        }
    }
}
