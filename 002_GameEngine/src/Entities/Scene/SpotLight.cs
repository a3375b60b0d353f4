/*
 * Spot light entity whose position lives in its body state and whose lighting values live in one
 * SpotLightState object; Draw does nothing.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Physics;
using GameEngine.Scene;
using Microsoft.Xna.Framework;

namespace GameEngine.Entities.Scene
{
    public class SpotLight : Entity, ISpotLight
    {
        public BodyState BodyState
        {
            get { return _BodyState; }
        }
        protected BodyState _BodyState = new BodyState();

        public LightState LightState
        {
            // Returns the same object as SpotLightState, so the constructor's setting of LightType
            // to Spot lands on the spot state itself.
            get { return _SpotLightState; }
        }

        public SpotLightState SpotLightState
        {
            get { return _SpotLightState; }
        }
        protected SpotLightState _SpotLightState = new SpotLightState();

        public BehaviorNode Behavior { get; set; }

        public SpotLight()
        {
            LightState.LightType = LightType.Spot;
        }

        public void Draw(GraphicsManager graphics) {}
        public event SceneMemberDelegate OnDestroyed;

        public Vector3 Position
        {
            get { return _BodyState.Position; }
            set { _BodyState.Position = value; }
        }
    }
}
