/*
 * Draws a debug sphere matching an entity's sphere geometry. Update creates the red sphere actor
 * on first use and stores it on the entity, then moves it to the entity position plus the sphere's
 * centre offset and scales it uniformly by the radius. Draw queues it for rendering only once it
 * exists.
 */
namespace IO.Behaviours
{
    using GameEngine.Behavior.Graphics;
    using GameEngine.Core;
    using GameEngine.Entities.Scene;
    using GameEngine.Physics.Geometries;
    using GameEngine.Scene;
    using IO.Entities;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using GameEngine.Graphics;

    /// <summary>
    /// Visualizes the sphere of an entity
    /// </summary>        
    public class SphereVisualization : EntityBehavior<ISphereVisualization>
    {
        public SphereVisualization(ISphereVisualization entity)
            : base(entity)
        { }

        public override NodeStatus Update(GameTime time)
        {
            StaticActor sphereVisualization = entity.SphereVisualization;
            if (sphereVisualization == null)
            {
                // create visualization
                sphereVisualization = ((InevitableOutcome)BehaviorNode.Game).CreateSphereActor(Color.Red, 10);
                this.entity.SphereVisualization = sphereVisualization;
            }

            // update position and scale, so it fits with sphere geometry
            Sphere sphere = entity.Sphere;
            sphereVisualization.BodyState.Position = entity.BodyState.Position + sphere.CenterOffset;
            // Uniform scale by the radius: a sphere of radius 3 gets scale (3, 3, 3).
            sphereVisualization.BodyState.Scale = new Vector3(sphere.Radius, sphere.Radius, sphere.Radius);
            // Recomputes the world transform after position and scale change, so the drawn actor
            // reflects this tick's values.
            sphereVisualization.BodyState.RefreshWorldTransform();
            return NodeStatus.Success;
        }

        public override void Draw()
        {
            StaticActor sphereVisualization = entity.SphereVisualization;
            if (sphereVisualization != null)
            {
                // add visualization to draw list
                BehaviorNode.Game.GraphicsManager.AddRenderable(entity.SphereVisualization);
            }
        }
    }
}
