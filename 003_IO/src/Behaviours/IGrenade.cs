using System.Linq;
using GameEngine.Behavior.Game;
using IO.Actors;
using Microsoft.Xna.Framework;
using GameEngine.Physics;

namespace IO.Behaviours
{
    /// <summary>
    /// Entity with a physics sphere and a scene actor that can show it.
    /// </summary>
    public interface ISphereVisualization : ISpatial
    {
        GameEngine.Physics.Geometries.Sphere Sphere { get; }

        GameEngine.Entities.Scene.StaticActor SphereVisualization { get; set; }
    }

    /// <summary>
    /// Implemented by any damage dealer that deals splash damage over a radius from its origin point.
    /// </summary>
    public interface ISphericalDamageDealer : IDamageDealer
    {
        /// <summary>
        /// Gets the effective radius of the damage. In other words, the raidus around the object where the
        /// damage fall-off follows some relation.
        /// </summary>
        /// <value>
        /// The damage radius.
        /// </value>
        float DamageRadius { get; }

        /// <summary>
        /// Player credited with the damage.
        /// </summary>
        IOPlayer Thrower { get; set; }
    }
}
