/*
 * Spatial renderable placing a mesh, with a settable diffuse texture and a settable cache of
 * shader pass renderables.
 */
using GameEngine.Physics;
using GameEngine.Graphics.Resources;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface IMeshInstance : IRenderable, ISpatial
    {
        IMesh Mesh { get; }

        ShaderPassRenderableList SPRCache { get; set; }
        TextureIdentifier DiffuseTexture { get; set; }
 
    }
}
