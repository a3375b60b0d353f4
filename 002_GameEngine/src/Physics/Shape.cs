/*
 * Geometry kinds that the geometry classes pass to their PhysicsGeometry base constructor.
 */
using Microsoft.Xna.Framework;
using GameEngine.Physics.Geometries;

namespace GameEngine.Physics
{
    public enum Shape
    {
        Line,
        AABB,
        Cube,
        Sphere,
        Hightmap,
        Polyhedron,
        Triangle
    }
}
