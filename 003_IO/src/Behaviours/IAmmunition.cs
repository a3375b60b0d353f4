using GameEngine.Physics;
using IO.Actors;
using Microsoft.Xna.Framework;
using GameEngine.Graphics.Skinning;
using GameEngine.Core;
using GameEngine.Behavior;
using GameEngine.Graphics;
using GameEngine.Behavior.Game;

namespace IO.Behaviours
{
    /// <summary>
    /// A pooled, simulated, colliding projectile that carries its own damage values and the
    /// shooting player.
    /// </summary>
    public interface IAmmunition : IPoolable, ISimulatable, ICollideable
    {
        /// <summary>
        /// Gets the rigid body state.
        /// </summary>
        /// <value>
        /// The rigid body state.
        /// </value>
        RigidBodyState BodyState { get; }

        /// <summary>
        /// Gets or sets the origin.
        /// </summary>
        /// <value>
        /// The origin.
        /// </value>
        Vector3 Origin { get; set; }

        int Damage { get; set; }

        /// <summary>
        /// Second damage value kept next to Damage.
        /// </summary>
        int ExitDamage { get; set; }

        IOPlayer Source { get; set; }
    }
}
