/*
 * Places a camera above and behind a target each update, at the target's height plus a hover
 * distance and 10 units further along Z, aimed at the target.
 */
using Microsoft.Xna.Framework;
using GameEngine.Behavior.Game;
using GameEngine.Core;
using GameEngine.Scene;

namespace GameEngine.Behavior.Graphics
{
    using Camera = GameEngine.Scene.Camera;

    public class TargetHoverCamera : CameraBehavior
    {
        private IHasPosition target;
        private float hoverDistance;
        public TargetHoverCamera(Camera camera, float hoverDistance, IHasPosition target)
            : base(camera)
        {
            this.target = target;
            this.hoverDistance = hoverDistance;
        }

        public override NodeStatus Update(GameTime time)
        {
            Vector3 pos = target.Position;
            Vector3 cameraPos = camera.Position;
            cameraPos.X = pos.X;
            cameraPos.Y = pos.Y + hoverDistance;
            // Example: target (5,0,3) with hoverDistance 20 puts the camera at (5,20,13) looking
            // at (5,0,3).
            cameraPos.Z = pos.Z + 10;

            Vector3 lookAt = new Vector3(pos.X, pos.Y, pos.Z);
            camera.Update(cameraPos, lookAt);

            // Never finishes, so the camera follows the target for as long as the node runs.
            return NodeStatus.Running;
        }
    }
}
