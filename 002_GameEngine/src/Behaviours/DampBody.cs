/*
 * Damps an entity's rigid body on every update by a fixed amount, and never finishes.
 */
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behaviours
{
    public class DampBody : EntityBehavior<ISimulatable> 
    {
        protected float amount;

        public DampBody(ISimulatable entity, float amount) :
            base(entity)
        {
            this.amount = amount;
        }



        public override NodeStatus Update(GameTime time)
        {
            RigidBodyState state = entity.BodyState;

            // The elapsed time is turned into seconds, so 16 ms gives 0.016.
            state.ApplyDamping(time.ElapsedGameTime.Milliseconds / 1000f, amount);

            return NodeStatus.Running;
        }
    }
}
