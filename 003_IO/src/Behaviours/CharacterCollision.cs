/*
 * Pushes two colliding characters apart with opposite forces of 50 along the collision normal, but
 * only while both still have health.
 */
#region using statements


using GameEngine;
using GameEngine.Physics;
using GameEngine.Behavior.Physics;
using IO.Actors;
using IO.Entities;

#endregion

namespace IO.Behaviours
{
    public class CharacterCollision : CollisionResponder<IOCharacter, 
        IOCharacter>
    {
        public override void OnCollision(IOCharacter collideable1, 
            IOCharacter collideable2, CollisionData collisionData)
        {
            if (collideable1.Health <= 0 || collideable2.Health <= 0)
                return;

            // The first body is pushed against the normal and the second along it.
            collideable1.BodyState.ApplyDirectionalForce(-collisionData.Normal * 50);
            collideable2.BodyState.ApplyDirectionalForce(collisionData.Normal * 50);
        }
    }
}
