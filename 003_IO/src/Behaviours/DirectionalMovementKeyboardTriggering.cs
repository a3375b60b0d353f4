/*
 * Binds the W, A, S and D keys to movement events for one entity, using the same
 * DirectionalMovement start and end events as the directional-pad bindings. The constructor adds
 * eight InputTriggerEvent children, two per key. Each sends a DirectionalMovementArgs holding the
 * entity's ID and a direction: W is Forward, A is Left, D is Right and S is Backward. Nothing is
 * added or removed after construction, so remapping means editing these entries.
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
    public class DirectionalMovementKeyboardTriggering : GameEngine.Behavior.Tree.Parallel
    {
        public DirectionalMovementKeyboardTriggering(IEntity entity)
        {
            // A KeyEvent with the flag false raises StartEvent, and the matching KeyEvent with the
            // flag true raises EndEvent. Both carry the same direction, so W's first entry starts
            // Forward movement for this entity and its second entry ends it.
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.W, false),
                            new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Forward),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.W, true),
                            new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Forward),
                            true))
                    );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.A, false),
                            new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Left),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.A, true),
                            new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Left),
                            true))
                    );

            // D and S complete the set. To remap a direction, change the key in both of its
            // entries, or a start could be left without a matching end.
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.D, false),
                            new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Right),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.D, true),
                            new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Right),
                            true))
                    );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.S, false),
                            new EventManager.TriggerInfo(DirectionalMovement.StartEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Backward),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.S, true),
                            new EventManager.TriggerInfo(DirectionalMovement.EndEvent,
                            new DirectionalMovementArgs(entity.ID, MovementDirection.Backward),
                            true))
                    );
        }
    }
}
