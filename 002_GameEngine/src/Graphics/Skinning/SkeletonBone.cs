/*
 * Models a skeleton for skinned meshes. Each bone keeps a bind pose and its inverse, plus a pose
 * transform that starts as the bind pose and an offset transform applied before it; their product
 * is the bone's local transform. The collection links bones to their parents and children by list
 * position. GetSkinTransforms walks the bones in list order, composes each world transform from
 * the parent's, and multiplies it by the inverse bind pose to produce the matrix palette for
 * skinning. Setting a bone's world transform raises an event that carries the new matrix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Core;
using GameEngine.Behavior.Graphics;
using GameEngine.Physics;

namespace GameEngine.Graphics.Skinning
{
    /// <summary>
    /// Implements IRotatable by writing the offset transform, so a behavior such as
    /// RotationMovement can turn a single bone.
    /// </summary>
    public class SkeletonBone : IRotatable
    {
        public const uint MaxTransforms = 3;
        public string Name
        {
            get;
            private set;
        }
        public int? ParentIndex
        {
            get;
            private set;
        }
        public int Index
        {
            get;
            private set;
        }
        public SkeletonBone Parent
        {
            get;
            internal set;
        }
        public SkeletonBoneCollection Children
        {
            get;
            internal set;
        }

        /// <summary>
        /// GetSkinTransforms multiplies this in front of the bone's world transform for every bone.
        /// </summary>
        public Matrix InverseBindPose = Matrix.Identity;
        public Matrix BindPose
        {
            get;
            private set;
        }
        Matrix _WorldTransform = Matrix.Identity;
        event TransformDelegate _WorldTransformUpdated;
        public event TransformDelegate WorldTransformUpdated
        {
            add { _WorldTransformUpdated += value; }
            remove { _WorldTransformUpdated -= value; }
        }

        public Matrix WorldTransform
        {
            get { return _WorldTransform; }
            // The event passes the stored matrix by reference, so a handler that changes its
            // argument changes the stored world transform.
            set
            {
                _WorldTransform = value;
                if (_WorldTransformUpdated != null)
                    _WorldTransformUpdated(ref _WorldTransform);
            }
        }
        /// <summary>
        /// Recomputes the world transform up the parent chain on every call and does not read or
        /// update the cached WorldTransform; a root bone returns its local transform.
        /// </summary>
        public Matrix GetWorldTransform()
        {
            if (Parent == null)
                return LocalTransform;
            return LocalTransform * Parent.GetWorldTransform();
        }
        public Matrix PoseTransform = Matrix.Identity;
        public Matrix OffsetTransform = Matrix.Identity;
        public Matrix LocalTransform
        {
            // XNA uses row vectors, so the offset acts first in the bone's space and the pose is
            // applied after it.
            get { return OffsetTransform * PoseTransform; }
        }

        public SkeletonBone(string name, int? parentIndex, int index,
            Matrix bindPose, Matrix inverseBindPose)
        {
            this.Name = name;
            this.ParentIndex = parentIndex;
            this.Index = index;
            this.BindPose = bindPose;
            this.InverseBindPose = inverseBindPose;
            // A new bone starts in its bind pose with an identity offset.
            PoseTransform = BindPose;
           
        }


        public void SetPoseTransform(ref Matrix transform)
        {
            PoseTransform = transform;
           
        }
        public void SetOffsetTransform(ref Matrix transform)
        {
            this.OffsetTransform = transform;
        }

        public void LerpOffsetTransform(ref Matrix transform, float amount)
        {
            // Blends every matrix entry separately; amount 0 keeps the current offset and 1 gives
            // the target.
            Matrix.Lerp(ref OffsetTransform, ref transform, amount, out OffsetTransform);
        }
        public void LerpOffsetRotation(ref Matrix transform, float amount)
        {
            // Only rotations are blended: both matrices become quaternions, and the new offset is
            // rebuilt from the blended quaternion alone.
            Quaternion rot1, rot2;
            Quaternion.CreateFromRotationMatrix(ref transform, out rot1);
            Quaternion.CreateFromRotationMatrix(ref this.OffsetTransform, out rot2);

            // rot2 holds the current offset, so amount 0 keeps it and amount 1 reaches the target
            // rotation.
            Quaternion.Lerp(ref rot2, ref rot1, amount, out rot2);
            OffsetTransform = rot2.ToRotationMatrix();
        }
        public void Rotate(ref Matrix rotation)
        {
            // This replaces the offset; ApplyOffsetRotation composes a rotation onto it instead.
            OffsetTransform = rotation;
        }
        public void Rotate(ref Quaternion rotation)
        {
            OffsetTransform = rotation.ToRotationMatrix();
        }
        public void ClearTransformation()
        {
            // Restores the state the constructor sets up.
            PoseTransform = BindPose;
            OffsetTransform = Matrix.Identity;
        }

        public void ApplyOffsetRotation(ref Matrix rot)
        {
            // The new rotation is multiplied after the existing offset, so with row vectors it is
            // applied after the earlier offset.
            Matrix.Multiply(ref this.OffsetTransform, ref rot, out this.OffsetTransform);
        }

        public SkeletonBone Clone()
        {
            // Copies only the identity and bind data; the pose, offset, parent and children start
            // fresh and must be relinked, as SkeletonBoneCollection.Clone does with
            // CreateHierarchy.
            return new SkeletonBone(Name, ParentIndex, Index, BindPose, InverseBindPose);
        }
    }

    /// <summary>
    /// Bones are addressed by their position in the list, and ParentIndex values refer to those
    /// positions.
    /// </summary>
    public class SkeletonBoneCollection : List<SkeletonBone>
    {
        /// <summary>
        /// The result array is reused, so every call to GetSkinTransforms returns this same array
        /// with new contents.
        /// </summary>
        protected Matrix[] skinTransforms;
        protected int transforms;
        public SkeletonBoneCollection(IEnumerable<SkeletonBone> bones)
        {
            foreach (var b in bones)
            {
                Add(b);
            }
            skinTransforms = new Matrix[Count];
        }
        public SkeletonBoneCollection()
        {

        }


        /// <summary>
        /// Bone 0 must be the root, and every other bone needs a parent index that points to an
        /// earlier bone, because the parent's WorldTransform must already be updated for this pass;
        /// an empty list fails on this[0].
        /// </summary>
        public Matrix[] GetSkinTransforms()
        {
            this[0].WorldTransform = this[0].LocalTransform;
            for (int i = 1; i < Count; i++)
            {
                var local = this[i].LocalTransform;
                var parent = this[this[i].ParentIndex.Value].WorldTransform;
                // The local transform is multiplied by the parent's world transform, so a parent's
                // movement carries all of its descendants along.
                Matrix.Multiply(ref local, ref parent, out local);
                this[i].WorldTransform = local;
                
            }

            for (int i = 0; i < skinTransforms.Length; i++)
            {
                var world = this[i].WorldTransform;
                // The inverse bind pose comes first, then the world transform: a vertex is moved
                // from model space into the bone's space and back out by the animated bone.
                Matrix.Multiply(ref this[i].InverseBindPose, ref world, out skinTransforms[i]);
            }
            return skinTransforms;
        }

        public void ClearTransforms()
        {
            foreach (var bone in this)
            {
                bone.ClearTransformation();
            }
        }


        internal void CreateHierarchy()
        {
            foreach (var bone in this)
            {
                if(bone.ParentIndex!=null)
                {
                    bone.Parent = this[bone.ParentIndex.Value];
                }
                // A bone's children are the bones whose ParentIndex equals that bone's list
                // position; IndexOf compares the bones themselves, so each bone object must appear
                // only once.
                var children = new SkeletonBoneCollection(this.Where(s => s.ParentIndex == this.IndexOf(bone) && s.ParentIndex != null));
                bone.Children = children;
            }
            // Allocated here as well because a collection built with the parameterless
            // constructor, as in Clone, has no array until this point.
            skinTransforms = new Matrix[Count];
        }

        protected void Add(SkeletonBone bone)
        {
            base.Add(bone);
        }

        public SkeletonBoneCollection Clone()
        {
            var list = new SkeletonBoneCollection();
            foreach (var bone in this)
            {
                var b = bone.Clone();
                list.Add(b);
            }
            // Relinks parents and children among the new bones and allocates the skin transform
            // array.
            list.CreateHierarchy();
            return list;
        }
    }
}
