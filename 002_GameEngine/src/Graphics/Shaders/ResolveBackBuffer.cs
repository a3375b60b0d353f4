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
            ResolveTexture2D target = null;
            // Without a "Target" property nothing is resolved.
            if (!properties.TryGetValue<ResolveTexture2D>("Target", ref target))
                return;
            device.ResolveBackBuffer(target);
        }
        
        public override void End()
        {
        }
    }
}
