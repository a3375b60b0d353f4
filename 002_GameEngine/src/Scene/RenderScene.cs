/*
 * Behavior-tree node that passes update and draw calls to a scene manager; it always reports
 * Running, so the scene keeps running for as long as the node is in the tree.
 */
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Scene
{
    public class RenderScene : BehaviorNode
    {
        private SceneManager scene;

        public RenderScene(SceneManager manager)
        {
            scene = manager;
        }

        public override NodeStatus Update(GameTime time)
        {
            scene.Update(time);
            return NodeStatus.Running;
        }

        public override void Draw()
        {
            scene.Draw();
        }
    }
}
