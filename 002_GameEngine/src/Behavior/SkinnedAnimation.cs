/*
 * Behavior-tree leaves that drive a skinned mesh's skeleton. ClearBoneTransform resets the
 * transformation of every bone and returns Success on every call. SkinnedAnimation looks up a
 * named clip in the mesh's AnimationClips and holds a SkinnedAnimationStatus that advances the
 * bones by elapsed game time on each Update. It reports Running until the status says the clip is
 * done, then Success.
 */
using GameEngine.Core;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class ClearBoneTransform<T>
        : EntityBehavior<T>
        where T : IEntity, ISkinnedMeshInstance
    {
        public ClearBoneTransform(T skinnedMesh)
            : base(skinnedMesh)
        {
        }

        public override NodeStatus Update(GameTime time)
        {
            SkeletonBoneCollection bones = entity.SkinnedMeshInstanceState.Bones;
            foreach (SkeletonBone bone in bones)
                bone.ClearTransformation();
            return NodeStatus.Success;
        }
    }

    public class SkinnedAnimation<T>
        : EntityBehavior<T>
        where T : class, IEntity, ISkinnedMeshInstance
    {
        /// <summary>
        /// Null when the entity was null or, when a clip name was given, the clip was not found;
        /// SetBones can still create it later.
        /// </summary>
        protected SkinnedAnimationStatus animation;
        protected AnimationClip clip;
        protected string animationClip;

        public bool Backwards;

        protected bool _RelativeToCurrentTime = true;
        protected bool _AutoRepeat = true;

        public bool AutoRepeat
        {
            get { return _AutoRepeat; }
            set { _AutoRepeat = value; }
        }

        public bool RelativeToCurrentTime
        {
            get { return _RelativeToCurrentTime; }
        }

        public float SpeedFactor
        {
            get { return animation.SpeedFactor; }
            set { animation.SpeedFactor = value; }
        }

        public SkinnedAnimation(T skinnedMesh)
            : base(skinnedMesh)
        {
            if (entity != null)
                animation = new SkinnedAnimationStatus(entity.SkinnedMeshInstanceState.Bones);
        }

        public SkinnedAnimation(T skinnedMesh, string animationName, float speedFactor)
            : this(skinnedMesh, animationName)
        {
            // The speed is applied only when the clip was found, because animation stays null
            // otherwise.
            if (animation != null)
                animation.SpeedFactor = speedFactor;
        }

        public SkinnedAnimation(T skinnedMesh, string animationName)
            : base(skinnedMesh)
        {
            if (entity != null)
            {
                animationClip = animationName;
                if (entity.Mesh.AnimationClips.TryGetValue(animationName, out clip))
                    animation = new SkinnedAnimationStatus(entity.SkinnedMeshInstanceState.Bones, clip);
            }
        }

        public void SetClip(string animationName)
        {
            if (animation == null || entity == null || string.IsNullOrEmpty(animationName))
                return;

            animationClip = animationName;
            // When the lookup fails no clip is started, and Update reports Failure for as long as
            // clip is null.
            if (entity.Mesh.AnimationClips.TryGetValue(animationName, out clip))
                animation.StartClip(clip);
        }

        /// <summary>
        /// Rebinds the animation to another skeleton; with no status yet it creates one without a
        /// clip, so Update still needs clip to be set.
        /// </summary>
        public void SetBones(SkeletonBoneCollection bones)
        {
            if (animation == null)
            {
                animation = new SkinnedAnimationStatus(bones);
                return;
            }
            animation.Bones = bones;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            if (clip == null)
                return NodeStatus.Failure;

            // Backwards is copied on every tick, so a change to the public field takes effect on
            // the next Update.
            animation.Backwards = Backwards;
            bool done = animation.UpdateBoneTransforms(gameTime.ElapsedGameTime, _RelativeToCurrentTime, _AutoRepeat);

            if (!done)
                return NodeStatus.Running;

            return NodeStatus.Success;
        }
    }
}
