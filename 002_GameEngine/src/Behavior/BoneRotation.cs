/*
 * Turns chosen bones of a skinned mesh about one fixed axis. Rotate and SetRotation only change a
 * stored angle. Each Update turns that angle into a rotation matrix, sets it as the offset
 * transform of every bone in Bones, and rotates (0,0,-1) by it to refresh CurrentDirection.
 */
using System;
using System.Collections.Generic;
using GameEngine.Core;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Skinning;
using GameEngine.Input;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior
{
    public class BoneRotation : EntityBehavior<ISkinnedMeshInstance>
    {
        private Vector3 initialDirection = new Vector3(0,0,-1);
        protected Vector3 _CurrentDirection;
        public Vector3 CurrentDirection { get { return _CurrentDirection; } }
        private List<SkeletonBone> bones = new List<SkeletonBone>();
        private Vector3 axis;
        private float currentRotation = 0;

        public List<SkeletonBone> Bones
        {
            get { return bones; }
        }

        public BoneRotation(ISkinnedMeshInstance entity, Vector3 axis) : base(entity)
        {
            this.axis = axis;
        }

        public override NodeStatus Update(GameTime time)
        {
            if (entity == null)
            {
                return NodeStatus.Running;
            }

            Matrix offset;
            // The matrix is built from the whole accumulated angle, so it replaces last frame's
            // offset rather than adding to it; Rotate(0.1) called twice gives 0.2, and an angle of
            // 0 yields the identity.
            Matrix.CreateFromAxisAngle(ref axis, currentRotation, out offset);

            foreach (var bone in bones)
            {
                bone.SetOffsetTransform(ref offset);
            }

            Vector3.Transform(ref initialDirection, ref offset, out _CurrentDirection);
            _CurrentDirection.Normalize();

            return NodeStatus.Running;
        }

        public void Rotate(float amount)
        {
            currentRotation += amount;
        }

        public void SetRotation(float amount)
        {
            currentRotation = amount;
        }
    }
}
