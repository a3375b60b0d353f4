/*
 * Keeps a camera's look-at point moving with the camera, so a move shifts where it looks instead
 * of turning it toward the old target.
 */
using GameEngine.Core;
using GameEngine.Scene;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    using Camera = GameEngine.Scene.Camera;

    public class FreeLookCamera : CameraBehavior
    {
        Vector3 oldPosition;
        public FreeLookCamera(Camera camera)
            : base(camera)
        {

        }

        public override NodeStatus Update(GameTime time)
        {
            Vector3 currentPos = camera.Position;
            // A zero stored position marks the first update after construction or Reset, which
            // only records the position; a camera sitting exactly at the origin meets this test on
            // every frame, so its look-at is not shifted then.
            if (oldPosition == Vector3.Zero)
            {
                oldPosition = currentPos;
                return NodeStatus.Running;
            }

            // Example: a move from (1,0,0) to (3,0,1) gives delta (2,0,1), which is added to the
            // look-at point.
            var delta = currentPos - oldPosition;

            var currentLookAt = camera.LookAt;
            currentLookAt += delta;

            camera.Update(currentPos, currentLookAt);

            // remember the current position for the next update
            oldPosition = currentPos;

            return NodeStatus.Running;
        }

        public override void Reset()
        {
            oldPosition = Vector3.Zero;
        }
    }
}
