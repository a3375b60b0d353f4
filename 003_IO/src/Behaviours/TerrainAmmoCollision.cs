/*
 * Stops ammunition on terrain: collision checks are turned off, velocities cleared and the round
 * placed at a contact point.
 */
#region using statements


using Microsoft.Xna.Framework;
using GameEngine;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Physics;
using GameEngine.Scene;
using GameEngine.Behavior.Physics;

using IO.Entities;
using IO.Actors;

#endregion

namespace IO.Behaviours
{
    public class TerrainAmmoCollision : CollisionResponder<Terrain,
        Ammunition>
    {
        public override void OnCollision(Terrain collideable1, Ammunition collideable2, CollisionData collisionData)
        {
            collideable2.CheckCollision = false;
            collideable2.BodyState.ClearVelocities();
            // Ammunition is the second type here, so Point1 is used, whereas AmmoEnemyCollision
            // uses Point2.
            collideable2.BodyState.Position = collisionData.Point1;
        }
    }
}
