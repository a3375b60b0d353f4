/*
 * Draws geometry tagged with this effect without lighting. Process moves each tagged pass into the
 * main deferred stage and stamps it with the effect's tag and ID. GetPasses then adds one
 * full-screen pass in the deferred-light stage, which samples the color buffer with the Diffuse
 * shader. Initialize must succeed before GetPasses, because colorPass is created there.
 */
using GameEngine.Graphics.Shaders;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;



namespace GameEngine.Graphics.Effects
{
    public class NoLightEffect : EffectBase
    {
        private IShader colorShader;
        private ShaderPassRenderable colorPass;
        private int numUsers = 0;

        public NoLightEffect()
            : base("NoLight")
        {
        }

        /// <summary>
        /// Returns false when no Diffuse shader exists, and colorPass is then left unset.
        /// </summary>
        public override bool Initialize(Microsoft.Xna.Framework.Content.ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);

            colorShader = tools.GetShader("Diffuse");

            if (colorShader == null)
                return false;

            colorPass = new ShaderPassRenderable()
            {
                Geometry = tools.FullscreenQuad,
                RenderStage = RenderStage.DeferredLight,
                Shader = colorShader,
                RenderState =
                {
                    DepthBufferEnabled = false,
                }
            };
            colorPass.ShaderProperties.SetValue("ColorBuffer", tools.ColorBuffer.GetTexture());
            colorPass.ShaderProperties.SetValue("EffectID", ID);

            return true;
        }

        public override bool Process(ShaderPassRenderable spr)
        {
            EffectIdentifier eid;
            // Passes without an identifier under this effect's name are left as they are; the
            // method returns true either way.
            if (!spr.EffectIdentifiers.TryGet(Name, out eid))
                return true;
            spr.ShaderProperties.SetValue("EffectTag", eid.Tag);
            spr.ShaderProperties.SetValue("EffectID", ID);
            spr.RenderStage = RenderStage.DeferredMain;
            numUsers++;
            return true;
        }

        public override ShaderPassRenderableList GetPasses()
        {
            _ShaderPassRenderables.Add(colorPass);
            // numUsers counts the Process calls made since the previous GetPasses and is reset to
            // zero here.
            numUsers = 0;
            return _ShaderPassRenderables;
        }
    }
}
