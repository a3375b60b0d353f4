/*
 * Binds the four directions of the directional pad to movement events for one entity. The
 * constructor adds eight InputTriggerEvent children to a Parallel node, a start binding and an end
 * binding for each of Forward, Left, Right and Backward. Each binding sends a
 * DirectionalMovementArgs holding the entity's ID and the direction. The ID is read once here, so
 * the node stays tied to the entity passed in.
 */
using GameEngine.Behavior.Input;
using GameEngine.Core;
using Microsoft.Xna.Framework.Input;
using GameEngine.Input;
using GameEngine.Behavior.Game;
using IO.Actors;
using Microsoft.Xna.Framework;
using GameEngine.Behavior.Physics;

namespace IO.Behaviours
{
    public class DirectionalMovementGamePadTriggering : GameEngine.Behavior.Tree.Parallel
    {
        public DirectionalMovementGamePadTriggering(IEntity entity)
        {
            // Each direction has a pair of entries. The event built with the flag false raises
            // DirectionalMovement.StartEvent, and the same event with the flag true raises
            // DirectionalMovement.EndEvent with identical arguments. A listener can therefore
            // match an end to its start by entity ID and direction.
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Forward, false),
                new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Forward),
                true))
            );
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Forward, true),
                new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Forward),
                true))
                    );
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Left, false),
                new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Left),
                true))
            );
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Left, true),
                new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Left),
                true))
                    );

            // Right and Backward follow the same start and end pattern. When changing a direction,
            // edit both entries of its pair so that the start and end arguments stay equal.
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Right, false),
                new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Right),
                true))
            );
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Right, true),
                new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Right),
                true))
                    );
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Backward, false),
                new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Backward),
                true))
            );
            Add(new InputTriggerEvent<DrectionalPadEvent>(
                new DrectionalPadEvent(0, MovementDirection.Backward, true),
                new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                new DirectionalMovementArgs(entity.ID, MovementDirection.Backward),
                true))
                    );
        }
    }
}
