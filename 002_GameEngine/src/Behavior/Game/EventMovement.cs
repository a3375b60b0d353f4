/*
 * Drives an IMoveable entity from start and stop events that carry its ID. The events build up a
 * persistent force vector. Each update pushes the rigid body with that force, capped in magnitude,
 * and skips the push once the body's speed along the force exceeds the limit.
 */
using System;
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Core;

namespace GameEngine.Behavior.Game
{
    /// <summary>
    /// Event payload naming which entity should move and along which direction; listeners ignore
    /// payloads carrying another ID.
    /// </summary>
    public struct MovementArgs : IEventArgs
    {
        public int EntityID;
        public Vector3 Direction;

        public MovementArgs(int entityID, Vector3 dir)
        {
            EntityID = entityID;
            Direction = dir;
        }
    }

    /// <summary>
    /// Moves a game entity by event for directions.
    /// </summary>
    public class EventMovement : EntityBehavior<IMoveable>
    {
        /// <summary>
        /// Desired force kept across frames: start events add to it, stop events strip their
        /// direction's component, and Update reads it every frame.
        /// </summary>
        protected Vector3 currentForce;
        protected bool applyForce;

        public EventMovement(IMoveable entity, string startEvent, string stopEvent)
            : base(entity)
        {
            // Both listeners stay registered for the life of this object, and the same
            // MovementArgs type serves both start and stop events.
            BehaviorNode.Game.EventManager.RegisterListener<MovementArgs>(startEvent, OnStartEvent);
            BehaviorNode.Game.EventManager.RegisterListener<MovementArgs>(stopEvent, OnStopEvent);
        }

        protected void OnStartEvent(MovementArgs parameters)
        {
            if (entity.ID != parameters.EntityID)
                return;
            // Repeated start events stack, e.g. two with direction (1,0,0) and acceleration 5 give
            // (10,0,0); Update then caps the applied magnitude back to 5.
            currentForce += parameters.Direction * entity.Acceleration;
        }

        protected void OnStopEvent(MovementArgs parameters)
        {
            ISimulatable target = EntityFactory.Instance.GetEntity<ISimulatable>(parameters.EntityID);
            if (target == null || entity.ID != target.ID)
                return;
            // Subtracts the projection onto Direction: with force (3,0,4) and direction (1,0,0)
            // the dot is 3, leaving (0,0,4); this cancels the axis exactly only when Direction has
            // unit length.
            currentForce -= parameters.Direction * Vector3.Dot(currentForce, parameters.Direction);
        }


        public override NodeStatus Update(GameTime time)
        {
            RigidBodyState rigidBodyState = entity.BodyState;

            // Speed is measured only along the force direction, so sideways velocity does not stop
            // the entity from accelerating.
            float currentSpeed = Vector3.Dot(rigidBodyState.LinearVelocity, Vector3.Normalize(currentForce));
            if (currentSpeed > entity.MaxMoveSpeed)
                return NodeStatus.Running;

            float maxForce = entity.Acceleration;
            Vector3 force = currentForce;
            float length = currentForce.Length();
            // Caps the magnitude at Acceleration without changing direction: length 10 with
            // acceleration 4 scales by 0.4 to length 4.
            if (length > maxForce)
                force *= maxForce / length;

            rigidBodyState.ApplyDirectionalForce(force);

            // Never finishes; it returns Running every frame so the node keeps driving movement.
            return NodeStatus.Running;
        }
    }
}
