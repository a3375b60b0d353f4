using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    /// <summary>
    /// XNA 3.1's RenderTarget2D.GetTexture(): since XNA 4.0 a render target is its own texture.
    /// </summary>
    public static class RenderTarget2DExtensions
    {
        public static Texture2D GetTexture(this RenderTarget2D renderTarget)
        {
            return renderTarget;
        }
    }
}
