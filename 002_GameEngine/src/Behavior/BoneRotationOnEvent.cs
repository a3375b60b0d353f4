/*
 * Drives a BoneRotation from a named event that carries a vector argument: each event adds
 * sensitivity times the argument's xDiff to the stored angle, while Update does nothing but keep
 * running.
 */
using GameEngine.Core;
using GameEngine.Input;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class BoneRotationOnEvent : ParameterEventReactor<VectorArgument>
    {
        protected BoneRotation boneRotation;
        protected float sensitivity;

        public BoneRotationOnEvent(BoneRotation boneRotation, float sensitivity, string eventName)
            : base(eventName)
        {
            this.boneRotation = boneRotation;
            this.sensitivity = sensitivity;
        }
        protected override void OnEvent(VectorArgument parameter)
        {
            boneRotation.Rotate(sensitivity * parameter.xDiff);
        }

        public override NodeStatus Update(GameTime time) { return NodeStatus.Running; }
    }
}
