/*
 * Spatial object attached to a skeleton bone of a parent that must be both a skinned mesh instance
 * and spatial.
 */
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using GameEngine.Core;
using GameEngine.Graphics.Skinning;

namespace GameEngine.Behavior.Graphics
{
    public interface IHasParentBone<TParent> : ISpatial
        where TParent : ISkinnedMeshInstance, ISpatial
    {
        TParent Parent { get; }
        SkeletonBone ParentBone { get; }
    }
}
