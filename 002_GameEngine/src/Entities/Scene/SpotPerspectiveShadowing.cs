/*
 * Each Update builds the view-projection for a spot light's shadow map. It places a perspective
 * frustum at the light, aims it along Forward, widens it from the cone angle and extends it out to
 * the light's radius. Only ViewPortState.ViewProjection is written.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Entities.Scene
{
    public class SpotPerspectiveShadowing : EntityBehavior<IShadowingSpotLight>
    {
        readonly Vector3[] frustumCorners = new Vector3[8];
        IViewSource viewSource;

        public SpotPerspectiveShadowing(IShadowingSpotLight light, IViewSource viewSource) : base(light)
        {
            this.viewSource = viewSource;
        }

        public override NodeStatus Update(GameTime time)
        {
            // http://developer.amd.com/sample/demos/ViewportShadows/ViewportShadowsDemo.aspx
            // http://xboxforums.create.msdn.com/forums/thread/58830.aspx
            // http://www.gamedev.net/topic/500102-directx-spotlight-shadow-mapping/
            // http://www.gamedev.net/topic/497138-calculating-spot-light-zone/
            // http://www.gamedev.net/topic/423177-optimize-shadow-maps/
            // http://www.gamedev.net/topic/445418-how-to-write-a-shadow-mapping-engine/

            var position = entity.BodyState.Position;
            var spotLightState = entity.SpotLightState;
            var viewPortState = entity.ViewPortState;
            var direction = -entity.BodyState.Forward;
            // direction is minus Forward, so the target is position plus Forward.
            var target = position - direction;
            var up = Vector3.Up;
            Matrix lightView;
            Matrix lightProjection;

            // Widens the cone by 20%, so 0.8 becomes 0.96. It is capped just below Pi because a field of
            // view must stay below 180 degrees.
            float newcone = spotLightState.ConeAngle * 1.2f;
            if (newcone >= MathHelper.Pi)
            {
                newcone = MathHelper.Pi - 0.01f;
            }
            // Uses a square aspect, a near plane at 8 and a far plane at Radius, so Radius must
            // exceed 8 for the projection call to accept it; a cone of 2.8 widens to 3.36 and is
            // capped to about 3.1316.
            Matrix.CreatePerspectiveFieldOfView(newcone, 1, 8, spotLightState.Radius, out lightProjection);
            Matrix.CreateLookAt(ref position, ref target, ref up, out lightView);
            Matrix.Multiply(ref lightView, ref lightProjection, out entity.ViewPortState.ViewProjection);

            return NodeStatus.Running;
        }
    }
}
