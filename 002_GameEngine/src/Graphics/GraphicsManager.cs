/*
 * Owns the graphics device and renders each frame through a G-buffer of four render targets.
 * During the frame, renderables, lights and text are handed in through AddRenderable and AddLight.
 * Draw turns the renderable managers' and effects' pass chains into one sorted list, renders it,
 * draws text with a SpriteBatch and then drops everything collected, so callers must add it again
 * for every frame. Initialize must run once the device exists and before Draw. It creates the
 * targets, loads the shared effects and registers shaders, renderable managers and effects,
 * leaving out any whose Initialize returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameEngine.Behaviours;
using GameEngine.Core;
using GameEngine.Graphics.Drawables;
using GameEngine.Graphics.Effects;
using GameEngine.Graphics.Shaders;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.VertexFormats;
using GameEngine.Physics;

namespace GameEngine.Graphics
{
    public sealed class GraphicsManager : Manager, IServiceProvider, IGameComponent, IGraphicsTools 
    {
        private GraphicsDeviceManager deviceManager;
        /// <summary>
        /// Debug quads that DrawGBuffer and DrawFirstLight use to show the targets along the bottom
        /// of the screen.
        /// </summary>
        private Quad colorQuad;
        private Quad depthQuad;
        private Quad normalQuad;
        private Quad effectQuad;
        /// <summary>
        /// Both are looked up by technique name in Initialize. clearShader fills the G-buffer
        /// before the passes, and textureShader draws one texture onto a quad.
        /// </summary>
        private Shader clearShader;
        private Shader textureShader;

        /// <summary>
        /// Identifier of the no-light effect, which replaces any effect name that cannot be
        /// resolved.
        /// </summary>
        public EffectIdentifier defaultEffect;

        private SpriteBatch spriteBatch;
        /// <summary>
        /// Set by CaptureScreenShot and cleared when the next Draw writes the file, so one request
        /// gives one file.
        /// </summary>
        private bool captureScreenshot = false;
        /// <summary>
        /// Keyed by effect ID. Draw finds effects here through the IDs in each pass's effect
        /// identifiers.
        /// </summary>
        private EffectCollection effects = new EffectCollection();
        /// <summary>
        /// Keyed by name. Shaders made from an effect's techniques use the technique name.
        /// </summary>
        private ShaderCollection shaderPrograms = new ShaderCollection();
        private Dictionary<Type, VertexDeclaration> vertexDeclarations = new Dictionary<Type, VertexDeclaration>();
        /// <summary>
        /// Holds only the managers whose Initialize returned true.
        /// </summary>
        private List<IRenderableManager> renderableManagers = new List<IRenderableManager>();
        /// <summary>
        /// Also carries the light arrays, light counts and screen size parameters.
        /// </summary>
        private Effect standardShaders;
        // The effects that shared their View, Projection and CameraPosition in XNA 3.1's effect pool.
        private Effect[] sharedEffects;
        /// <summary>
        /// Each pass's RenderState is applied against this object, and Draw and DrawGBuffer also
        /// set its fields directly.
        /// </summary>
        private RenderState CurrentRenderState = new RenderState();

        #region Properties
        public GraphicsDevice Device { get { return deviceManager.GraphicsDevice; } }

        /// <summary>
        /// Camera for the frame. While it is null, Draw renders nothing and discards what was
        /// added.
        /// </summary>
        public IViewSource ViewSource { get; set; }
        public Viewport Viewport {get; protected set;}
        /// <summary>
        /// Created in Initialize and emptied at the end of every Draw, so AddLight needs Initialize
        /// to have run.
        /// </summary>
        public List<ILightSource> Lights { get; set; }
        public RenderTarget2D ColorBuffer { get; private set; }

        public RenderTarget2D DepthBuffer { get; private set; }

        public RenderTarget2D NormalBuffer { get; private set; }

        public RenderTarget2D EffectBuffer { get; private set; }

        public bool VisualizeGBuffer { get; set; }

        /// <summary>
        /// Drawn by ClearGBuffer with the clear shader.
        /// </summary>
        public Quad FullscreenQuad { get; private set; }

        /// <summary>
        /// Filled and emptied within a single Draw call.
        /// </summary>
        private List<ShaderPassRenderable> shaderPassRenderables = new List<ShaderPassRenderable>();

        #endregion

        /// <summary>
        /// Initialize adds only the default font here. Each RenderableText carries its own font
        /// resource.
        /// </summary>
        private Dictionary<string, SpriteFont> fonts = new Dictionary<string, SpriteFont>();
        private List<RenderableText> texts = new List<RenderableText>(); 

        /// <summary>
        /// Starts false here, but the constructor sets it to true before registering it.
        /// </summary>
        public Setting<bool> Fullscreen = new Setting<bool>(false);
        public GraphicsManager(GameManager game) :
            base(game)
        {
            // The registered setting therefore starts fullscreen, and the device below is created
            // in that mode.
            Fullscreen.SetValue(true);
            SettingsManager.Instance.RegisterSetting("Fullscreen", Fullscreen);

            deviceManager = new GraphicsDeviceManager(game);
            deviceManager.PreparingDeviceSettings += new EventHandler<PreparingDeviceSettingsEventArgs>(deviceManager_PreparingDeviceSettings);
            // The size comes from the game's screen settings, cast to uint and back to int inside
            // InitGraphicsMode.
            InitGraphicsMode((uint) game.ScreenWidth, (uint) game.ScreenHeight, (bool) Fullscreen);

        }

        /// <summary>
        /// Requests a HiDef, non-multisampled mode of the given size without vertical sync, and
        /// applies it at once.
        /// </summary>
        bool InitGraphicsMode(uint width, uint height, bool fullScreen)
        {
            deviceManager.GraphicsProfile = GraphicsProfile.HiDef;
            deviceManager.PreferMultiSampling = false;
            deviceManager.PreferredBackBufferWidth = (int)width;
            deviceManager.PreferredBackBufferHeight = (int)height;
            deviceManager.IsFullScreen = fullScreen;
            // With vertical sync off, the frame rate is not held to the display's refresh rate.
            deviceManager.SynchronizeWithVerticalRetrace = false;

            deviceManager.ApplyChanges();
            return false;
        }

        /// <summary>
        /// Only effects and managers that were registered are cleaned up.
        /// </summary>
        public void Cleanup()
        {
            foreach (KeyValuePair<int, IEffect> kv in effects)
            {
                kv.Value.Cleanup();
            }
            foreach (IRenderableManager renderableManager in renderableManagers)
            {
                renderableManager.Cleanup();
            }
        }

        /// <summary>
        /// Registering the same vertex type again replaces the earlier declaration.
        /// </summary>
        public void RegisterVertexDeclaration(Type vertexType, VertexElement[] elements)
        {
            vertexDeclarations[vertexType] = new VertexDeclaration(elements);
        }

        /// <summary>
        /// The effect is kept only if its Initialize, given the content manager and this object,
        /// returns true.
        /// </summary>
        public void RegisterEffect(IEffect effect)
        {
            if (effect.Initialize(ContentManager, this))
            {
                effects.Add(effect.ID, effect);
            }
        }

        public void RegisterRenderableManager(IRenderableManager rendererMananger)
        {
            // Same rule as for effects: a manager whose Initialize fails is never asked for
            // passes.
            if (rendererMananger.Initialize(ContentManager, this))
            {
                renderableManagers.Add(rendererMananger);
            }
        }

        public void RegisterShader(string name, IShader shader)
        {
            // The shader is stored under the name only if its Initialize returns true.
            if (shader.Initialize(ContentManager, this))
            {
                shaderPrograms.Add(name, shader);
            }
        }

        public IShader GetShader(string name)
        {
            IShader shader;
            // Unlike the indexer used in Initialize, this lookup goes through TryGetValue.
            shaderPrograms.TryGetValue(name, out shader);
            return shader;
        }

        public void Initialize()
        {
            GraphicsDevice device = deviceManager.GraphicsDevice;
            // The viewport is read once here. Its size is later written back to the game settings
            // and the shaders.
            Viewport = device.Viewport;

            fonts.Add("DefaultFont", ContentManager.Load<SpriteFont>("DefaultFont"));
            spriteBatch = new SpriteBatch(device);

            // The targets are sized from the presentation parameters that the device settings
            // handler shaped.
            int bbWidth = device.PresentationParameters.BackBufferWidth;
            int bbHeight = device.PresentationParameters.BackBufferHeight;
            // The G-buffer targets match the back buffer size, so a later resolution change is not
            // reflected until Initialize runs again.
            // The first target carries the depth buffer that the G-buffer passes test against.
            ColorBuffer = new RenderTarget2D(device, bbWidth, bbHeight, false, SurfaceFormat.Color, DepthFormat.Depth24, 0, RenderTargetUsage.PlatformContents);
            NormalBuffer = new RenderTarget2D(device, bbWidth, bbHeight, false, SurfaceFormat.Color, DepthFormat.None, 0, RenderTargetUsage.PlatformContents);
            DepthBuffer = new RenderTarget2D(device, bbWidth, bbHeight, false, SurfaceFormat.Single, DepthFormat.None, 0, RenderTargetUsage.PlatformContents);
            EffectBuffer = new RenderTarget2D(device, bbWidth, bbHeight, false, SurfaceFormat.Color, DepthFormat.None, 0, RenderTargetUsage.PlatformContents);

            // Each target is cleared to black once, and the back buffer is bound again at the end.
            Device.SetRenderTarget(ColorBuffer);
            device.Clear(Color.Black);
            Device.SetRenderTarget(NormalBuffer);
            device.Clear(Color.Black);
            Device.SetRenderTarget(DepthBuffer);
            device.Clear(Color.Black);
            Device.SetRenderTarget(EffectBuffer);
            device.Clear(Color.Black);
            Device.SetRenderTarget(null);

            Lights = new List<ILightSource>();

            // Every technique of these three effects becomes a shader named after the technique,
            // through RegisterShaders below.
            Effect shaders = ContentManager.Load<Effect>(@"Effects\DeferredGeometry");
            Effect deferredShading = ContentManager.Load<Effect>(@"Effects\DeferredShading");
            standardShaders = ContentManager.Load<Effect>(@"Effects\BasicTechniques");
            sharedEffects = new[] { shaders, deferredShading, standardShaders };
            
            // Draw code can then fetch a declaration by vertex type through GetVertexDeclaration.
            RegisterVertexDeclaration(typeof(VertexPositionColor), VertexPositionColor.VertexDeclaration.GetVertexElements());
            RegisterVertexDeclaration(typeof(VertexPositionColorTexture), VertexPositionColorTexture.VertexDeclaration.GetVertexElements());
            RegisterVertexDeclaration(typeof(VertexPositionTexture), VertexPositionTexture.VertexDeclaration.GetVertexElements());
            RegisterVertexDeclaration(typeof(VertexPositionColorTextureNormal), VertexPositionColorTextureNormal.VertexElements);

            // Clip space runs from -1 to 1, so each debug quad is 0.5 wide and tall, a quarter of
            // the screen each way. The four sit side by side along the bottom edge: colour on the
            // right, then normal and depth, then the effect quad on the left.
            FullscreenQuad = new Quad(this);
            colorQuad = new Quad(new Vector3(1f, -1f, 0f), new Vector3(0.5f, -1f, 0f), new Vector3(0.5f, -0.5f, 0f), new Vector3(1f, -0.5f, 0f), this);
            normalQuad = new Quad(new Vector3(0.5f, -1f, 0f), new Vector3(0f, -1f, 0f), new Vector3(0f, -0.5f, 0f), new Vector3(0.5f, -0.5f, 0f), this);
            depthQuad = new Quad(new Vector3(0f, -1f, 0f), new Vector3(-0.5f, -1f, 0f), new Vector3(-0.5f, -0.5f, 0f), new Vector3(0f, -0.5f, 0f), this);
            effectQuad = new Quad(new Vector3(-0.5f, -1f, 0f), new Vector3(-1f, -1f, 0f), new Vector3(-1f, -0.5f, 0f), new Vector3(-0.5f, -0.5f, 0f), this);

            // The effect-based shaders must be registered before the Texture and ClearGBuffer
            // lookups below.
            RegisterShaders(shaders);
            RegisterShaders(deferredShading);
            RegisterShaders(standardShaders);
            RegisterShader("GaussianBlur", new GaussianBlurShader());
            RegisterShader("Clear", new ClearShader());
            RegisterShader("ResolveBackBuffer", new ResolveBackBuffer());
            
            // Both names must be techniques of the effects registered above, and the casts require
            // the stored shaders to be Shader instances.
            textureShader = (Shader)shaderPrograms["Texture"];
            clearShader = (Shader)shaderPrograms["ClearGBuffer"];

            // AddRenderable offers each renderable to every manager in this list, and Draw
            // collects their passes in this order before sorting.
            RegisterRenderableManager(new MeshManager());
            RegisterRenderableManager(new SkinnedMeshManager());
            RegisterRenderableManager(new LineManager());
            RegisterRenderableManager(new BillboardManager());
            RegisterRenderableManager(new SpriteManager());
            RegisterRenderableManager(new TextureSplattManager());

            // Kept in a local so the default identifier can be taken from it after registration.
            NoLightEffect noLightEffect = new NoLightEffect();
            RegisterEffect(noLightEffect);
            RegisterEffect(new PhongLightEffect());
            RegisterEffect(new BlurEffect());
            RegisterEffect(new AdditiveBlend());
            RegisterEffect(new Wireframe());
            RegisterEffect(new ShadowMapping());
            RegisterEffect(new GrayScale());

            // Null properties give the plain identifier that unresolved names fall back to.
            defaultEffect = noLightEffect.GetEffectIdentifier(null);

            // The game's screen settings are overwritten with the size the device actually uses.
            Game.ScreenWidth.SetValue((uint) Viewport.Width);
            Game.ScreenHeight.SetValue((uint) Viewport.Height);

            standardShaders.Parameters["ScreenWidth"].SetValue(Viewport.Width);
            standardShaders.Parameters["ScreenHeight"].SetValue(Viewport.Height);
            deferredShading.Parameters["ScreenWidth"].SetValue(Viewport.Width);
            deferredShading.Parameters["ScreenHeight"].SetValue(Viewport.Height);

            // Sets up the shared render state object from the device before the first pass is
            // applied against it.
            CurrentRenderState.SetDefaults(Device);
        }

        public void RegisterShaders(Effect effect)
        {
            foreach (EffectTechnique tech in effect.Techniques)
            {
                // Each technique is wrapped as its own Shader over the same Effect instance.
                RegisterShader(tech.Name, new Shader(effect, tech, this));
            }
        }

        /// <summary>
        /// Handles PreparingDeviceSettings, so the values below are in place whenever the device
        /// manager creates the device.
        /// </summary>
        private void deviceManager_PreparingDeviceSettings(object sender, PreparingDeviceSettingsEventArgs e)
        {
            PresentationParameters parameters = e.GraphicsDeviceInformation.PresentationParameters;
            // PreserveContents keeps a render target's contents when another target is bound, and
            // the passes rely on switching targets.
            parameters.RenderTargetUsage = RenderTargetUsage.PreserveContents;
            parameters.DepthStencilFormat = DepthFormat.Depth24;
            parameters.MultiSampleCount = 0;
        }

        public void Draw()
        {
            // The back buffer is cleared even when there is no camera.
            Device.Clear(Color.Black);
            if (ViewSource == null)
            {
                // What was added for this frame is dropped, as at the end of a drawn frame.
                foreach (IRenderableManager renderableManager in renderableManagers)
                    renderableManager.ClearRenderables();
                Lights.Clear();
                texts.Clear();
                return;
            }

            foreach (IRenderableManager renderableManager in renderableManagers)
            {
                // A chain is kept or dropped as a whole. Every link's effect identifiers go to
                // their effect's Process, and one false drops the chain. Identifiers whose ID has
                // no registered effect are skipped.
                ShaderPassRenderableList passList = renderableManager.GetPasses();
                foreach (ShaderPassRenderable pass in passList)
                {
                    bool include = true;
                    for (ShaderPassRenderable p = pass; p != null; p = p.Next)
                    {
                        foreach (EffectIdentifier effectID in p.EffectIdentifiers)
                        {
                            IEffect effect;
                            if(effects.TryGetValue((int)effectID.ID, out effect))
                            {
                                if (!effect.Process(p))
                                    include = false;
                            }
                        }
                        
                    }
                    if (include)
                        shaderPassRenderables.Add(pass);
                }
            }

            // Effects add passes of their own as well, but only when enabled and only if GetPasses
            // returns a list.
            foreach (KeyValuePair<int, IEffect> kv in effects)
            {
                if (kv.Value.Enabled)
                {
                    ShaderPassRenderableList effectPasses = kv.Value.GetPasses();
                    if (effectPasses != null)
                        shaderPassRenderables.AddRange(effectPasses);
                }
            }

            // This runs before the passes because they read the camera and light parameters.
            // Lights are cleared only after the passes have drawn.
            SetGlobalShaderProperties();

            // PerformShaderPasses reads element 0, so it only runs when there is at least one
            // pass.
            if (shaderPassRenderables.Count > 0)
            {
                // The order comes from ShaderPassRenderable's own comparison. The Next links
                // inside each chain are left as they are.
                shaderPassRenderables.Sort();
                ClearGBuffer();
                PerformShaderPasses();
                // Emptied here, so the next frame starts with no passes.
                shaderPassRenderables.Clear();
            }

            // The debug view and the sprites below draw to the back buffer.
            Device.SetRenderTarget(null);

            if (VisualizeGBuffer)
            {
                DrawFirstLight();
                DrawGBuffer();
            }

            // Renderables are dropped whether or not they were drawn, so they must be added again
            // before every Draw.
            foreach (IRenderableManager renderableManager in renderableManagers)
            {
                renderableManager.ClearRenderables();
            }

            // End is called on every registered effect, enabled or not.
            foreach (KeyValuePair<int, IEffect> kv in effects)
            {
                kv.Value.End();
            }

            Lights.Clear();

            #region Sprites and text

            // SpriteBatch changes sampler state, so the sampler state is saved here and restored
            // after End.
            SamplerState samplerState = Device.SamplerStates[0];
            // Text is drawn with non-premultiplied alpha blending, in the order it was added.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            foreach (RenderableText text in texts)
            {
                // Text whose font is not yet resolved is skipped, and it is cleared with the rest.
                if (text.Font.Resolved)
                {
                    SpriteFont font = (SpriteFont)text.Font.Resource;

                    spriteBatch.DrawString(font, text.Text, text.Position, text.Color);
                }
                
            }


            spriteBatch.End();
            Device.SamplerStates[0] = samplerState;
            // After the sprites, the shared state is set to alpha blending with depth test and
            // depth write off, solid fill and no depth bias.
            CurrentRenderState.AlphaEnabled = true;
            CurrentRenderState.AlphaSource = Blend.SourceAlpha;
            CurrentRenderState.AlphaDestination = Blend.InverseSourceAlpha;
            CurrentRenderState.CullMode = CullMode.CullCounterClockwiseFace;
            CurrentRenderState.DepthBufferEnabled = false;
            CurrentRenderState.DepthBufferWriteEnabled = false;
            CurrentRenderState.FillMode = FillMode.Solid;
            CurrentRenderState.DepthBias = 0;
            texts.Clear();

            #endregion

            // The screenshot is taken last, so it includes the text.
            if (captureScreenshot)
                CaptureScreenToFile();
        }

        /// <summary>
        /// Gives every shared effect the camera's view, projection and position, then packs this
        /// frame's lights into the standard shaders' fixed-size arrays.
        /// </summary>
        private void SetGlobalShaderProperties()
        {
            foreach (Effect shared in sharedEffects)
            {
                shared.Parameters["View"].SetValue(ViewSource.ViewPortState.View);
                shared.Parameters["Projection"].SetValue(ViewSource.ViewPortState.Projection);
                shared.Parameters["CameraPosition"].SetValue(ViewSource.BodyState.Position);
            }

            int numDL = 0;
            int numPL = 0;
            int numSL = 0;
            EffectParameter dl = standardShaders.Parameters["DirectionalLights"];
            EffectParameter sl = standardShaders.Parameters["SpotLights"];
            EffectParameter pl = standardShaders.Parameters["PointLights"];

            // Because of the length - 1 checks, an array of N elements takes at most N - 1 lights.
            // With 8 point-light slots, only the first 7 point lights in Lights order are written,
            // and the rest are skipped.
            int dlLength = dl.Elements.Count;
            int plLength = pl.Elements.Count;
            int slLength = sl.Elements.Count;
            foreach (ILightSource light in Lights)
            {
                switch (light.LightState.LightType)
                {
                    case LightType.Directional:
                        if (numDL < dlLength - 1)
                        {
                            EffectParameter directionalLight = dl.Elements[numDL];
                            directionalLight.StructureMembers["Direction"].SetValue(light.BodyState.Forward);
                            directionalLight.StructureMembers["Color"].SetValue(light.LightState.Color.ToVector4());
                            directionalLight.StructureMembers["Intensity"].SetValue(light.LightState.Intensity);
                            directionalLight.StructureMembers["AmbientColor"].SetValue(light.LightState.AmbientColor.ToVector3());
                            numDL++;
                        }
                        break;
                    case LightType.Spot:
                        if (numSL < slLength - 1)
                        {
                            EffectParameter spotLight = sl.Elements[numSL];
                            // A light that reports the Spot type must also implement ISpotLight,
                            // or this cast throws.
                            ISpotLight s = (ISpotLight) light;
                            spotLight.StructureMembers["Position"].SetValue(light.BodyState.Position);
                            spotLight.StructureMembers["Color"].SetValue(light.LightState.Color.ToVector4());
                            spotLight.StructureMembers["Intensity"].SetValue(s.LightState.Intensity);
                            spotLight.StructureMembers["Radius"].SetValue(s.LightState.Radius);
                            // The cone angle is passed as its cosine: 0.5 radians gives about
                            // 0.878.
                            spotLight.StructureMembers["ConeAngleCos"].SetValue((float) Math.Cos(s.SpotLightState.ConeAngle));
                            spotLight.StructureMembers["DecayExponent"].SetValue(s.SpotLightState.DecayExponent);
                            spotLight.StructureMembers["Direction"].SetValue(light.BodyState.Forward);
                            numSL++;
                        }
                        break;
                    case LightType.Point:
                        if (numPL < plLength - 1)
                        {
                            EffectParameter pointLight = pl.Elements[numPL];
                            pointLight.StructureMembers["Position"].SetValue(light.BodyState.Position);
                            pointLight.StructureMembers["Color"].SetValue(light.LightState.Color.ToVector4());
                            pointLight.StructureMembers["Intensity"].SetValue(light.LightState.Intensity);
                            pointLight.StructureMembers["Radius"].SetValue(light.LightState.Radius);
                            numPL++;
                        }
                        break;
                }
            }

            // The counts tell the shader how many entries were written this frame. Entries past
            // them keep whatever earlier frames wrote.
            standardShaders.Parameters["NumDirectionalLights"].SetValue(numDL);
            standardShaders.Parameters["NumSpotLights"].SetValue(numSL);
            standardShaders.Parameters["NumPointLights"].SetValue(numPL);
        }

        /// <summary>
        /// Walks the sorted list, following each entry's Next chain before moving to the next
        /// entry. It rebinds targets and switches shaders only when they change, and applies each
        /// pass's render state and shader properties before drawing its geometry.
        /// </summary>
        private void PerformShaderPasses()
        {
            // The locals start as the G-buffer that ClearGBuffer has just bound, so passes aimed
            // at it cause no rebinding.
            RenderTarget2D color = ColorBuffer;
            RenderTarget2D normal = NormalBuffer;
            RenderTarget2D depth = DepthBuffer;
            RenderTarget2D effect = EffectBuffer;


            // The first shader is started before the loop. The index starts at 1 because entry 0
            // is the pass taken first.
            IShader previousShader = shaderPassRenderables[0].Shader;
            if (previousShader != null)
                previousShader.Start();

            ShaderPassRenderable pass = shaderPassRenderables[0];
            int i = 1;
            while (pass != null)
            {
                RenderTarget2D newColor = pass.RenderTarget1;
                RenderTarget2D newNormal = pass.RenderTarget2;
                RenderTarget2D newDepth = pass.RenderTarget3;
                RenderTarget2D newEffect = pass.RenderTarget4;
                RenderState renderState = pass.RenderState;
                bool targetsChanged = false;
                
                //Toggle RenderTarget
                if (newColor != color)
                {
                    // A disposed target is ignored, so the previous one stays in its slot. A null
                    // target is accepted and ends the binding list in SetRenderTargets.
                    if (newColor == null || !newColor.IsDisposed)
                    {
                        color = newColor;
                        targetsChanged = true;
                    }
                }

                if (newNormal != normal)
                {
                    if (newNormal == null || !newNormal.IsDisposed)
                    {
                        normal = newNormal;
                        targetsChanged = true;
                    }
                }

                if (newDepth != depth)
                {
                    if (newDepth == null || !newDepth.IsDisposed)
                    {
                        depth = newDepth;
                        targetsChanged = true;
                    }
                }

                if (newEffect != effect)
                {
                    if (newEffect == null || !newEffect.IsDisposed)
                    {
                        effect = newEffect;
                        targetsChanged = true;
                    }
                }

                // Since XNA 4.0 the targets are bound together.
                if (targetsChanged)
                    SetRenderTargets(color, normal, depth, effect);

                IDrawableGeometry geometry = pass.Geometry;
                IShader shader = pass.Shader;
                if (shader != null)
                {
                    // Consecutive passes with the same shader share one Start and End.
                    if (shader != previousShader)
                    {
                        if (previousShader != null)
                            previousShader.End();
                        shader.Start();
                        previousShader = shader;
                    }
                    // State and properties are applied on every pass, even when the shader did not
                    // change.
                    renderState.SetRenderState(CurrentRenderState, Device);
                    shader.SetState(pass.ShaderProperties);
                    // A pass without geometry still applies its state and properties.
                    if (geometry != null)
                        geometry.Draw(Device);
                }

                // With the list [A -> A2, B], the order is A, A2, B.
                if (pass.Next != null)
                {
                    pass = pass.Next;
                }
                else
                {
                    if (i >= shaderPassRenderables.Count)
                        break;
                    pass = shaderPassRenderables[i++];
                }
            }
            // Ends whichever shader was started last.
            if (previousShader != null)
                previousShader.End();
        }

        /// <summary>
        /// Shows only the first light's shadow map in the effect quad, and only if that light casts
        /// shadows and has a map.
        /// </summary>
        private void DrawFirstLight()
        {
            if (Lights.Count == 0)
                return;

            IShadowingLightSource light = Lights[0] as IShadowingLightSource;
            if (light == null)
                return;

            if (light.ShadowState.ShadowMap == null)
                return;

            // Depth testing is turned off so the quad is never rejected, and blending is opaque so
            // it replaces what is beneath.
            Device.DepthStencilState = DepthStencilState.None;
            Device.BlendState = BlendState.Opaque;
            textureShader.SetParameter("ColorBuffer", light.ShadowState.ShadowMap.GetTexture());
            textureShader.Start();
            effectQuad.Draw(Device);
            textureShader.End();
            Device.DepthStencilState = DepthStencilState.Default;
        }

        /// <summary>
        /// Draws the colour, normal and depth targets into their debug quads. The effect quad holds
        /// the shadow map instead.
        /// </summary>
        private void DrawGBuffer()
        {
            Device.DepthStencilState = DepthStencilState.None;
            Device.BlendState = BlendState.Opaque;
            textureShader.SetParameter("ColorBuffer", ColorBuffer.GetTexture());
            textureShader.Start();
            colorQuad.Draw(Device);
            textureShader.End();

            textureShader.SetParameter("ColorBuffer", NormalBuffer.GetTexture());
            textureShader.Start();
            normalQuad.Draw(Device);
            textureShader.End();

            textureShader.SetParameter("ColorBuffer", DepthBuffer.GetTexture());
            textureShader.Start();
            depthQuad.Draw(Device);
            textureShader.End();

            Device.DepthStencilState = DepthStencilState.Default;
            // The shared state is updated by hand to match the device states set above.
            CurrentRenderState.DepthBufferEnabled = true;
            CurrentRenderState.AlphaEnabled = false;
        }

        /// <summary>
        /// Binds all four G-buffer targets, clears the depth, then runs the clear shader over a
        /// fullscreen quad with depth testing off.
        /// </summary>
        private void ClearGBuffer()
        {
            SetRenderTargets(ColorBuffer, NormalBuffer, DepthBuffer, EffectBuffer);
            // The depth buffer is the colour target's own since XNA 4.0, so it is cleared here.
            Device.Clear(ClearOptions.DepthBuffer, Color.Black, 1.0f, 0);

            Device.DepthStencilState = DepthStencilState.None;

            clearShader.Start();
            FullscreenQuad.Draw(Device);
            clearShader.End();

            Device.DepthStencilState = DepthStencilState.Default;
        }

        /// <summary>
        /// Binds the targets up to the first null one together; without a first target, the back
        /// buffer.
        /// </summary>
        private void SetRenderTargets(params RenderTarget2D[] targets)
        {
            // For targets (Color, Normal, null, Effect), count stops at 2 and only the first two
            // are bound.
            int count = 0;
            while (count < targets.Length && targets[count] != null)
                count++;
            if (count == 0)
            {
                Device.SetRenderTarget(null);
                return;
            }
            RenderTargetBinding[] bindings = new RenderTargetBinding[count];
            for (int i = 0; i < count; i++)
                bindings[i] = targets[i];
            Device.SetRenderTargets(bindings);
        }

        /// <summary>
        /// Answers only when the requested type is exactly this class, so asking for one of its
        /// interfaces gives null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            if (GetType() != serviceType)
                return null;
            return this;
        }

        public void CaptureScreenShot()
        {
            // The file is written at the end of the next Draw.
            captureScreenshot = true;
        }

        /// <summary>
        /// Writes the frame just drawn to screenshot-&lt;date&gt;-&lt;time&gt;.png in the game's data
        /// folder, which is named after the game's class (~/.local/share/InevitableOutcome for 003).
        /// </summary>
        private void CaptureScreenToFile()
        {
            // The flag is cleared first, so each request saves once.
            captureScreenshot = false;
            int width = Device.PresentationParameters.BackBufferWidth;
            int height = Device.PresentationParameters.BackBufferHeight;
            // A 1280 by 720 back buffer needs 921,600 colours.
            Color[] pixels = new Color[width * height];
            Device.GetBackBufferData(pixels);
            // The screen shows no alpha: the passes leave it below 255, so the file is made opaque.
            for (int i = 0; i < pixels.Length; i++)
                pixels[i].A = 255;
            // The Create option makes GetFolderPath create the local application data folder if it
            // is missing. The subfolder is created on the next line.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), Game.GetType().Name);
            Directory.CreateDirectory(folder);
            using (Texture2D frame = new Texture2D(Device, width, height))
            using (Stream file = File.Create(Path.Combine(folder, DateTime.Now.ToString("'screenshot-'yyyyMMdd-HHmmss'.png'"))))
            {
                // The pixels go into a texture only so that they can be saved as PNG at the back
                // buffer's size.
                frame.SetData(pixels);
                frame.SaveAsPng(file, width, height);
            }
        }

        /// <summary>
        /// Gives null for a type that was never registered.
        /// </summary>
        public VertexDeclaration GetVertexDeclaration(Type type)
        {
            VertexDeclaration vertexDeclaration;
            if (vertexDeclarations.TryGetValue(type, out vertexDeclaration))
                return vertexDeclaration;
            return null;
        }

        #region IGraphicsTools Members

        public void AddRenderable(IRenderable renderable)
        {
            if (renderable == null)
                return;

            // Text skips the effect and manager path and goes only to the text list.
            if (renderable is RenderableText)
            {
                texts.Add((RenderableText)renderable);
                return;
            }


            EffectList effectList = renderable.Effects;
            // A renderable without an effect list is not drawn.
            if (effectList == null)
                return;

            for (int i = 0; i < effectList.Count; i ++)
            {
                EffectIdentifier id = effectList[i];
                // Resolving replaces the local identifier, so it is stored back into the list, and
                // later adds of the same list skip it.
                if (!id.Resolved)
                {
                    ResolveEffectIdentifier(ref id);
                    effectList[i] = id;
                }
            }
            // Each manager receives every renderable that reaches this point.
            foreach (IRenderableManager renderableManager in renderableManagers)
            {
                renderableManager.AddRenderable(renderable);
            }
        }

        public void AddLight(ILightSource light)
        {
            // Lights are used by the next Draw and then cleared.
            Lights.Add(light);
        }

        public void ResolveEffectIdentifier(ref EffectIdentifier unresolvedEffect)
        {
            // When the name is not found, the identifier becomes defaultEffect and its properties
            // are discarded.
            IEffect effect = effects.GetOnName(unresolvedEffect.Name);
            unresolvedEffect = effect != null ? effect.GetEffectIdentifier(unresolvedEffect.Properties)
                                          : defaultEffect;
        }

        public EffectIdentifier GetEffectIdentifier(string effectName, EffectPropertyCollection properties)
        {
            IEffect effect = effects.GetOnName(effectName);
            // Same fallback as ResolveEffectIdentifier.
            if (effect == null)
                return defaultEffect;

            return effect.GetEffectIdentifier(properties);
        }

        


        #endregion

        /// <summary>
        /// Linear search by Name, returning the first match in the collection's order, or null.
        /// </summary>
        public IEffect AccessEffect(string name)
        {
            foreach (KeyValuePair<int, IEffect> kv in effects)
            {
                if (kv.Value.Name == name)
                    return kv.Value;
            }
            return null;
        }

        public EffectIdentifier DefaultEffect
        {
            get { return defaultEffect; }
        }
    }
}
