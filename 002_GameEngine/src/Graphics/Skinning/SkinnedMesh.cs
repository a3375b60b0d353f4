/*
 * Loads a skinned mesh: Read takes the skeleton bones, links them, picks a root bone and reads the
 * animation clips before the base Mesh reads the rest of the stream.
 */
using System;
using System.Collections.Generic;
using GameEngine.Graphics.RenderableManagers;
using Microsoft.Xna.Framework.Content;
using GameEngine.ContentPipeline;
using GameEngine.Graphics.Resources;
using Microsoft.Xna.Framework;
using System.Linq;
using GameEngine.Core;

namespace GameEngine.Graphics.Skinning
{
    public class SkinnedMesh : Mesh, ISkinnedMesh
    {
        private SkeletonBone _RootBone;

        public SkeletonBone RootBone
        {
            get { return _RootBone; }
            private set { _RootBone = value;}
        }

        private SkeletonBoneCollection _Bones = new SkeletonBoneCollection();

        public SkeletonBoneCollection Bones { get { return _Bones; } }

        public SkinnedMesh(IndexedGeometry geometry, List<IMeshPart> meshParts)
            : base(geometry, meshParts)
        {
        }

        public Dictionary<string, AnimationClip> AnimationClips { get; private set; }

        public SkinnedMesh()
        {
        }

        public override void Read(ContentReader reader)
        {
            // Stream order is fixed: bone count, then per bone name, parent index, inverse bind
            // pose and local transform, then the clips, then base mesh data.
            int boneCount = reader.ReadInt32();

            for (int i = 0; i < boneCount; i++)
            {
                string name = reader.ReadString();
                int parent = reader.ReadInt32();
                Matrix inverseBindPose = reader.ReadMatrix();
                Matrix localTransform = reader.ReadMatrix();

                // A negative parent marks a parentless bone; a bone's own index is its read
                // position.
                _Bones.Add(new SkeletonBone(name, parent >= 0 ? parent : (int?)null, i, inverseBindPose, localTransform));
            }

            _Bones.CreateHierarchy();

            var roots = from b in _Bones
                        where b.Name == "Root"
                        select b;

            // Exactly one bone named "Root" becomes the root; none or several fall back to the
            // first bone, and with no bones RootBone stays null.
            if (roots != null && roots.Count() == 1)
            {
                _RootBone = roots.FirstOrDefault();
            }
            else if (_Bones.Count > 0)
            {
                _RootBone = _Bones[0];
            }

            AnimationClips = reader.ReadObject<Dictionary<string, AnimationClip>>();

            base.Read(reader);
        }
    }

    public class SkinnedMeshReader : GameContentReader<SkinnedMesh>
    {
        public SkinnedMeshReader()
        {
        }
    }
}
