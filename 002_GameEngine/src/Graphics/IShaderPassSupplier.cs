/*
 * Object that is initialized with content and graphics tools, yields its shader pass renderables
 * and cleans up.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public interface IShaderPassSupplier
    {
        ShaderPassRenderableList GetPasses();
        bool Initialize(ContentManager content, IGraphicsTools tools);
        bool Cleanup();
    }
}
