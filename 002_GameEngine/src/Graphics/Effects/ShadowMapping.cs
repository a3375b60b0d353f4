/*
 * Builds, for every light that casts shadows, a list of depth passes that draw each shadow-casting
 * piece of geometry into that light's shadow map. During a frame, Process collects the passes
 * whose properties hold a depth shader. GetPasses then works through each shadowing light: on
 * first use it creates the map and a clear pass, then rebuilds the light's list as one clear
 * followed by one depth pass per caster and appends it to the effect's output. End empties the
 * collected casters, so each frame runs Process for each pass, then GetPasses, then End.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.Effects
{
    /// <summary>
    /// Renders the depth of the tagged geometry, seen from each shadowing light, into that
    /// light's shadow map (ShadowState.ShadowMap), which the light shaders then sample.
    /// </summary>
    public class ShadowMapping
        : EffectBase
    {
        private IShader clearShader;
        /// <summary>
        /// Tagged passes of this frame that carry a "DepthShader".
        /// </summary>
        private List<ShaderPassRenderable> casters = new List<ShaderPassRenderable>();

        public ShadowMapping()
            : base("ShadowMapping")
        {
        }

        public override bool Initialize(Microsoft.Xna.Framework.Content.ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);
            clearShader = tools.GetShader("Clear");
            // Initialization fails when no "Clear" shader is available, since every shadow map is
            // cleared with it.
            return clearShader != null;
        }

        public override bool Process(ShaderPassRenderable spr)
        {
            IShader depthShader = null;
            // A property that exists but holds null does not make the pass a caster.
            if (spr.ShaderProperties.TryGetValue<IShader>("DepthShader", ref depthShader) && depthShader != null)
                casters.Add(spr);
            return true;
        }

        public override ShaderPassRenderableList GetPasses()
        {
            foreach (ILightSource light in graphicsTools.Lights)
            {
                IShadowingLightSource shadowing = light as IShadowingLightSource;
                if (shadowing == null)
                    continue;

                ShadowingLightState state = shadowing.ShadowState;
                if (state.ShadowMap == null)
                {
                    // Created once per light and then reused, so MapWidth and MapHeight are read
                    // only here; the Single format holds one float per texel.
                    state.ShadowMap = new RenderTarget2D(graphicsTools.Device, state.MapWidth, state.MapHeight, false, SurfaceFormat.Single, DepthFormat.Depth24, 0, RenderTargetUsage.PreserveContents);
                    state.SPRs = new ShaderPassRenderableList();
                    state.ClearSPR = new ShaderPassRenderable()
                    {
                        Shader = clearShader,
                        RenderStage = RenderStage.PreProcess,
                        RenderTarget1 = state.ShadowMap
                    };
                    // Cleared to the far plane, depth 1.
                    state.ClearSPR.ShaderProperties.SetValue("ClearColor", Color.White);
                }

                // The clear comes first, then one depth pass per caster, drawn with the light's
                // view and projection.
                state.SPRs.Clear();
                state.ClearSPR.Next = null;
                state.SPRs.Add(state.ClearSPR);
                foreach (ShaderPassRenderable caster in casters)
                {
                    IShader depthShader = null;
                    // The result is not checked, because Process kept only the passes where this
                    // lookup found a non-null shader.
                    caster.ShaderProperties.TryGetValue<IShader>("DepthShader", ref depthShader);
                    ShaderPassRenderable depthPass = new ShaderPassRenderable()
                    {
                        Shader = depthShader,
                        Geometry = caster.Geometry,
                        RenderStage = RenderStage.PreProcess,
                        RenderTarget1 = state.ShadowMap,
                        RenderState = caster.RenderState
                    };
                    foreach (KeyValuePair<string, IShaderParameter> property in caster.ShaderProperties)
                    {
                        // The caster's own camera matrices are left out so that the light's
                        // matrices set below take their place; every other parameter object is
                        // added as it is, shared with the caster.
                        if (property.Key != "View" && property.Key != "Projection")
                            depthPass.ShaderProperties.Add(property.Key, property.Value);
                    }
                    // With View as identity, Projection alone carries the light's combined
                    // view-projection, so View times Projection equals it.
                    depthPass.ShaderProperties.SetValue("View", Matrix.Identity);
                    depthPass.ShaderProperties.SetValue("Projection", shadowing.ViewPortState.ViewProjection);
                    state.SPRs.Add(depthPass);
                }
                state.SPRs.ConstructSequence();
                _ShaderPassRenderables.AddRange(state.SPRs);
            }
            return _ShaderPassRenderables;
        }

        public override void End()
        {
            // Without this, casters from earlier frames would produce extra depth passes in every
            // later frame.
            casters.Clear();
            base.End();
        }
    }
}
