using System.Linq;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Graphics.Skinning;
using GameEngine.Graphics.RenderableManagers;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Implements setting a model's transform to a parent bone via behaviors.
    /// </summary>
    public class ParentBoneTransform<TParent> : EntityBehavior<IHasParentBone<TParent>>
        where TParent : class, ISkinnedMeshInstance, ISpatial
    {
        public ParentBoneTransform(IHasParentBone<TParent> entity)
            : base(entity)
        {

        }

        /// <summary>
        /// bodyUpdated makes the first transform event after Reset get skipped.
        /// </summary>
        bool subscribed, boneUpdated, bodyUpdated;
        void BodyState_TransformUpdated(ref Matrix Transform)
        {
            if (!entity.Enabled) return;
            // The first event after Reset is ignored. Only later events place the entity on the
            // bone.
            if (!bodyUpdated)
            {
                bodyUpdated = true;
                return;
            }

            var bone = entity.ParentBone;
            if (bone == null) return;

            var body = entity.BodyState;
            // In XNA's row-vector order, the bone's world transform comes first and the parent's
            // transform second.
            var modelMat = bone.GetWorldTransform() * Transform;
            //Right now there is a bug somewhere that affects hierarchal transformations from the bone update to the body update
            //to work around it we set the world transform and then refresh all the data to the body state
            body.WorldTransform = modelMat;
            body.RefreshData();
            bodyUpdated = true;
        }


        /// <summary>
        /// Unsubscribes from the parent so a reset node stops following it. The next Update
        /// subscribes again.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            bodyUpdated = false;
            if (subscribed)
            {
                if (entity.Parent != null)
                    entity.Parent.BodyState.TransformUpdated -= BodyState_TransformUpdated;
                subscribed = false;
            }
        }

        public override NodeStatus Update(GameTime time)
        {
            var bone = entity.ParentBone;
            // Stays Running without subscribing until a bone exists, and never finishes by itself.
            if (bone == null) return NodeStatus.Running;
            if (!subscribed)
            {
                if (entity.Parent != null)
                    entity.Parent.BodyState.TransformUpdated += BodyState_TransformUpdated;
                subscribed = true;
            }
            return NodeStatus.Running;
        }
    }
}
