/*
 * A spot light that also carries shadow settings and its own viewport state, into which
 * SpotPerspectiveShadowing writes its view-projection.
 */
using GameEngine.Graphics;

namespace GameEngine.Entities.Scene
{
    public class ShadowingSpotLight : SpotLight, IShadowingSpotLight
    {
        public ShadowingLightState ShadowState
        {
            get { return _ShadowLightState; }
        }
        protected ShadowingLightState _ShadowLightState = new ShadowingLightState();

        public ViewPortState ViewPortState
        {
            get { return _ViewPortState; }
        }
        protected ViewPortState _ViewPortState = new ViewPortState();
    }
}
