/*
 * Holds the settings of a close-range weapon that a character carries: damage, attack rate, range,
 * the attack animation and its speed, and the start and end attack delegates. Apart from the
 * Parent cast it has no logic of its own. Other code reads these values, and Reaquire, which the
 * weapon interface requires, leaves the state unchanged.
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

namespace IO.Entities
{
    public class MeleeWeapon : StaticActor, IMeleeWeapon
    {
        #region Fields

        /// <summary>
        /// The defaults are 1 damage, a Frequency of 100 and the "Attack1" animation.
        /// AnimationSpeed and Range have no default and start at 0.
        /// </summary>
        protected int _Damage = 1;
        protected float _Frequency = 100f;
        protected string _Animation = "Attack1";

        #endregion

        #region Properties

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

        public string AnimationName
        {
            get
            {
                return _Animation;
            }
            set
            {
                _Animation = value;
            }
        }

        public Vector3 AimDirection
        {
            get;
            set;
        }

        public IWeaponCarrier Carrier
        {
            get;
            set;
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

        public int Damage
        {
            get
            {
                return _Damage;
            }
            set
            {
                _Damage = value;
            }
        }

        public SkeletonBone ParentBone
        {
            get;
            set;
        }

        /// <summary>
        /// A direct cast of Carrier: null gives null, and a carrier that is not an IOCharacter
        /// throws InvalidCastException.
        /// </summary>
        public IOCharacter Parent
        {
            get
            {
                return (IOCharacter)Carrier;
            }
        }

        public float Range
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Passes null to the base constructor, so the weapon has no mesh at creation.
        /// </summary>
        public MeleeWeapon()
            : base(null)
        {
        }

        #region Methods

        public void Reaquire()
        {
        }
        #endregion

        #region IMeleeWeapon Members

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
        #endregion
    }
}
