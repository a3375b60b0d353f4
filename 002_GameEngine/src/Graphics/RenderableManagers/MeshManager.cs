/*
 * Turns mesh instances into shader passes for the deferred main stage. Initialize fetches three
 * shaders by name. GetPasses walks the registered instances and builds each instance's pass list
 * once into its SPRCache. On every call after that, it only stamps the current world transform
 * onto the cached passes and collects them into the shared list it returns.
 */
using System.Collections.Generic;
using System.Linq;
using GameEngine.Core;
using GameEngine.Graphics.Effects;
using GameEngine.Graphics.Resources;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.RenderableManagers
{
    public class MeshManager : RenderableManagerBase<IMeshInstance>
    {
        public struct MeshEntry
        {            
            public ShaderPassRenderableList geometrySPRs;
        }

        private IShader transformTextureShader;
        private IShader transformColorShader;
        private IShader transformDepthShader;

        public override bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);

            transformTextureShader = tools.GetShader("TransformTexture");
            transformColorShader = tools.GetShader("TransformColor");
            transformDepthShader = tools.GetShader("TransformDepth");
            if (transformTextureShader == null || transformColorShader == null)
            {
                return false;
            }

            return true;
        }

        public override ShaderPassRenderableList GetPasses()
        {
            // The same list object is cleared and refilled on every call, so a list returned
            // earlier empties on the next call.
            shaderPasses.Clear();

            var cameraView = tools.ViewSource.ViewPortState.View;
            var cameraProj = tools.ViewSource.ViewPortState.Projection;

            #region Setup ShaderPasses for Mesh Renderables
            foreach (IMeshInstance renderable in _Renderables)
            {
                IMesh mesh = renderable.Mesh;
                if (mesh == null)
                    continue;

                int modelid = renderable.ID;

                // this is a per-model cache, it caches everything about this model except the world position
                if (renderable.SPRCache == null)
                {
                    // Texture, effects and shader choice are captured here once; later changes to
                    // the instance take effect only after its SPRCache is set back to null.
                    var entityTexture = renderable.DiffuseTexture;
                    ShaderPassRenderableList sprlist = new ShaderPassRenderableList();
                    // for each meshpart, we save a renderable
                    // because a mesh can only have a vertexbuffer and indexbuffer, multiple meshparts allows different texturing in 1 model
                    foreach (IMeshPart part in mesh.MeshParts)
                    {
                        // The instance's texture wins only when it is set and resolved; an
                        // unresolved instance texture with a resolved part texture still picks the
                        // texture shader with the part's texture.
                        TextureIdentifier texid = entityTexture != null && entityTexture.Resolved ? entityTexture : part.DiffuseTexture;
                        IShader shader;
                        if (texid.Resolved)
                            shader = transformTextureShader;
                        else
                        {
                            // no texture so we'll switch to material
                            if (!part.Geometry.VertexDeclaration.GetVertexElements().Any(x => x.VertexElementUsage == VertexElementUsage.Color)) continue;
                            // Reached only for parts whose vertices carry a Color element; an
                            // untextured part without one gets no pass at all.
                            shader = transformColorShader;
                        }
                        // Every pass writes the colour, normal, depth and effect buffers at once.
                        ShaderPassRenderable renderPass = new ShaderPassRenderable()
                        {
                            Shader = shader,
                            Geometry = part.Geometry,
                            RenderTarget1 = tools.ColorBuffer,
                            RenderTarget2 = tools.NormalBuffer,
                            RenderTarget3 = tools.DepthBuffer,
                            RenderTarget4 = tools.EffectBuffer,
                            RenderStage = RenderStage.DeferredMain
                        };
                        if (texid.Resolved)
                        {
                            renderPass.ShaderProperties.SetValue("DiffuseTexture", (Microsoft.Xna.Framework.Graphics.Texture2D)texid.Resource);
                        }
                        renderPass.ShaderProperties.SetValue("DepthShader", this.transformDepthShader);
                        renderPass.EffectIdentifiers.AddRange(part.Effects);
                        // Part effects come first, then instance effects.
                        renderPass.EffectIdentifiers.AddRange(renderable.Effects);
                        // Culling is off, so both faces of every triangle are drawn.
                        renderPass.RenderState.CullMode = CullMode.None;
                        sprlist.Add(renderPass);
                    }
                    renderable.SPRCache = sprlist;
                }
                foreach (ShaderPassRenderable spr in renderable.SPRCache)
                {
                    // The world transform is the only per-frame value; it is written into each
                    // cached pass, so the cache and this frame's list share the same pass objects.
                    var worldPosition = renderable.BodyState.WorldTransform;
                    spr.ShaderProperties.SetValue("World", ref worldPosition);
                    shaderPasses.Add(spr);
                }
            }
            #endregion

            return shaderPasses;
        }
    }
}
