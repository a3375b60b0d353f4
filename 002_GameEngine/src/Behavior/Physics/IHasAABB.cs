/*
 * Entity with a world transform, a settable axis-aligned bounding box and a line box for
 * visualizing that box.
 */
using Microsoft.Xna.Framework;
using GameEngine.Physics.Geometries;
using GameEngine.Entities.Scene;
using GameEngine.Core;

namespace GameEngine.Behavior.Physics
{
    public interface IHasAABB : IEntity
    {
        Matrix WorldTransform { get; }
        AxisAlignedBoundingBox AxisAlignedBoundingBox { get; set; }
        LineBox AABBVisualization { get; }
    }
}
