/*
 * Behavior node that, on every Update, asks the skinned animation manager to stop all animations
 * for its entity's ID and then reports Success, so a tree moves straight past it.
 */
using GameEngine.Core;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class ClearAnimation : EntityBehavior<ISkinnedMeshInstance>
    {
        private SkinnedAnimationManager animationManager;

        public ClearAnimation(ISkinnedMeshInstance entity, SkinnedAnimationManager animationManager) : base(entity)
        {
            this.animationManager = animationManager;
        }

        public override NodeStatus Update(GameTime time)
        {
            animationManager.StopAllAnimations(entity.ID);
            return NodeStatus.Success;
        }
    }
}
