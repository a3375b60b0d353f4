/*
 * Holds viewport size, clip planes and field of view, and derives the projection matrix and the
 * view frustum from them.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Graphics
{
    public class ViewPortState
    {
        public int Width = 1024, Height = 768;
        public float Near = 1.0f, Far = 10000.0f, FOV = 40f;

        public Matrix View, Projection, ViewProjection;

        public float Aspect
        {
            get
            {
                // With the defaults this is 1024 / 768 ≈ 1.333.
                return (float)Width / (float)Height;
            }
        }

        public void RefreshProjection()
        {
            // Call this after changing the size, the FOV (given in degrees) or the clip planes;
            // Projection does not update otherwise.
            Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(FOV), Aspect, Near, Far);
        }

        protected BoundingFrustum _Frustum;
        public BoundingFrustum Frustum
        {
            get
            {
                // Each read recomputes ViewProjection and reuses one frustum object, so references
                // taken earlier see the update.
                Matrix.Multiply(ref View, ref Projection, out ViewProjection);
                if (_Frustum == null)
                    _Frustum = new BoundingFrustum(ViewProjection);
                else
                    _Frustum.Matrix = ViewProjection;

                return _Frustum;
            }
        }
    }
}
