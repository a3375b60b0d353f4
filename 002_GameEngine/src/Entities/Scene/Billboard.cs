using System.Xml.Linq;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Game;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using GameEngine.Scene;

namespace GameEngine.Entities.Scene
{
    /// <summary>
    /// The billboard is used to draw a texture, always facing the camera,
    /// at a specified location in world space. The billboard can also be
    /// configured to always be upright. This type of object can be used for
    /// light halos, particles, anything that would need to be drawn as a
    /// 2D quad. Such objects can be ambitiously placed in the world
    /// map and allowed to animate without drawing the bulk of the actual
    /// geometry.
    /// </summary>
    public class Billboard : Entity, ISceneActor, IHasPosition, IBillboard, ITransparency, IXmlLoadable
    {
        /// <summary>
        /// A quad drawn at a world position, facing the camera. It has no simulation logic, and
        /// update does nothing.
        /// </summary>
        public Billboard(Texture2D texture)
        {
            _BillboardState.Texture = new TextureIdentifier(texture);
        }

        public Billboard()
        {
            _BillboardState.Texture = new TextureIdentifier();
        }

        protected BodyState _BodyState = new BodyState();
        /// <summary>
        /// The physical location of this object in the physical world.
        /// </summary>
        public BodyState BodyState
        {
            get { return _BodyState; }
        }

        protected BillboardState _BillboardState = new BillboardState();
        /// <summary>
        /// Attributes of the billboard, such as texture and color.
        /// </summary>
        public BillboardState BillboardState
        {
            get { return _BillboardState; }
        }

        private EffectList _Effects = new EffectList();

        /// <summary>
        /// Indicates if an entity is currently taking part in rendering.
        /// Set <code>true</code> if you don't want this entity to be
        /// visible.
        /// </summary>
        public bool Hidden    { get; set; }


        /// <summary>
        /// Update the entity with respect to simulation.
        /// </summary>
        /// <param name="time"></param>
        public void Update(GameTime time)
        {
            return;
        }

        /// <summary>
        /// Trivial method. Ignore it. Adds itself to be rendered.
        /// </summary>
        public void Draw(GraphicsManager graphics)
        {
            graphics.AddRenderable(this);
        }

        public Vector3 Position
        {
            get { return _BodyState.Position; }
            set { _BodyState.Position = value; }
        }

        /// <summary>
        /// Easy transparency. True transparency is fleshed out
        /// by the rendering managers themselves.
        /// </summary>
        public float Alpha
        {
            // Alpha maps the colour's byte alpha to the range 0 to 1, for example 128 gives about
            // 0.50.
            get { return _BillboardState.Color.A / 255f; }
            set
            {
                Microsoft.Xna.Framework.Color c = _BillboardState.Color;
                // Values outside 0 to 1 are not clamped before the cast to byte.
                c.A = (byte)(value * 255);
                _BillboardState.Color = c;
            }
        }


        /// <summary>
        /// Encapsulation of logical rendering objects that ought to
        /// be applied when this billboard is to be rendered.
        /// </summary>
        public EffectList Effects
        {
            get { return _Effects; }
            set { _Effects = value; }
        }

        /// <summary>
        /// Raised when this billboard is completely destroyed.
        /// </summary>
        public event SceneMemberDelegate OnDestroyed
        {
            add { onDestroyed += value; }
            remove { onDestroyed -= value; }
        }
        /// <summary>
        /// Nothing in this class raises the event. It only stores the subscribers.
        /// </summary>
        private SceneMemberDelegate onDestroyed;

        public virtual void Load(XElement element)
        {
        }
    }
}
