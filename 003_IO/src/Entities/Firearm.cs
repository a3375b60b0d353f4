/*
 * Holds the settings of a gun that a character carries: ammunition counts, damage and power,
 * spread, firing rate, sounds, animations and where the bullet leaves the barrel. Most properties
 * are plain values that other code reads. Three members hold logic. AmmoInClip is capped at
 * ClipSize. Enabled resets the behaviour when the weapon is turned off. Reaquire tops up
 * ammunition by the amounts captured in Load. Unless the Initial fields are set directly, Load
 * must run before Reaquire, or both amounts stay 0 and Reaquire adds nothing.
 */
using System;
using GameEngine.Core;
using GameEngine.Entities.Scene;
using Microsoft.Xna.Framework;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Input;
using GameEngine.Input;
using GameEngine.Behavior;
using GameEngine.Graphics.Skinning;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Physics;
using GameEngine.Physics.Geometries;
using IO.Actors;
using GameEngine.Physics;
using IO.Behaviours;
using Microsoft.Xna.Framework.Audio;
using System.Xml.Linq;

namespace IO.Entities
{
    public class Firearm : StaticActor, IFirearm, IHasParentBone<IOCharacter>
    {
        #region Fields

        protected float _DamageFactor = 1.0f;
        protected float _Power = 500f;

        protected float _SpreadRadius;
        protected bool _SingleShot;

        protected String _AmmunitionType = "Bullet";

        protected int _ShotsPerTrigger = 1;

        protected float _Frequency = 100f;
        /// <summary>
        /// If all three stay at int.MaxValue, the AmmoInClip cap never cuts anything, and
        /// Reaquire's clamp keeps the total at int.MaxValue.
        /// </summary>
        protected int _AmmoInClip = int.MaxValue;
        protected int _TotalAmmunition = int.MaxValue;
        protected int _ClipSize = int.MaxValue;

        /// <summary>
        /// Load sets the two Initial amounts, and Reaquire adds them back later.
        /// </summary>
        public int InitialAmmoInClip;
        public int InitialTotalAmmo;
        public int PickupAmmoBonus;
        #endregion

        #region Properties

        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // The behaviour is reset only when disabling, and before the base flag changes. A
                // weapon turned off therefore does not pick up its behaviour where it stopped. If
                // Behavior is null, only the flag changes.
                if (!value && Behavior != null)
                {
                    Behavior.Reset();
                }
                base.Enabled = value;
            }
        }

        public bool LoopMode
        {
            get;
            set;
        }

        public string TriggerSound
        {
            get;
            set;
        }

        public string ReloadSound
        {
            get;
            set;
        }

        public Sprite Icon
        {
            get;
            set;
        }

        public string ReloadAnimationName
        {
            get;
            set;
        }

        public float ReloadAnimationSpeed
        {
            get;
            set;
        }

        public string AnimationName
        {
            get;
            set;
        }

        public float AnimationSpeed
        {
            get;
            set;
        }

        public bool RepeatAnimation
        {
            get;
            set;
        }

        public Vector3 BulletExitOffset
        {
            get;
            set;
        }

        /// <summary>
        /// Item's owner. Can be character.
        /// </summary>
        public IWeaponCarrier Carrier
        {
            get;
            set;
        }

        public SkeletonBone ParentBone
        {
            get;
            set;
        }

        /// <summary>
        /// A direct cast: a null Carrier gives null, and a carrier that is not an IOCharacter
        /// throws InvalidCastException.
        /// </summary>
        public IOCharacter Parent
        {
            get
            {
                return (IOCharacter)Carrier;
            }
        }

        public float RecoilStrength
        {
            get;
            set;
        }


        public bool Automatic
        {
            get;
            set;
        }

        public float Power
        {
            get
            {
                return _Power;
            }
            set
            {
                _Power = value;
            }
        }

        /// <summary>
        /// How much damage will bullet shot out of this weapon deal to hitted characters, in comparison to bullet's DefaultDamage. 
        /// </summary>
        public float DamageFactor
        {
            get
            {
                return _DamageFactor;
            }
            set
            {
                _DamageFactor = value;
            }
        }

        public Vector3 AimDirection
        {
            get;
            set;
        }

        public int ShotsPerTrigger
        {
            get
            {
                return _ShotsPerTrigger;
            }
            set
            {
                _ShotsPerTrigger = value;
            }
        }

        public float SpreadRadius
        {
            get
            {
                return _SpreadRadius;
            }
            set
            {
                _SpreadRadius = value;
            }
        }

        public bool SingleShot
        {
            get
            {
                return _SingleShot;
            }
            set
            {
                _SingleShot = value;
            }
        }

        public int AmmoInClip
        {
            get
            {
                return _AmmoInClip;
            }
            set
            {
                _AmmoInClip = value;

                // Only the upper bound is enforced. With ClipSize 30, setting 45 stores 30 and
                // setting 12 stores 12. Set ClipSize before AmmoInClip, because a smaller ClipSize
                // set later does not trim the stored count.
                if (_AmmoInClip > ClipSize)
                {
                    _AmmoInClip = ClipSize;
                }
            }
        }

        public int TotalAmmunition
        {
            get
            {
                return _TotalAmmunition;
            }
            set
            {
                _TotalAmmunition = value;
            }
        }

        public int ClipSize
        {
            get
            {
                return _ClipSize;
            }
            set
            {
                _ClipSize = value;
            }
        }

        public float Frequency
        {
            get
            {
                return _Frequency;
            }
            set
            {
                _Frequency = value;
            }
        }

        public String AmmunitionType
        {
            get
            {
                return _AmmunitionType;
            }
            set
            {
                _AmmunitionType = value;
            }
        }
        #endregion

        protected Firearm()
            : base(null)
        {
            // This constructor also sets AnimationSpeed to 1 and AimDirection to Vector3.Forward.
            // The mesh constructor leaves them at 0 and the zero vector.
            Icon = new Sprite();

            AnimationSpeed = 1;
            AimDirection = Vector3.Forward;
        }

        public Firearm(GameEngine.Graphics.Mesh mesh)
            : base(mesh)
        {
            Icon = new Sprite();
        }

        #region Methods

        #region IFirearm Members

        public AttackDelegate StartAttack
        {
            get;
            set;
        }

        public AttackDelegate EndAttack
        {
            get;
            set;
        }

        public void Reaquire()
        {
            // The sums are done in long and clamped to int.MaxValue, so they cannot overflow. With
            // the default int.MaxValue total, adding 90 stays at int.MaxValue instead of wrapping
            // negative. AmmoInClip goes through its setter, so the clip is capped again. For
            // example, ClipSize 30, AmmoInClip 10 and InitialAmmoInClip 30 give 40, which is
            // stored as 30.
            TotalAmmunition = (int)Math.Min((long)TotalAmmunition + InitialTotalAmmo, int.MaxValue);
            AmmoInClip = (int)Math.Min((long)AmmoInClip + InitialAmmoInClip, int.MaxValue);
        }

        #endregion

        public override void Load(XElement element)
        {
            base.Load(element);

            // The counts as they stand after base.Load become the amounts that Reaquire adds back.
            InitialTotalAmmo = TotalAmmunition;
            InitialAmmoInClip = AmmoInClip;

            // When PickupAmmoBonus is still 0, it takes ClipSize, which is one full clip.
            if (PickupAmmoBonus == 0)
            {
                PickupAmmoBonus = ClipSize;
            }
        }
        #endregion
    }
}
