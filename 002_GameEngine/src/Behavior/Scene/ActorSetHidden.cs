/*
 * One-shot leaf that sets the scene actor's Hidden flag to the value given at construction and
 * succeeds on the same update.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Scene;

namespace GameEngine.Behavior.Scene
{
    public class ActorSetHidden : EntityBehavior<ISceneActor>
    {
        private bool hidden;

        public ActorSetHidden(ISceneActor actor, bool hidden) : base(actor)
        {
            this.hidden = hidden;
        }

        public override NodeStatus Update(GameTime time)
        {
            entity.Hidden = hidden;
            return NodeStatus.Success;
        }
    }
}
