using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Graphics.RenderableManagers;


namespace GameEngine.Behavior
{
    public class ResetRootBone : EntityBehavior<ISkinnedMeshInstance>
    {
        public ResetRootBone(ISkinnedMeshInstance entity) : base(entity) { }

        /// <summary>
        /// Moves the root bone's offset from its bind pose into the body position, so the mesh
        /// stays visually in place.
        /// </summary>
        public override NodeStatus Update(GameTime time)
        {
            // get the bone list
            var boneList = entity.SkinnedMeshInstanceState.Bones;

            // who cares if theres no bones
            if (boneList == null || boneList.Count == 0)
                return NodeStatus.Failure;

            // save the old position and calculate how far the position should be moved
            Matrix local = boneList[0].LocalTransform;
            Matrix bind = boneList[0].BindPose;

            // The delta must be read before the bone is cleared, since clearing discards the local
            // transform.
            var posB = local.Translation;
            var posA = bind.Translation;

            // reset the bone
            boneList[0].ClearTransformation();

            // add the delta to the entity's position
            entity.BodyState.Position += posB - posA;
            // The world transform is rebuilt here so that rendering this frame sees the new
            // position.
            entity.BodyState.RefreshWorldTransform();

            return NodeStatus.Success;
        }
    }
}
