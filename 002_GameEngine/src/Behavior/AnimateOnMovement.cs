/*
 * Plays a skinned clip at a rate tied to how fast the entity moves. Unlike
 * SkinnedAnimation.Update, it ignores AutoRepeat and RelativeToCurrentTime and passes true for
 * both.
 */
using System;
using GameEngine.Behavior.Game;
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
using GameEngine.Graphics.Skinning;

namespace GameEngine.Behavior
{
    public class AnimateOnMovement<T>
        : SkinnedAnimation<T>
        where T : class, ISkinnedMeshInstance, ISimulatable, IMoveable
    {
        public AnimateOnMovement(T entity, String animationName, float speedFactor)
            : base(entity, animationName, speedFactor)
        { 
        }

        public AnimateOnMovement(T entity, String animationName)
            : base(entity, animationName)
        {
        }

        public override NodeStatus Update(GameTime time)
        {
            if (clip == null)
                return NodeStatus.Failure;

            RigidBodyState bodystate = this.entity.BodyState;
            float linearSpeed = bodystate.LinearSpeed;
            float maxSpeed = entity.MaxMoveSpeed;

            // The ratio of current to maximum speed scales the frame time: at 2.5 units/s with
            // MaxMoveSpeed 5 the factor is 0.5, so a 16 ms frame advances the clip by 8 ms, and a
            // body at rest freezes the pose.
            float speedFactor = linearSpeed / maxSpeed;


            TimeSpan elapsedGameTime = new TimeSpan((int)(time.ElapsedGameTime.Ticks * speedFactor));

            animation.Backwards = this.Backwards;

            bool done = animation.UpdateBoneTransforms(elapsedGameTime, true, true);

            if (!done)
                return NodeStatus.Running;

            return NodeStatus.Success;
        }
    }
}
