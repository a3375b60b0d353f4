/*
 * Maps the W, A, S and D keys to movement events for one entity. Each key gets a pair of input
 * triggers: one sends START_MOVEMENT and the other sends STOP_MOVEMENT. Both carry the entity's ID
 * and that key's fixed direction vector, and all eight triggers sit side by side under one
 * Parallel node.
 */
using GameEngine.Behavior.Input;
using GameEngine.Input;
using GameEngine.Behavior.Tree;
using Microsoft.Xna.Framework.Input;
using GameEngine.Core;
using GameEngine.Behavior.Game;
using Microsoft.Xna.Framework;

namespace IO.Behaviours
{
    public class MovementTriggering : Parallel
    {
        public MovementTriggering(IEntity entity)
        {
            // This line and the next differ only in the KeyEvent flag (false here, true there) and
            // in the event name, so that flag decides which key edge sends START_MOVEMENT and
            // which sends STOP_MOVEMENT.
            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.W, false), new EventManager.TriggerInfo("START_MOVEMENT", new MovementArgs(entity.ID, Vector3.Forward), true)));
            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.W, true), new EventManager.TriggerInfo("STOP_MOVEMENT", new MovementArgs(entity.ID, Vector3.Forward), true)));


            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.A, false), new EventManager.TriggerInfo("START_MOVEMENT", new MovementArgs(entity.ID, Vector3.Left), true)));
            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.A, true), new EventManager.TriggerInfo("STOP_MOVEMENT", new MovementArgs(entity.ID, Vector3.Left), true)));


            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.D, false), new EventManager.TriggerInfo("START_MOVEMENT", new MovementArgs(entity.ID, Vector3.Right), true)));
            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.D, true), new EventManager.TriggerInfo("STOP_MOVEMENT", new MovementArgs(entity.ID, Vector3.Right), true)));

            // S carries Vector3.Backward, the opposite of W's Vector3.Forward, just as A and D
            // carry Left and Right, so opposite keys always send opposite directions in
            // MovementArgs.
            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.S, false), new EventManager.TriggerInfo("START_MOVEMENT", new MovementArgs(entity.ID, Vector3.Backward), true)));
            this.Add(new InputTriggerEvent<KeyEvent>(new KeyEvent(Keys.S, true), new EventManager.TriggerInfo("STOP_MOVEMENT", new MovementArgs(entity.ID, Vector3.Backward), true)));
        }
    }
}
