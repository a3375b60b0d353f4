using System;
using GameEngine.Behavior.Game;
using IO.Actors;
using GameEngine.Core;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Behavior;
using GameEngine.Graphics.RenderableManagers;

namespace IO.Behaviours
{
    /// <summary>
    /// Implemented by any entity that can receive damage.
    /// </summary>
    public interface IDamageReciever : IHasPosition
    {
        /// <summary>
        /// Gets or sets the player that killed this entity.
        /// </summary>
        /// <value>
        /// The killer.
        /// </value>
        IOPlayer Killer { get; set; }

        /// <summary>
        /// Gets or sets the health of this entity as an absolute value. Range: [0, MaxHealth]
        /// </summary>
        /// <value>The health of this entity.</value>
        int Health { get; set; }

        /// <summary>
        /// Damages this entity by a given amount of damage.
        /// </summary>
        /// <param name="damage">The damage.</param>
        /// <param name="responsible">The player responsible for the damage.</param>
        void InflictDamage(int damage, IOPlayer responsible);
    }

    /// <summary>
    /// Implemented by any object that can deal damage to an IDamageReciever.
    /// </summary>
    public interface IDamageDealer : IHasPosition
    {
        /// <summary>
        /// Gets the damage it deals when it touches an IDamageReciever.
        /// </summary>
        /// <value>The damage.</value>
        int Damage { get; }
    }
}
