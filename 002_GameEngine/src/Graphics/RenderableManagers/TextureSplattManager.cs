using System.Collections.Generic;
using GameEngine.Graphics.Effects;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics.Shaders;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using Texture2D = Microsoft.Xna.Framework.Graphics.Texture2D;
#if WINDOWS
using Microsoft.Xna.Framework.Graphics.PackedVector;
#endif

namespace GameEngine.Graphics.RenderableManagers
{
    public class TexturedSplattedState
    {
        public IDrawableGeometry Geometry = null;

        // Diffuse
        public TextureIdentifier BaseDiffuseTexture = new TextureIdentifier();
        public TextureIdentifier DiffuseTexture1 = new TextureIdentifier();
        public TextureIdentifier DiffuseTexture2 = new TextureIdentifier();
        public TextureIdentifier DiffuseTexture3 = new TextureIdentifier();

        public TextureIdentifier BaseNormalMap = new TextureIdentifier();
        public TextureIdentifier NormalMap1 = new TextureIdentifier();
        public TextureIdentifier NormalMap2 = new TextureIdentifier();
        public TextureIdentifier NormalMap3 = new TextureIdentifier();

        public TextureIdentifier MaskTexture = new TextureIdentifier();

        public float BaseTextureRepeat = 1.0f;
        public float Texture1Repeat = 1.0f;
        public float Texture2Repeat = 1.0f;
        public float Texture3Repeat = 1.0f;

        public ShaderPassRenderable SPRCache = null;
    }

    public class TextureSplattManager : RenderableManagerBase<ITextureSplatted>
    {
        private IShader textureSplattingNormalMapShader;
        private IShader textureSplattingShader;
        private IShader transformDepthShader;
        
        public struct MeshEntry
        {
            public ShaderPassRenderableList geometrySPRs;
        }

        public override bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);
            textureSplattingNormalMapShader = tools.GetShader("TextureSplattingNormalMap");
            textureSplattingShader = tools.GetShader("TextureSplatting");

            transformDepthShader = tools.GetShader("TransformDepth");

            if (textureSplattingShader == null)
                return false;
            return true;
        }

        private Dictionary<int, List<ShaderPassRenderable>> entitySPRs = new Dictionary<int, List<ShaderPassRenderable>>();
        private Dictionary<int, MeshEntry> entities = new Dictionary<int, MeshEntry>();

        public override ShaderPassRenderableList GetPasses()
        {
            shaderPasses.Clear();

            foreach (ITextureSplatted tspr in _Renderables)
            {
                TexturedSplattedState texturedSplattingState = tspr.TextureSplattingState;

                if (texturedSplattingState.SPRCache == null)
                {
                    IDrawableGeometry geometry = texturedSplattingState.Geometry;

                    if (geometry == null)
                        continue;

                    TextureIdentifier tex0Identifier = texturedSplattingState.BaseDiffuseTexture;
                    TextureIdentifier maskIdentifier = texturedSplattingState.MaskTexture;

                    if (!tex0Identifier.Resolved || !maskIdentifier.Resolved)
                        continue;

                    TextureIdentifier tex1Identifier = texturedSplattingState.DiffuseTexture1;
                    TextureIdentifier tex2Identifier = texturedSplattingState.DiffuseTexture2;
                    TextureIdentifier tex3Identifier = texturedSplattingState.DiffuseTexture3;


                    TextureIdentifier norm0Identifier = texturedSplattingState.BaseNormalMap;
                    TextureIdentifier norm1Identifier = texturedSplattingState.NormalMap1;
                    TextureIdentifier norm2Identifier = texturedSplattingState.NormalMap2;
                    TextureIdentifier norm3Identifier = texturedSplattingState.NormalMap3;


                    ShaderPassRenderable spr =
                        new ShaderPassRenderable()
                        {
                            Shader = textureSplattingNormalMapShader,
                            Geometry = texturedSplattingState.Geometry,
                            RenderTarget1 = tools.ColorBuffer,
                            RenderTarget2 = tools.NormalBuffer,
                            RenderTarget3 = tools.DepthBuffer,
                            RenderTarget4 = tools.EffectBuffer,
                            RenderStage = RenderStage.DeferredMain,
                        };
                    spr.ShaderProperties.SetValue("DepthShader", transformDepthShader);
                    spr.ShaderProperties.SetValue("DiffuseTexture", (Texture2D)tex0Identifier.Resource);
                    spr.ShaderProperties.SetValue("MaskTexture", (Texture2D)maskIdentifier.Resource);
                    spr.ShaderProperties.SetValue("UVRepeat", new Vector4(texturedSplattingState.BaseTextureRepeat, texturedSplattingState.Texture1Repeat, 
                        texturedSplattingState.Texture2Repeat, texturedSplattingState.Texture3Repeat));

                    if (tex1Identifier.Resolved)
                        spr.ShaderProperties.SetValue("DiffuseTexture2", (Texture2D)tex1Identifier.Resource);

                    if (tex2Identifier.Resolved)
                        spr.ShaderProperties.SetValue("DiffuseTexture3", (Texture2D)tex2Identifier.Resource);

                    if (tex3Identifier.Resolved)
                        spr.ShaderProperties.SetValue("DiffuseTexture4", (Texture2D)tex3Identifier.Resource);

                    if (norm0Identifier.Resolved)
                        spr.ShaderProperties.SetValue("NormalTexture", (Texture2D)norm0Identifier.Resource);
                    else
                        spr.ShaderProperties["NormalTexture"] = null;

                    if (norm1Identifier.Resolved)
                        spr.ShaderProperties.SetValue("NormalTexture2", (Texture2D)norm1Identifier.Resource);
                    else
                        spr.ShaderProperties["NormalTexture2"] = null;
                                                                                                            
                    if (norm2Identifier.Resolved)                                                           
                        spr.ShaderProperties.SetValue("NormalTexture3", (Texture2D)norm2Identifier.Resource);
                    else                                                                                    
                        spr.ShaderProperties["NormalTexture3"] = null;
                                                                                                            
                    if (norm3Identifier.Resolved)                                                           
                        spr.ShaderProperties.SetValue("NormalTexture4", (Texture2D)norm3Identifier.Resource);
                    else
                        spr.ShaderProperties["NormalTexture4"] = null;

                    spr.EffectIdentifiers.AddRange(tspr.Effects);

                    texturedSplattingState.SPRCache = spr;
                }

                texturedSplattingState.SPRCache.ShaderProperties.SetValue("World", Matrix.Identity);
                shaderPasses.Add(texturedSplattingState.SPRCache);
            }

            return shaderPasses;
        }
    }
}
