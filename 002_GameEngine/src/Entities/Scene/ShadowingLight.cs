/*
 * A light that can cast shadows, adding shadow settings and its own view and projection state. The
 * constructor copies the viewport size of the camera entity obtained from the entity factory and
 * builds the projection. RecreateView then derives the view from the body state and multiplies it
 * with that projection.
 */
using System.Xml.Linq;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Scene;
using GameEngine.Core;

namespace GameEngine.Entities.Scene
{
    public class ShadowingLight : Light, IShadowingLightSource, IXmlLoadable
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
        
        public ShadowingLight()
        {
            var camera = EntityFactory.Instance.GetEntity<GameEngine.Scene.Camera>();
            _ViewPortState.Width = camera.ViewPortState.Width;
            _ViewPortState.Height = camera.ViewPortState.Height;
            _ViewPortState.RefreshProjection();
        }

        public void RecreateView()
        {
            // same as CameraLookAt
            var position = _BodyState.Position;
            var forward = _BodyState.Forward;
            // Looks from the position toward position minus Forward, so the light faces opposite
            // its Forward vector; Projection must already be built for the product below to be
            // meaningful.
            var target = position - forward;
            _ViewPortState.View = Matrix.CreateLookAt(position, target, Vector3.Up);
            _ViewPortState.ViewProjection = _ViewPortState.View * _ViewPortState.Projection;
        }

        public void Load(XElement element)
        {
            _ViewPortState.RefreshProjection();
        }
    }
}
