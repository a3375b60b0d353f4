/*
 * Player-controlled character that ties a controller index to a hit reaction and to several
 * multipliers that gameplay code reads. Construction first builds OnHitBehavior, a sequence that
 * plays a hit sound and then rumbles a controller, and the PlayerIndex setter later pushes the
 * index into that sequence's RumbleControl. GetName resolves a display name from the signed-in
 * gamers, and the public factor fields are read by area damage and changed by the bonus screen.
 */
using System;
using GameEngine.Behavior;
using GameEngine.Behavior.Audio;
using GameEngine.Behavior.Core;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Input;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Entities;
using GameEngine.Graphics;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using IO.Behaviours;
using IO.Entities;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
namespace IO.Actors
{
    public class IOPlayer : IOCharacter
    {
        #region Constructor
        /// <summary>
        /// SetupBehaviors runs before PlayerIndex is set, so the setter finds OnHitBehavior and
        /// hands the index on to its rumble.
        /// </summary>
        public IOPlayer(PlayerIndex index, SkinnedMesh mesh) : base(mesh)
        {
            SetupBehaviors();
            PlayerIndex = index;
        }

        /// <summary>
        /// Leaves PlayerIndex at its default value, the enum's zero member, so the rumble keeps
        /// that index until the property is assigned.
        /// </summary>
        protected IOPlayer()
        {
            SetupBehaviors();
        }
        #endregion /////////////////////////////////////////////////////////////////////////////

        PlayerIndex _PlayerIndex;
        /// <summary>
        /// The Input associated with this player entity
        /// </summary>
        public PlayerIndex PlayerIndex
        {
            get
            {
                return _PlayerIndex;
            }
            set
            {
                _PlayerIndex = value;

                RumbleControl ctrl = OnHitBehavior.AccessBehavior<RumbleControl>();
                if(ctrl != null)
                {
                    ctrl.Index = value;
                }

            }
        }

        /// <summary>
        /// Returns the gamertag of the first signed-in gamer on the given index. With none found it
        /// falls back to a one-based label, so PlayerIndex.Two gives "Player 2".
        /// </summary>
        public static string GetName(PlayerIndex index)
        {
            
            var gamers = Gamer.SignedInGamers;

            if( gamers != null)
            {
                foreach(SignedInGamer gamer in gamers)
                {
                    if(gamer.PlayerIndex == index)
                    {
                        return gamer.Gamertag;
                    }
                }
            }

            return string.Format("Player {0}", (int)index + 1);
        }

        public string Name
        {
            get {return GetName(PlayerIndex); }
        }

        public float PickupProbabilityFactor = 1f;

        public int PlayerNumber = 1;

        public int AmmoPickupFactor = 1;

        public float HealthPickupFactor = 1f;

        /// <summary>
        /// AreaDamage scales its knockback impulse by the thrower's KnockBackFactor, and the Knock
        /// Back bonus triples it.
        /// </summary>
        public float KnockBackFactor = 1f;

        public BehaviorNode OnHitBehavior { get; protected set; }

        private void SetupBehaviors()
        {
            // RumbleControl is built with the current PlayerIndex, which during construction is
            // still the default.
            Sequence sequence = new Sequence
            {
                new StartSound("playerHit"),
                new RumbleControl(.4f, .4f,PlayerIndex, .5f)
            };

            this.OnHitBehavior = sequence;
        }

        public int NumKills;
    }
}
