/*
 * Spatial renderable that places a skinned mesh and carries that instance's skinning state.
 */
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Graphics.Skinning;
using GameEngine.Graphics.Resources;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface ISkinnedMeshInstance : IRenderable, ISpatial
    {
        ISkinnedMesh Mesh { get; }
        SkinnedMeshInstanceState SkinnedMeshInstanceState { get; }
    }
}
