/*
 * Base for characters that move, carry weapons and take damage. A single bounding sphere serves as
 * the physics geometry and behind both sphere accessors, and Load derives the axis-aligned box
 * from its center offset and radius. Health is clamped into the range zero to MaxHealth on every
 * write. InflictDamage does nothing at this level.
 */
using System.Xml.Linq;
using GameEngine.Behavior;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using IO.Actors;
using IO.Behaviours;
using GameEngine.Physics.Geometries;
using Microsoft.Xna.Framework;

namespace IO.Entities
{
    public class IOCharacter : DynamicActor, IMoveable, IWeaponCarrier, IDamageReciever
    {
      
        #region IWeaponCarrier Members
        protected IWeapon _ActiveWeapon;
        protected WeaponList _Weapons = new WeaponList();

        /// <summary>
        /// mesh used for the sphere visualization
        /// </summary>
        public StaticActor SphereVisualization { get; set; }

        
        #region IMoveable Members

        public float Acceleration
        {
            get { return _Acceleration; }
            set { _Acceleration = value; }
        }

        protected float _Acceleration = 50.0f;

        #endregion
        #endregion
        
        public WeaponList Weapons
        {
            get { return _Weapons; }
        }

        public IWeapon ActiveWeapon
        {
            get
            {
                return _ActiveWeapon;
            }
            set
            {
                _ActiveWeapon = value;
            }
        }

        #region IDamageReciever Members

        /// <summary>
        /// Same object as BoundingSphere and PhysicsGeometry, so changing the sphere through one
        /// changes it for all three.
        /// </summary>
        public Sphere Sphere
        {
            get { return _BoundingSphere; }
        }

        public Sphere BoundingSphere
        {
            get { return _BoundingSphere; }
        }

        public int Health
        {
            get { return _Health;}
            set 
            { 
                // A negative value stores 0, and anything above MaxHealth stores MaxHealth.
                _Health = (int)MathHelper.Clamp(value, 0, _MaxHealth); 
                        
            }
        }

        protected int _Health = 100;


        public int MaxHealth
        {
            get
            {
                return _MaxHealth;
            }
            // Changing the maximum leaves Health as it is, so a larger health value must be
            // written only after the maximum is raised.
            set
            {
                _MaxHealth = value;
            }
        }

        protected int _MaxHealth = 100;

        public float DamageFactor = 1f;
        
        /// <summary>
        /// Unit-radius default; Load reads its center offset and radius to build the box.
        /// </summary>
        protected Sphere _BoundingSphere = new Sphere(1f);

        #endregion

        #region ISimulatable Members
        public override PhysicsGeometry PhysicsGeometry
        {
            get { return _BoundingSphere; }
        }
        #endregion

        /// <summary>
        /// Only this constructor sets MaxMoveSpeed within this class.
        /// </summary>
        protected IOCharacter()
        {
            MaxMoveSpeed = 1f;
        }

        public IOCharacter(SkinnedMesh mesh) : base(mesh)
        {
        }

        public override void Load(XElement element)
        {
            base.Load(element);

            Vector3 position = _BoundingSphere.CenterOffset;
            float radius = _BoundingSphere.Radius;

            // With offset (0,1,0) and radius 1, the corners are (-1,0,-1) and (1,2,1).
            Vector3 min = new Vector3(position.X - radius, position.Y - radius, position.Z - radius);
            Vector3 max = new Vector3(position.X + radius, position.Y + radius, position.Z + radius);

            _AABB = new AxisAlignedBoundingBox(max, min);
        }
        #region IMoveable Members

        /// <summary>
        /// The maximum forward/sideways movespeed
        /// </summary>
        public float MaxMoveSpeed { get; set; }
        

        #endregion




        #region ICharacter Members


        public bool Busy { get; set; }
        #endregion

        #region IDamageReciever Members

        /// <summary>
        /// Empty here, so a plain IOCharacter ignores damage. The player argument names who dealt
        /// the damage and can be null, as burning passes it.
        /// </summary>
        public virtual void InflictDamage(int amount, IOPlayer player)
        {
        }

        public IOPlayer Killer
        {
            get;
            set;
        }

        #endregion
    }
    
 }
