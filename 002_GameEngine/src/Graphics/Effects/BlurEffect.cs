/*
 * Post-process blur that groups renderables tagged for this effect by their blur factor. Each
 * group is drawn into a mask target. The mask is blurred vertically into a ping-pong target, then
 * horizontally in a pass with no target set, using One/InverseSourceAlpha blending. Process is
 * called per renderable to claim and redirect it. GetPasses then builds one sequence per factor
 * and empties the groups for the next round. Targets are created lazily per distinct factor and
 * kept until Cleanup disposes them.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Shaders;


namespace GameEngine.Graphics.Effects
{
    public class BlurEffect : EffectBase
    {
        /// <summary>
        /// Per-factor resources: the collected renderables, the clear pass, the two blur passes,
        /// and the two screen-sized targets those passes read and write.
        /// </summary>
        struct BlurBatch
        {
            public ShaderPassRenderableList     sprs;
            public ShaderPassRenderable         verticalBlurPass;
            public ShaderPassRenderable         horizontalBlurPass;
            public ShaderPassRenderable         clearMask;
            public RenderTarget2D               pingpong;
            public RenderTarget2D               mask;
        }

        /// <summary>
        /// Keyed by the exact float factor, so 1f and 1.0001f get separate batches, each with its
        /// own render targets.
        /// </summary>
        private Dictionary<float, BlurBatch>         sprBatches           = new Dictionary<float, BlurBatch>();
        private IShader                             gaussianBlurShader   = null;
        private IShader                             textureShader        = null;
        private IShader                             blendShader          = null;
        private IShader                             colorShader          = null;
        private IShader                             clearShader          = null;
        private float                               defaultFactor        = 1f;


        public BlurEffect()
            : base("Blur")
        {

        }

        /// <summary>
        /// Returns false if any of the five shaders is missing.
        /// </summary>
        public override bool Initialize(Microsoft.Xna.Framework.Content.ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);

            var device = tools.Device;

            gaussianBlurShader = tools.GetShader("GaussianBlur");
            colorShader = tools.GetShader("Diffuse");
            textureShader = tools.GetShader("Texture");
            blendShader = tools.GetShader("TextureCombine");
            clearShader = tools.GetShader("Clear");

            if (clearShader == null ||
                gaussianBlurShader == null ||
                colorShader == null ||
                textureShader == null ||
                blendShader == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Disposes every batch's targets and forgets all batches, so the next Process recreates
        /// them at the viewport size current at that moment.
        /// </summary>
        public override bool Cleanup()
        {
            foreach (var pair in sprBatches)
            {
                var batch = pair.Value;

                if (batch.pingpong != null)
                {
                    batch.pingpong.Dispose();
                    batch.pingpong = null;
                }

                if (batch.mask != null)
                {
                    batch.mask.Dispose();
                    batch.mask = null;
                }
            }

            sprBatches.Clear();

            return true;
        }

        private BlurBatch CreateBatch()
        {
            var batch = new BlurBatch();
            var device = graphicsTools.Device;

            // create a render target
            batch.pingpong = new RenderTarget2D(device, device.Viewport.Width, device.Viewport.Height, false, SurfaceFormat.Color, DepthFormat.None, 0, RenderTargetUsage.PlatformContents);
            // Both targets take the viewport size at the moment the batch is first created.
            batch.mask     = new RenderTarget2D(device, device.Viewport.Width, device.Viewport.Height, false, SurfaceFormat.Color, DepthFormat.None, 0, RenderTargetUsage.PlatformContents);

            // fill the render target with black using the magic of hardware assistance. NOTE: make sure you don't setup the render target via ShaderPasses with a default clear color of anything other than 0x00000000
            device.SetRenderTarget(batch.mask);
            // Clears both targets to transparent black once, so the first blur reads no leftover
            // contents.
            device.Clear(new Color(0, 0, 0, 0));

            device.SetRenderTarget(batch.pingpong);
            device.Clear(new Color(0, 0, 0, 0));

            // Unbinds the targets so later drawing goes to the back buffer.
            device.SetRenderTarget(null);

            // The clear pass has no geometry; GetPasses puts it first in the sequence each time to
            // wipe the mask before the group draws into it.
            batch.clearMask = new ShaderPassRenderable()
            {
                RenderTarget1 = batch.mask,
                Shader = clearShader,
                RenderStage = RenderStage.PostProcess,
            };

            // create the shader passes for both passes
            batch.verticalBlurPass = new ShaderPassRenderable()
            {
                Shader = gaussianBlurShader,
                Geometry = graphicsTools.FullscreenQuad,
                RenderTarget1 = batch.pingpong,
                RenderStage = RenderStage.PostProcess,
            };

            // The vertical pass reads the mask texture and writes into pingpong.
            batch.verticalBlurPass.RenderState.DepthBufferEnabled = false;
            batch.verticalBlurPass.ShaderProperties.SetValue<BlurDirection>("Direction", BlurDirection.Vertical);
            batch.verticalBlurPass.ShaderProperties.SetValue<float>("Factor", defaultFactor);
            batch.verticalBlurPass.ShaderProperties.SetValue<Texture2D>("Texture", batch.mask.GetTexture());
            
            // create the shader passes for both passes
            batch.horizontalBlurPass = new ShaderPassRenderable()
            {
                Shader = gaussianBlurShader,
                Geometry = graphicsTools.FullscreenQuad,
            };

            batch.horizontalBlurPass.RenderState.DepthBufferEnabled = false;
            // The horizontal pass reads pingpong and has no target set; One/InverseSourceAlpha
            // blending lays the blurred result over existing contents instead of replacing them.
            batch.horizontalBlurPass.RenderState.SetAlphaBlendingState(true, Blend.One, Blend.InverseSourceAlpha, BlendFunction.Add);
            batch.horizontalBlurPass.ShaderProperties.SetValue<BlurDirection>("Direction", BlurDirection.Horizontal);
            batch.horizontalBlurPass.ShaderProperties.SetValue<float>("Factor", defaultFactor);
            batch.horizontalBlurPass.ShaderProperties.SetValue<Texture2D>("Texture", batch.pingpong.GetTexture());


            batch.sprs = new ShaderPassRenderableList();

            return batch;
        }

        public override bool Process(ShaderPassRenderable spr)
        {
            // sets up and collects shader passes to blur Objects.
            float factor = defaultFactor;
            EffectIdentifier eID;

            // Renderables without this effect's identifier are left untouched; the true/false
            // result separates untouched renderables from claimed ones.
            if (!spr.EffectIdentifiers.TryGet(Name, out eID)) return true;
            // Falls back to the default factor of 1 when there are no properties or no Factor
            // value.
            if (eID.Properties == null || !eID.Properties.TryGetValue<float>("Factor", ref factor))
                factor = defaultFactor;

            var device = graphicsTools.Device;
            BlurBatch batch;

            // The first renderable seen for a new factor creates that factor's batch and its
            // targets.
            if (!sprBatches.TryGetValue(factor, out batch))
            {
                batch = CreateBatch();
                sprBatches.Add(factor, batch);
            }



            // Moves the renderable into the post-process stage so it draws only into this factor's
            // mask; the other target slots are cleared.
            spr.RenderStage = RenderStage.PostProcess;
            spr.RenderTarget1 = batch.mask;
            spr.RenderTarget2 = null;
            spr.RenderTarget3 = null;
            spr.RenderTarget4 = null;

            batch.sprs.Add(spr);

            return false;
        }

        public override ShaderPassRenderableList GetPasses()
        {
            var device = graphicsTools.Device;
            // The inherited list is reused on every call, so its contents are replaced on the next
            // call.
            _ShaderPassRenderables.Clear();

            foreach (var pair in sprBatches)
            {
                var factor = pair.Key;
                var batch = pair.Value;
                // Factors with no renderables this round are skipped but keep their targets.
                if (batch.sprs.Count == 0) continue;

                // The factor is pushed on every call because the passes were created with the
                // default value.
                batch.horizontalBlurPass.ShaderProperties.SetValue<float>("Factor", factor);
                batch.verticalBlurPass.ShaderProperties.SetValue<float>("Factor", factor);


                // Order within a batch: clear the mask, draw the collected renderables, then the
                // vertical blur, then the horizontal blur.
                batch.sprs.Insert(0, batch.clearMask);
                batch.sprs.Add(batch.verticalBlurPass);
                batch.sprs.Add(batch.horizontalBlurPass);

                // After ConstructSequence, each factor is represented in the output only by its
                // first entry, the clear pass.
                batch.sprs.ConstructSequence();
                _ShaderPassRenderables.Add(batch.sprs[0]);
            }

            foreach (var pair in sprBatches)
            {

                // Emptied only after every sequence is built; this also removes the clear and blur
                // passes added above, so they are not duplicated next round.
                pair.Value.sprs.Clear();

            }

            return _ShaderPassRenderables;
        }
    }
}
