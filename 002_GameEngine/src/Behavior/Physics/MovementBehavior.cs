/*
 * Turns start and stop events into a continuous force on an entity. Listeners registered at
 * construction keep a set of MovementDirection bits for the one entity whose ID matches the event.
 * Every Update reads the entity's facing, up vector and acceleration, and applies a force built
 * from whichever bits are set.
 */
using GameEngine.Core;
using GameEngine.Input;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Behavior.Physics
{
    /// <summary>
    /// Event payload naming the entity the event targets and the direction bits to set or clear.
    /// </summary>
    public struct DirectionalMovementArgs : IEventArgs
    {
        public int EntityID;
        public MovementDirection Direction;

        public DirectionalMovementArgs(int entityID, MovementDirection dir)
        {
            this.EntityID = entityID;
            this.Direction = dir;
        }
    }

    public class DirectionalMovement : EntityBehavior<IDirectional>
    {
        public static string StartEvent = "START_DIR_MOVEMENT";
        public static string EndEvent = "END_DIR_MOVEMENT";
        public MovementDirection currentDirection;

        public DirectionalMovement(IDirectional entity) : base(entity)
        {
            // BehaviorNode.Game must be set before construction; both handlers ignore events
            // carrying another entity's ID.
            BehaviorNode.Game.EventManager.RegisterListener<DirectionalMovementArgs>(StartEvent, OnStartEvent);
            BehaviorNode.Game.EventManager.RegisterListener<DirectionalMovementArgs>(EndEvent, OnStopEvent);
        }

        protected void OnStartEvent(DirectionalMovementArgs parameters)
        {
            if (entity.ID != parameters.EntityID)
            {
                return;
            }
            currentDirection |=  parameters.Direction;
        }

        protected void OnStopEvent(DirectionalMovementArgs parameters)
        {
            if (entity.ID != parameters.EntityID)
            {
                return;
            }
            // Clears only the given bits, so releasing Left while Forward is held keeps the
            // forward push.
            currentDirection &= ~parameters.Direction;
        }

        public override NodeStatus Update(GameTime time)
        {
            // linear translation
            var body = entity.BodyState;
            var forward = entity.Direction;
            var accel = entity.Acceleration;
            var up = entity.Up;
            var direction = new Vector3();
            // With up (0,1,0) and forward (0,0,-1) this is (-1,0,0); Forward|Left with
            // Acceleration 2 then gives a force of (-2,0,-2), and Forward|Backward cancels to zero
            // along forward.
            var right = Vector3.Cross(up, forward);
            right.Normalize();

            if ((currentDirection & MovementDirection.Forward) == MovementDirection.Forward)
            {
                direction += accel * forward;
            }
            if ((currentDirection & MovementDirection.Backward) == MovementDirection.Backward)
            {
                direction -= accel * forward;
            }
            if ((currentDirection & MovementDirection.Left) == MovementDirection.Left)
            {
                direction += accel * right;
            }
            if ((currentDirection & MovementDirection.Right) == MovementDirection.Right)
            {
                direction -= accel * right;
            }
            body.ApplyDirectionalForce(direction);
            return NodeStatus.Running;
        }
    }

}
