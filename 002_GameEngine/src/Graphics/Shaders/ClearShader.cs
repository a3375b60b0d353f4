/*
 * Clears the device when its state is set, while Start and End do nothing. SetState starts from a
 * transparent color and target-plus-depth options and lets the collection's ClearColor and
 * ClearOptions entries replace them. It then clears depth to 1 and stencil to 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.Shaders
{
    public class ClearShader : ShaderBase
    {
        public override void Start() { }

        public override void SetState(ShaderPropertyCollection properties)
        {
            GraphicsDevice device = graphicsManager.Device;

            Color val = Color.Transparent;
            ClearOptions op = ClearOptions.Target | ClearOptions.DepthBuffer;

            properties.TryGetValue<Color>("ClearColor", ref val);
            properties.TryGetValue<ClearOptions>("ClearOptions", ref op);
            device.Clear(op, val, 1.0f, 0);
        }

        public override void End() { }
    }
}
