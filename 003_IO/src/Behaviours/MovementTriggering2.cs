/*
 * Binds the four arrow keys to named movement events for one entity, without going through
 * DirectionalMovement. The constructor adds eight InputTriggerEvent children, two per key. Each
 * sends a MovementArgs holding the entity's ID and a unit XNA vector, so a handler gets a
 * direction in world axes rather than a MovementDirection value.
 */
using GameEngine.Behavior.Input;
using GameEngine.Core;
using Microsoft.Xna.Framework.Input;
using GameEngine.Input;
using GameEngine.Behavior.Game;
using IO.Actors;
using Microsoft.Xna.Framework;

namespace IO.Behaviours
{
    public class MovementTriggering2 : GameEngine.Behavior.Tree.Parallel
    {
        public MovementTriggering2(IEntity entity)
        {
            // The entry with the flag false raises "START_MOVEMENT", and its partner with the flag
            // true raises "STOP_MOVEMENT". The two carry the same vector, so a listener can pair
            // them. The event names are plain strings and must match, letter for letter, the names
            // the handlers listen for.
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Up, false),
                            new EventManager.TriggerInfo("START_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Forward),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Up, true),
                            new EventManager.TriggerInfo("STOP_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Forward),
                            true))
                    );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Left, false),
                            new EventManager.TriggerInfo("START_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Left),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Left, true),
                            new EventManager.TriggerInfo("STOP_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Left),
                            true))
                    );
            // XNA's standard vectors make Up Vector3.Forward (0, 0, -1), Left (-1, 0, 0), Right
            // (1, 0, 0) and Down Vector3.Backward (0, 0, 1).
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Right, false),
                            new EventManager.TriggerInfo("START_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Right),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Right, true),
                            new EventManager.TriggerInfo("STOP_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Right),
                            true))
                    );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Down, false),
                            new EventManager.TriggerInfo("START_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Backward),
                            true))
            );
            Add(new InputTriggerEvent<KeyEvent>(
                            new KeyEvent(Keys.Down, true),
                            new EventManager.TriggerInfo("STOP_MOVEMENT",
                            new MovementArgs(entity.ID, Vector3.Backward),
                            true))
                    );
        }
    }
}
