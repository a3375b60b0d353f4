using System.Linq;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Graphics.Skinning;
using GameEngine.Graphics.RenderableManagers;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Implements setting a spatial entity's transform to a parent bone via behaviors.
    /// </summary>
    public class ParentBoneTransform : EntityBehavior<ISpatial>
    {
        bool subscribed, boneUpdated, bodyUpdated;
        SkeletonBone parentBone;
        ISkinnedMeshInstance parent;
        public Vector3 OffsetPosition;
        public bool CopyRotation = true;

        public ParentBoneTransform(ISpatial entity, SkeletonBone bone, ISkinnedMeshInstance parent)
            : base(entity)
        {
            parentBone = bone;
            this.parent = parent;
            // The entity's starting position becomes its offset from the bone, so position the
            // entity before constructing this node.
            OffsetPosition = entity.BodyState.Position;
        }

        void BodyState_TransformUpdated(ref Matrix Transform)
        {
            if (!entity.Enabled) return;
            if (parentBone == null) return;
            
            var body = entity.BodyState;
            var translation = Matrix.CreateTranslation(OffsetPosition);
            var modelMat = parentBone.GetWorldTransform() * Transform;
            // With the translation on the left, the offset is applied in bone space. An offset of
            // (0,0.5,0) stays 0.5 units along the bone's local Y axis.
            Matrix.Multiply(ref translation, ref modelMat, out modelMat);
            // Without rotation copying, only the position follows the bone and the body keeps its
            // own rotation.
            if (!CopyRotation)
            {
                var position = modelMat.Translation;
                body.Position = position;
                body.RefreshWorldTransform();
            }
            else
            {
                //Right now there is a bug somewhere that affects hierarchal transformations from the bone update to the body update
                //to work around it we set the world transform and then refresh all the data to the body state
                body.WorldTransform = modelMat;
                body.RefreshData();
            }
            bodyUpdated = true;
        }

        public override NodeStatus Update(GameTime time)
        {
            // Subscribes once to the parent's transform event and stays Running from then on.
            if (parentBone == null) return NodeStatus.Running;
            if (!subscribed)
            {
                if (parent != null)
                    parent.BodyState.TransformUpdated += BodyState_TransformUpdated;
                subscribed = true;
            }
            return NodeStatus.Running;
        }
    }
}
