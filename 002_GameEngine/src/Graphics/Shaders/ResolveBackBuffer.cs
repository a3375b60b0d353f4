using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.Shaders
{
    /// <summary>
    /// Copies the back buffer into the "Target" texture when the pass state is set.
    /// </summary>
    internal class ResolveBackBuffer : ShaderBase
    {
        public override void Start()
        {
            // nothing to do, but must be overridden.
        }
        
        public override void SetState(ShaderPropertyCollection properties)
        {
            GraphicsDevice device = graphicsManager.Device;
            RenderTarget2D target = null;
            // Without a "Target" property nothing is resolved.
            if (!properties.TryGetValue<RenderTarget2D>("Target", ref target))
                return;
            // XNA 4.0 has no back buffer resolve: the pixels are read back and copied.
            Color[] pixels = new Color[target.Width * target.Height];
            device.GetBackBufferData(pixels);
            target.SetData(pixels);
        }
        
        public override void End()
        {
        }
    }
}
