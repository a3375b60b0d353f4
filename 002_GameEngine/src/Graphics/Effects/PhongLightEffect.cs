/*
 * Deferred Phong lighting. Process moves sprites tagged for this effect into the main deferred
 * stage and counts them. GetPasses then builds a clear of the light map, one additive pass per
 * light, and a final pass that combines the light map with the color buffer. Each light gets a
 * LightEntry cached by its ID, whose subclass picks the shader and geometry for directional, point
 * or spot lights, with or without shadows. SetParameterState refreshes that entry's values on each
 * GetPasses call. Initialize must succeed first, because it creates the light map, both fixed
 * passes and the point-light sphere.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

using GameEngine.Graphics.Drawables;

namespace GameEngine.Graphics.Effects
{
    public class PhongLightEffect : EffectBase
    {
        IShader phongPointLightShader, phongDirectionalLightShader, phongDirectionalShadowingLightShader, phongCombineShader, phongSpotLightShader, phongSpotShadowingLightShader;
        IShader clearShader;

        /// <summary>
        /// Counts sprites processed since the last GetPasses call. When it is zero, no light passes
        /// are produced.
        /// </summary>
        protected int numUsers = 0;

        /// <summary>
        /// Light entries keyed by light ID. An entry's subclass is chosen when it is first created
        /// and is then reused, even if that light's type changes later.
        /// </summary>
        Dictionary<int, LightEntry> lightPasses = new Dictionary<int, LightEntry>();

        RenderTarget2D lightMap;
        ShaderPassRenderable combinePass;
        ShaderPassRenderable clearPass;

        GameEngine.Graphics.Drawables.IndexedGeometryPart pointLightSphere;

        Matrix inverseViewProjection;
        Vector3 cameraPosition;

        public PhongLightEffect()
            : base("Phong")
        {
        }

        public override bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);
            phongPointLightShader = tools.GetShader("PhongPointLight");
            phongSpotLightShader = tools.GetShader("PhongSpotLight");
            phongSpotShadowingLightShader = tools.GetShader("PhongSpotShadowingLight");
            phongDirectionalLightShader = tools.GetShader("PhongDirectionalLight");
            phongDirectionalShadowingLightShader = tools.GetShader("PhongDirectionalShadowingLight");
            phongCombineShader = tools.GetShader("PhongCombine");
            clearShader = tools.GetShader("Clear");
            // All seven shaders are required. If any is missing, the effect reports failure and
            // builds no passes.
            if (phongDirectionalLightShader == null || phongCombineShader == null || phongDirectionalShadowingLightShader == null || phongPointLightShader == null || clearShader == null || phongSpotLightShader == null || phongSpotShadowingLightShader == null)
            {
                return false;
            }

            // Create light map
            GraphicsDevice d = tools.Device;
            int width = d.PresentationParameters.BackBufferWidth;
            int height = d.PresentationParameters.BackBufferHeight;
            // The light map matches the back buffer size so that it lines up pixel for pixel with
            // the screen-space G-buffers. It is cleared once so that its first read is
            // transparent.
            lightMap = new RenderTarget2D(d, width, height, false, SurfaceFormat.Color, DepthFormat.None, 0, RenderTargetUsage.PlatformContents);
            d.SetRenderTarget(lightMap);
            d.Clear(Color.Transparent);
            d.SetRenderTarget(null);

            // Create combine render path
            combinePass = new ShaderPassRenderable();
            combinePass.Shader = phongCombineShader;
            // The lines from here read graphicsTools, the base-class field, rather than the tools
            // argument, so base.Initialize has to run before them.
            combinePass.Geometry = graphicsTools.FullscreenQuad;
            combinePass.RenderStage = RenderStage.DeferredLight;
            combinePass.ShaderProperties.SetValue("ColorBuffer", graphicsTools.ColorBuffer.GetTexture());
            // Combine reads the accumulated light map, so in GetPasses it is queued after every
            // light pass.
            combinePass.ShaderProperties.SetValue("LightBuffer", lightMap.GetTexture());
            combinePass.RenderState.DepthBufferEnabled = true;
            combinePass.RenderState.DepthBufferWriteEnabled = true;

            // Create clear pass
            clearPass = new ShaderPassRenderable();
            clearPass.Shader = clearShader;
            clearPass.RenderStage = RenderStage.DeferredLight;
            clearPass.RenderTarget1 = lightMap;
            clearPass.ShaderProperties.SetValue("ClearColor", Color.Transparent);
            // Clears both color and depth of the light map to transparent before any light is
            // added for the frame.
            clearPass.ShaderProperties.SetValue("ClearOptions", ClearOptions.Target | ClearOptions.DepthBuffer);
            clearPass.RenderState.DepthBufferEnabled = false;
            clearPass.RenderState.DepthBufferWriteEnabled = false;

            // The point-light sphere is a unit-sized mesh, scaled by each light's radius in
            // PointLightEntry.
            pointLightSphere = Sphere.CreateDrawbleSphere(tools, 8, 8, Color.White);

            return true;
        }

        public override bool Cleanup()
        {
            lightPasses.Clear();
            return true;
        }

        /// <summary>
        /// Returns true whether or not the sprite uses this effect. Only sprites that carry its
        /// identifier are tagged, staged and counted.
        /// </summary>
        public override bool Process(ShaderPassRenderable spr)
        {
            EffectIdentifier ei;
            if (!spr.EffectIdentifiers.TryGet(this.Name, out ei)) return true;

            spr.ShaderProperties.SetValue("EffectTag", ei.Tag);
            spr.ShaderProperties.SetValue("EffectID", ID);
            spr.RenderStage = RenderStage.DeferredMain;

            ++numUsers;

            return true;
        }

        // Stores relevant information for all the different light types
        abstract class LightEntry
        {
            public ShaderPassRenderable SPR = new ShaderPassRenderable();
            protected PhongLightEffect effect;
            protected ILightSource light;

            protected LightEntry(PhongLightEffect effect, ILightSource light)
            {
                SPR.ShaderProperties.SetValue("EffectID", effect.ID);
                SPR.RenderStage = RenderStage.DeferredLight;
                SPR.ShaderProperties.SetValue("EffectBuffer", effect.graphicsTools.EffectBuffer.GetTexture());
                SPR.ShaderProperties.SetValue("NormalBuffer", effect.graphicsTools.NormalBuffer.GetTexture());
                SPR.ShaderProperties.SetValue("DepthBuffer", effect.graphicsTools.DepthBuffer.GetTexture());
                // One to One additive blending makes every light pass add onto the light map, so
                // overlapping lights sum. Depth testing is off so that no light is rejected by the
                // depth buffer.
                SPR.RenderState.SetAlphaBlendingState(true, Blend.One, Blend.One, BlendFunction.Add);
                SPR.RenderState.DepthBufferEnabled = false;
                SPR.RenderState.DepthBufferWriteEnabled = false;

                SPR.RenderTarget1 = effect.lightMap;
                // A fullscreen quad is the default geometry. Point lights replace it with the
                // sphere.
                SPR.Geometry = effect.graphicsTools.FullscreenQuad;
                this.effect = effect;
                this.light = light;
            }

            /// <summary>
            /// Overloads should set the parameters needed for the pass
            /// </summary>
            public virtual void SetParameterState()
            {
                // Sets the values shared by every light type. Subclasses call this first, then add
                // their own.
                SPR.ShaderProperties.SetValue("InverseViewProjection", effect.inverseViewProjection);

                SPR.ShaderProperties.SetValue("LightColor", light.LightState.Color.ToVector3());
                SPR.ShaderProperties.SetValue("LightIntensity", light.LightState.Intensity);
                SPR.ShaderProperties.SetValue("AmbientColor", light.LightState.AmbientColor.ToVector3());
            }
        }

        class DirectionalLightEntry : LightEntry
        {
            public DirectionalLightEntry(PhongLightEffect effect, ILightSource light)
                : base(effect, light)
            {
                SPR.Shader = effect.phongDirectionalLightShader;
            }

            public override void SetParameterState()
            {
                base.SetParameterState();

                SPR.ShaderProperties.SetValue("LightDirection", light.BodyState.Forward);
            }
        }

        class DirectionalShadowingLightEntry : DirectionalLightEntry
        {
            public DirectionalShadowingLightEntry(PhongLightEffect effect, ILightSource light)
                : base(effect, light)
            {
                SPR.Shader = effect.phongDirectionalShadowingLightShader;
            }

            public override void SetParameterState()
            {
                base.SetParameterState();
                IShadowingLightSource sls = (IShadowingLightSource)light;
                // Without a shadow map, the shader and shadow values already on the pass are left
                // unchanged.
                if (sls.ShadowState.ShadowMap == null) return;

                // Near-zero intensity switches to the plain directional shader, so no shadow
                // values are needed.
                if (light.LightState.Intensity < 0.01f)
                {
                    SPR.Shader = this.effect.phongDirectionalLightShader;
                }
                else
                {
                    SPR.Shader = this.effect.phongDirectionalShadowingLightShader;

                    ShadowingLightState sld = sls.ShadowState;
                    SPR.ShaderProperties.SetValue("ShadowMapSize", new Vector2(sld.MapWidth, sld.MapHeight));
                    SPR.ShaderProperties.SetValue("LightViewProj", sls.ViewPortState.ViewProjection);
                    SPR.ShaderProperties.SetValue("ShadowBuffer", sld.ShadowMap.GetTexture());
                    SPR.ShaderProperties.SetValue("DepthBias", sld.DepthBias);
                }
            }
        }

        class PointLightEntry : LightEntry
        {
            public PointLightEntry(PhongLightEffect effect, ILightSource light)
                : base(effect, light)
            {
                // Only the sphere's screen area around the light is shaded, instead of the full
                // screen.
                SPR.Geometry = effect.pointLightSphere;
                SPR.Shader = effect.phongPointLightShader;
            }

            public override void SetParameterState()
            {
                base.SetParameterState();

                Vector3 lightPos = light.BodyState.Position;
                float r = light.LightState.Radius;
                float dist = Vector3.Distance(effect.cameraPosition, lightPos);
                // Radius 5 with the camera 3 away counts as inside. Front faces are then culled,
                // so the sphere's inner faces still cover the light.
                if (dist < r)
                {
                    // This is needed for when the camera is inside the sphere
                    SPR.RenderState.CullMode = CullMode.CullClockwiseFace;
                }
                else
                {
                    // Outside the sphere, back faces are culled, so each covered pixel is shaded
                    // once by the front faces.
                    SPR.RenderState.CullMode = CullMode.CullCounterClockwiseFace;
                }
                SPR.ShaderProperties.SetValue("LightRadius", r);
                SPR.ShaderProperties.SetValue("LightPosition", lightPos);

                Matrix world;
                Matrix.CreateTranslation(ref lightPos, out world);
                Matrix scale;
                Matrix.CreateScale(light.LightState.Radius, out scale);
                // Scale comes before translation, so the mesh is grown around its center and then
                // moved to the light.
                Matrix.Multiply(ref scale, ref world, out world);

                SPR.ShaderProperties.SetValue("World", ref world);
                SPR.ShaderProperties.SetValue("View", effect.graphicsTools.ViewSource.ViewPortState.View);
                SPR.ShaderProperties.SetValue("Projection", ref effect.graphicsTools.ViewSource.ViewPortState.Projection);
            }
        }

        class SpotLightEntry : LightEntry
        {
            protected ISpotLight spotLight;

            public SpotLightEntry(PhongLightEffect effect, ISpotLight light)
                : base(effect, light)
            {
                this.spotLight = light;
                SPR.Shader = effect.phongSpotLightShader;
            }

            public override void SetParameterState()
            {
                base.SetParameterState();

                SpotLightState sl = spotLight.SpotLightState;

                Vector3 lightPos = light.BodyState.Position;
                float r = sl.Radius;

                SPR.ShaderProperties.SetValue("LightRadius", r);
                // The cone angle is sent as a cosine. An angle of π/4 gives about 0.707.
                SPR.ShaderProperties.SetValue("LightConeAngleCos", (float)Math.Cos(sl.ConeAngle));
                SPR.ShaderProperties.SetValue("LightPosition", lightPos);
                SPR.ShaderProperties.SetValue("LightDirection", light.BodyState.Forward);
                SPR.ShaderProperties.SetValue("LightDecayExponent", sl.DecayExponent);
            }
        }

        class ShadowingSpotLightEntry : SpotLightEntry
        {
            IShadowingSpotLight shadowingSpotLight;

            public ShadowingSpotLightEntry(PhongLightEffect effect, IShadowingSpotLight light)
                : base(effect, light)
            {
                SPR.Shader = effect.phongSpotShadowingLightShader;
                shadowingSpotLight = light;
            }

            public override void SetParameterState()
            {
                base.SetParameterState();
                if (shadowingSpotLight.ShadowState.ShadowMap == null) return;
                // Near-zero intensity clears the shader on this pass, where the directional case
                // swaps to a plain shader instead.
                if (light.LightState.Intensity < 0.01f)
                {
                    SPR.Shader = null;
                }
                else
                {
                    SPR.Shader = this.effect.phongSpotShadowingLightShader;

                    ShadowingLightState sld = shadowingSpotLight.ShadowState;
                    SPR.ShaderProperties.SetValue("ShadowMapSize", new Vector2(sld.MapWidth, sld.MapHeight));
                    SPR.ShaderProperties.SetValue("LightViewProj", shadowingSpotLight.ViewPortState.ViewProjection);
                    SPR.ShaderProperties.SetValue("ShadowBuffer", sld.ShadowMap.GetTexture());
                    SPR.ShaderProperties.SetValue("DepthBias", sld.DepthBias);
                }
            }
        }

        public override ShaderPassRenderableList GetPasses()
        {
            List<ILightSource> lights = graphicsTools.Lights;

            // With no lights, or with no sprite processed since the last call, the list is
            // returned as it is and numUsers is left untouched.
            if (lights.Count == 0 || numUsers == 0) return _ShaderPassRenderables;
            GraphicsDevice device = graphicsTools.Device;

            cameraPosition = graphicsTools.ViewSource.BodyState.Position;

            Matrix view = graphicsTools.ViewSource.ViewPortState.View;
            Matrix projection = graphicsTools.ViewSource.ViewPortState.Projection;
            // The inverse of view times projection maps clip-space positions back to world space.
            // It is stored in a field so that every light entry sends the same matrix this frame.
            Matrix.Multiply(ref view, ref projection, out inverseViewProjection);
            Matrix.Invert(ref inverseViewProjection, out inverseViewProjection);

            // Order matters: clear first, then the lights add onto the light map, then the combine
            // reads the result.
            _ShaderPassRenderables.Add(clearPass);

            foreach (ILightSource light in lights)
            {
                IShadowingLightSource slight = light as IShadowingLightSource;
                LightEntry lp;
                if (!lightPasses.TryGetValue(light.ID, out lp))
                {
                    // There is no light pass for this light, we must create a new
                    if (light.LightState.LightType == LightType.Directional && slight != null)
                    {
                        lp = new DirectionalShadowingLightEntry(this, light);
                    }
                    else if (light.LightState.LightType == LightType.Directional)
                    {
                        lp = new DirectionalLightEntry(this, light);
                    }
                    else if (light.LightState.LightType == LightType.Point)
                    {
                        lp = new PointLightEntry(this, light);
                    }
                    else if (light.LightState.LightType == LightType.Spot && slight != null)
                    {
                        lp = new ShadowingSpotLightEntry(this, (IShadowingSpotLight)light);
                    }
                    else if (light.LightState.LightType == LightType.Spot)
                    {
                        lp = new SpotLightEntry(this, (ISpotLight)light);
                    }
                    else
                    {
                        // Light types other than directional, point and spot get no pass and no
                        // cache entry.
                        continue;
                    }
                    lightPasses.Add(light.ID, lp);
                }

                // Parameters are refreshed on every call, so moved or changed lights are current
                // for this frame even when their entry is cached.
                lp.SetParameterState();

                _ShaderPassRenderables.Add(lp.SPR);
            }

            _ShaderPassRenderables.Add(combinePass);

            // Must construct the sequence
            _ShaderPassRenderables.ConstructSequence();
            // The reset means the next call produces passes only if sprites are processed again
            // before it.
            numUsers = 0;
            return _ShaderPassRenderables;
        }
    }
}
