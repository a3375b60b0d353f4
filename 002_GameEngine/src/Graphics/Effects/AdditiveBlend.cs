/*
 * Effect named AdditiveBlend whose Process sets blending to source times source alpha plus
 * destination, so passes brighten what lies behind them.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.Effects
{
    public class AdditiveBlend
        : EffectBase
    {
        public AdditiveBlend()
            : base("AdditiveBlend")
        { 
        }

        public override bool Process(ShaderPassRenderable spr)
        {
            spr.RenderState.SetAlphaBlendingState(true, Blend.SourceAlpha, Blend.One, BlendFunction.Add);
            return true;
        }
    }
}
