/*
 * Defines a pooled flame projectile with a billboard appearance, a sphere collision shape and
 * damage values. It starts disabled, and Free reports whether it is disabled, so a pool can hand
 * it out. AcquireInstance then reenables it and clears its behaviour, motion, position, source and
 * damage. Load records the damage present after loading as the value each reuse restores.
 */
namespace IO.Entities
{
    using GameEngine.Behavior.Graphics;
    using GameEngine.Core;
    using GameEngine.Graphics;
    using GameEngine.Graphics.Resources;
    using GameEngine.Graphics.Skinning;
    using GameEngine.Physics;
    using GameEngine.Physics.Geometries;
    using GameEngine.Scene;
    using Microsoft.Xna.Framework;
    using System.Xml.Linq;
    using GameEngine.Graphics.RenderableManagers;
    using GameEngine.Behavior.Game;
    using IO.Actors;
    using IO.Behaviours;

    /// <summary>
    /// A <see cref="Flame"/> fly to a direction after fired. Has physics, transformation and velocity.
    /// </summary>
    public class Flame : Actor<Mesh, RigidBodyState>, IAmmunition, IExpirable, IPoolable, IBillboard, ISizeable, ITransparency
    {
        public Vector3 Origin { get { return _Origin; } set { _Origin = value; } }
        protected Vector3 _Origin;
        public float Lifetime { get; set; }

        /// <summary>
        /// Radius-3 sphere used as the physics geometry and as the size source for the bounding
        /// box.
        /// </summary>
        private Sphere _BoudingSphere = new Sphere(3f);
        public override PhysicsGeometry PhysicsGeometry { get { return _BoudingSphere; } }

        /// <summary>
        /// The firing weapon scales Damage per shot; ExitDamage is kept separately, and both return
        /// to the loaded value on reuse.
        /// </summary>
        public int Damage { get { return _Damage; } set { _Damage = value; } }
        public int ExitDamage { get { return _ExitDamage; } set { _ExitDamage = value; } }
        private int _Damage = 10;
        private int _InitialDamage = 10;
        private int _ExitDamage = 10;

        public float KnockBackFactor = 1f;

        /// <summary>
        /// Creates a new instance of the <see cref="Flame"/> class.
        /// </summary>
        public Flame()
        {
            _CheckCollisions = true;
            Lifetime = 2;
            // Disabled on creation so the instance counts as free until acquired.
            _Enabled = false;

            
            _AABB = new AxisAlignedBoundingBox(
                new BoundingBox(
                    new Vector3(this._BoudingSphere.Radius),
                    new Vector3(this._BoudingSphere.Radius)));

            this.BillboardState = new BillboardState();
            this.BillboardState.Texture = new TextureIdentifier();
        }

        public bool Free
        {
            get
            {
                return !this.Enabled;
            }
        }

        public IOPlayer Source
        {
            get;
            set;
        }

        public void AcquireInstance()
        {
            Behavior.Reset();
            // Clearing velocities and forces stops impulses from the previous use leaking into the
            // next shot.
            _BodyState.ClearVelocities();
            _BodyState.ClearForces();

            this.Position = default(Vector3);

            this._Enabled = true;
            this._Damage = _InitialDamage;
            this._ExitDamage = _InitialDamage;

            // Clearing the source means a reused flame does not carry its previous shooter over
            // until a weapon sets it again.
            this.Source = null;
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void Load(XElement element)
        {
            base.Load(element);
            // Whatever Damage holds after base loading becomes the value AcquireInstance restores.
            _InitialDamage = _Damage;
        }

        #region IBilboard implementation

        public BillboardState BillboardState
        {
            get;
            set;
        }

        public float Size
        {
            get
            {
                return this.BillboardState.Width;
            }

            // Setting Size makes the billboard square; reading returns the width only.
            set
            {
                this.BillboardState.Width = value;
                this.BillboardState.Height = value;
            }
        }

        public float Alpha
        {
            get
            {
                return this.BillboardState.Color.A / 255f;
            }

            // Alpha maps 0 to 1 onto the colour's byte alpha with truncation: 0.5 becomes 127,
            // which reads back as about 0.498.
            set
            {
                var color = this.BillboardState.Color;
                color.A = (byte)(value * 255);
                this.BillboardState.Color = color;
            }
        }

        #endregion
    }
}
