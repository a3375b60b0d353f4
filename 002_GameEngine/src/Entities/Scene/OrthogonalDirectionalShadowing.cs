/*
 * Each Update fits an orthographic shadow projection for a directional light around the current
 * camera frustum. The camera's eight frustum corners are turned into a space aimed along the light
 * and then boxed. That box sets both the light's eye point and the projection size, and the
 * results go into the light's ViewPortState.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Scene;
using Microsoft.Xna.Framework;

namespace GameEngine.Entities.Scene
{
    public class OrthogonalDirectionalShadowing : EntityBehavior<IShadowingLightSource>
    {
        /// <summary>
        /// Reused every frame, so corner extraction allocates no new array.
        /// </summary>
        readonly Vector3[] frustumCorners = new Vector3[8];
        IViewSource viewSource;

        public OrthogonalDirectionalShadowing(IShadowingLightSource light, IViewSource viewSource) : base(light)
        {
            this.viewSource = viewSource;
        }

        public override NodeStatus Update(GameTime time)
        {
            // inspired by http://msdn.microsoft.com/en-us/library/windows/desktop/ee416324(v=vs.85).aspx
            var forward = -entity.BodyState.Forward;
            var viewPortState = entity.ViewPortState;
            var cameraFrustum = viewSource.ViewPortState.Frustum;

            // Get Camera frustum corners in View Space
            var viewInv = Matrix.CreateLookAt(Vector3.Zero, forward, Vector3.Up);
            cameraFrustum.GetCorners(frustumCorners);
            for (int i = 0; i < frustumCorners.Length; i++)
            {
                frustumCorners[i] = Vector3.Transform(frustumCorners[i], viewInv);
            }

            // get boundingbox
            var lightFrustum = BoundingBox.CreateFromPoints(frustumCorners);
            var extends = lightFrustum.Max - lightFrustum.Min;
            var half = extends * 0.5f;

            // this is the origin point, it can just be backed up on z a little
            Vector3 target = lightFrustum.Min + half;

            // Moves the eye to the box's minimum-Z face while keeping X and Y centred; for a box
            // from (-10,-5,-50) to (10,5,0) the eye becomes (0,0,-50) before being mapped back to
            // world space, and the projection is 20 by 10 with depth -50 to 50.
            target.Z = lightFrustum.Min.Z;
            target = Vector3.Transform(target, Matrix.Invert(viewInv));

            Matrix view = Matrix.CreateLookAt(target, target - forward, Vector3.Up);

            var projection = Matrix.CreateOrthographic(extends.X, extends.Y, -extends.Z, extends.Z);

            viewPortState.View = view;
            viewPortState.Projection = projection;
            viewPortState.ViewProjection = view * projection;
            // Casting truncates, so an extent of 20.9 gives a width of 20.
            viewPortState.Width = (int)extends.X;
            viewPortState.Height = (int)extends.Y;

            return NodeStatus.Running;
        }
    }
}
