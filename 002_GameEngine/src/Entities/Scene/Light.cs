/*
 * Scene light entity holding a body state for placement and a light state for its lighting values;
 * Position reads and writes the body state's position, so the two are always one value.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Physics;
using GameEngine.Scene;
using Microsoft.Xna.Framework;

namespace GameEngine.Entities.Scene
{
    public class Light : Entity, ILightSource
    {
        public BodyState BodyState
        {
            get { return _BodyState; }
        }
        protected BodyState _BodyState = new BodyState();

        public LightState LightState
        {
            get { return _LightState; }
        }
        protected LightState _LightState = new LightState();

        public BehaviorNode Behavior { get; set; }

        public event SceneMemberDelegate OnDestroyed;

        public Vector3 Position
        {
            get { return _BodyState.Position; }
            set { _BodyState.Position = value; }
        }
    }
}
