/*
 * Mesh with a collection of skeleton bones and animation clips keyed by name.
 */
using System;
using GameEngine.Core;
using GameEngine.Graphics.Skinning;
using System.Collections.Generic;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface ISkinnedMesh : IMesh
    {
        SkeletonBoneCollection Bones { get; }

        Dictionary<String, AnimationClip> AnimationClips { get; }
    }
}
