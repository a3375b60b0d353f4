/*
 * Steers a moveable entity toward its current target by applying force each update. It fails when
 * there is no target, succeeds once it is within range, and otherwise keeps running.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Physics;

namespace GameEngine.Behavior.Game
{
    public class MoveToTarget<T> : EntityBehavior<T>
        where T : IHasTarget, IMoveable
    {
        float proximityLimit = 1;
        bool skipY;

        public MoveToTarget(T entity, float proximityLimit, bool skipY) : base(entity)
        {
            this.proximityLimit = proximityLimit;
            this.skipY = skipY;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            RigidBodyState body = entity.BodyState;
            Vector3 worldPos = body.Position;
            IHasPosition target = entity.Target;
            if (target == null)
            {
                return NodeStatus.Failure;
            }

            Vector3 targetPos = target.Position;

            // With skipY, both Y components are zeroed, so distance and direction are measured in
            // the horizontal plane only.
            if (skipY == true)
            {
                worldPos.Y = 0;
                targetPos.Y = 0;
            }

            Vector3 forceDir;
            Vector3.Subtract(ref targetPos, ref worldPos, out forceDir);
            float length = forceDir.Length();

            // Within proximityLimit (default 1), the body's ClearVelocities is called and the node
            // succeeds.
            if (length <= proximityLimit)
            {
                body.ClearVelocities();
                return NodeStatus.Success;
            }

            // Normalizes the offset: for example, (3,0,4) has length 5 and becomes (0.6,0,0.8).
            Vector3.Divide(ref forceDir, length, out forceDir);

            // Projects velocity onto that direction; above MaxMoveSpeed no force is added this
            // tick, capping the approach speed.
            float currentSpeed = Vector3.Dot(body.LinearVelocity, forceDir);

            if (currentSpeed > entity.MaxMoveSpeed)
            {
                return NodeStatus.Running;
            }

            // The applied force is the unit direction scaled by Acceleration.
            Vector3.Multiply(ref forceDir, entity.Acceleration, out forceDir);

            body.ApplyDirectionalForce(ref forceDir);

            return NodeStatus.Running;
        }
    }
}
