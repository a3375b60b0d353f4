using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.Effects
{
    /// <summary>
    /// Draws the tagged geometry as wires instead of filled triangles.
    /// </summary>
    public class Wireframe
        : EffectBase
    {
        public Wireframe()
            : base("Wireframe")
        {
        }

        public override bool Process(ShaderPassRenderable spr)
        {
            spr.RenderState.FillMode = FillMode.WireFrame;
            return true;
        }
    }
}
