/*
 * Pooled particle entities. A particle starts disabled, so it counts as Free. AcquireInstance
 * takes it from the pool by resetting its behavior and body, enabling it and restoring the size
 * captured by Load. Lifetime bounds come from IRandomExpirable, which RandomExpiration uses to
 * pick a lifetime and then disable the particle. BillboardParticle and SpriteParticle supply the
 * Size and Alpha storage and how the particle is handed to the renderer.
 */
using Microsoft.Xna.Framework;
using GameEngine.Behavior;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Game;
using GameEngine.Core;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using GameEngine.Scene;
using System.Xml.Linq;

namespace GameEngine.Entities.ParticleSystem
{
    /// <summary>
    /// General particle class
    /// </summary>
    public abstract class Particle : Entity, ISimulatable, ISpatial, IPoolable, IXmlLoadable, IHasBehavior, IRandomExpirable, ITransparency, IRandomSizeable
    {
        public event SceneMemberDelegate OnDestroyed;

        /// <summary>
        /// The rigid body and the explicit ISpatial view below return this same object, so physics
        /// and spatial code share one position.
        /// </summary>
        RigidBodyState _BodyState = new RigidBodyState();

        public RigidBodyState BodyState
        {
            get { return _BodyState; }
        }

        Physics.BodyState ISpatial.BodyState
        {
            get { return _BodyState; }
        }

        public Microsoft.Xna.Framework.Vector3 Position
        {
            get { return _BodyState.Position; }
            set { _BodyState.Position = value; }
        }

        float _MaxLinearVelocity = 10;
        public float MaxLinearVelocity
        {
            get { return _MaxLinearVelocity; }
        }

        public bool AffectedByGravity { get { return false; } }
        

        /// <summary>
        /// Defaults of 1 give a fixed one-unit lifetime until MinLifetime and MaxLifetime are set
        /// apart.
        /// </summary>
        protected Particle()
        {
            Enabled = false;
            Lifetime = 1;
            MinLifetime = 1;
            MaxLifetime = 1;
        }

        public float Lifetime { get; set; }
        public float MinLifetime { get; set; }
        public float MaxLifetime { get; set; }

        public float MinMorphFactor { get; set; }
        public float MaxMorphFactor { get; set; }

        /// <summary>
        /// A particle is Free exactly while it is disabled, so disabling it returns it to the pool.
        /// </summary>
        public bool Free { get { return !Enabled; } }

        /// <summary>
        /// Behavior must be assigned before this is called, because it is reset without a null
        /// check.
        /// </summary>
        public void AcquireInstance()
        {
            Behavior.Reset();
            Enabled = true;
            BodyState.Reset();
            Size = initialSize;
        }

        float initialSize;
        /// <summary>
        /// Ignores the XML and records the current Size, so Size has to hold its intended value
        /// when Load runs. Each reuse then restores that value.
        /// </summary>
        public void Load(XElement element)
        {
            initialSize = Size;
        }

        public abstract float Size { get; set; }
        public abstract float Alpha { get; set; }

        #region IBehavior Members

        public BehaviorNode Behavior { get; set; }

        #endregion
    }

    /// <summary>
    /// Partcile that's rendered using billboards
    /// </summary>
    public class BillboardParticle : Particle, ISceneActor
    {
        public BillboardParticle()
        {
            Billboard = new Billboard();
        }

        public Billboard Billboard { get; private set; }
        public bool Hidden { get; set; }

        /// <summary>
        /// Width and height are set together, so particles stay square, and the getter reads the
        /// width.
        /// </summary>
        public override float Size
        {
            get
            {
                return Billboard.BillboardState.Width;
            }
            set
            {
                Billboard.BillboardState.Width = value;
                Billboard.BillboardState.Height = value;
            }
        }
        public override float Alpha 
        {
            get
            {
                return Billboard.BillboardState.Color.A / 255f;
            }
            set
            {
                Microsoft.Xna.Framework.Color c = Billboard.BillboardState.Color;
                // Alpha maps 0 to 1 onto the 0 to 255 color byte, truncating. An alpha of 0.5
                // gives 127, which reads back as about 0.498.
                c.A = (byte)(value * 255.0f);
                Billboard.BillboardState.Color = c;
            }
        }

        public void Draw(GraphicsManager graphics)
        {
            graphics.AddRenderable(Billboard);
        }

        /// <summary>
        /// The billboard keeps its own position, so it is synced from the body on every update.
        /// </summary>
        public override void Update(Microsoft.Xna.Framework.GameTime time)
        {
            Billboard.Position = Position;
        }
    }

    /// <summary>
    /// Particle that's rendered using a certain texture. It is also posible to assign effect passes to this particle
    /// </summary>
    public class SpriteParticle : Particle, ISpatial, ISceneActor, ISprite
    {
        protected SpriteState _SpriteState;
        public SpriteState SpriteState
        {
            get { return _SpriteState; }
        }

        /// <summary>
        /// Re-implements ISpatial.BodyState here, returning the same rigid body as the base class.
        /// </summary>
        Physics.BodyState ISpatial.BodyState
        {
            get { return BodyState; }
        }

        public SpriteParticle()
        {
            _SpriteState = new SpriteState();
            _SpriteState.Transform = true;
            Effects = new EffectList();
        }

        public override float Size
        {
            get
            {
                return (_SpriteState.Width);
            }
            set
            {
                _SpriteState.Height = value;
                _SpriteState.Width = value;
            }
        }
        public override float Alpha
        {
            get
            {
                return _SpriteState.Color.A / 255f;
            }
            set
            {
                Microsoft.Xna.Framework.Color c = _SpriteState.Color;
                c.A = (byte)(value * 255.0f);
                _SpriteState.Color = c;
            }
        }
        public EffectList Effects { get; set; }
        public bool Hidden { get; set; }

        /// <summary>
        /// The sprite particle is itself the renderable, while the billboard particle hands over
        /// its Billboard.
        /// </summary>
        public void Draw(GraphicsManager graphics)
        {
            graphics.AddRenderable(this);
        }
    }
}
