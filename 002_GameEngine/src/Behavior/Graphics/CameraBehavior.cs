/*
 * Base for behavior-tree nodes that steer a camera: subclasses get the camera at construction and
 * move it in their updates.
 */
using GameEngine.Core;
using GameEngine.Scene;

namespace GameEngine.Behavior.Graphics
{
    using Camera = GameEngine.Scene.Camera;

    public abstract class CameraBehavior : BehaviorNode
    {
        protected Camera camera;

        protected CameraBehavior(Camera camera)
        {
            this.camera = camera;
        }
    }
}
