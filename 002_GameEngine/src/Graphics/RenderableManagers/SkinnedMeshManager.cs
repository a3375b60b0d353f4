/*
 * Turns skinned mesh instances into shader passes for the deferred main stage. Initialize fetches
 * three bone-transform shaders from the graphics tools. On its first visit to an instance,
 * GetPasses builds one pass per mesh part, with its shader, textures, render targets and effects,
 * and caches that list in the instance state. On every call it writes the current World matrix and
 * bone transforms into the cached passes before returning them.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using GameEngine.Physics;
using GameEngine.Scene;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.Effects;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.RenderableManagers
{
    /// <summary>
    /// Per-instance data read by the manager: an optional normal map and diffuse override, the pass
    /// cache it fills, and the skeleton whose skin transforms feed the Bones parameter.
    /// </summary>
    public class SkinnedMeshInstanceState
    {
        public TextureIdentifier NormalMap = new TextureIdentifier();
        public TextureIdentifier DiffuseTexture = new TextureIdentifier();
        public ShaderPassRenderableList SPRCache;
        public SkeletonBoneCollection Bones;
    }

    public class SkinnedMeshManager : RenderableManagerBase<ISkinnedMeshInstance>
    {
        IShader boneTransformTextureNormalMapShader;
        IShader boneTransformTextureShader;
        IShader boneTransformDepthShader;

        public SkinnedMeshManager()
        { }

        #region IRenderableManager Members

        public override bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);

            boneTransformTextureShader = tools.GetShader("BoneTransformTexture");
            boneTransformTextureNormalMapShader = tools.GetShader("BoneTransformTextureNormalMap");
            boneTransformDepthShader = tools.GetShader("BoneTransformDepth");

            // Only the plain textured shader is required. Without the normal-map shader, instances
            // fall back to the plain one, and the depth shader is only passed along as a property.
            if (boneTransformTextureShader == null)
                return false;

            return true;
        }

        public override ShaderPassRenderableList GetPasses()
        {
            // The shared output list is rebuilt from scratch on each call, which drops the
            // previous frame's passes.
            shaderPasses.Clear();
            
            Matrix vidw = tools.ViewSource.ViewPortState.View;
            Matrix proj = tools.ViewSource.ViewPortState.Projection;            
            
            foreach (ISkinnedMeshInstance instance in _Renderables)
            {
                ISkinnedMesh mesh = instance.Mesh;
                SkinnedMeshInstanceState state = instance.SkinnedMeshInstanceState;

                // Instances lacking a mesh or a state produce no passes.
                if(mesh != null && state != null)
                {
                    // Textures, shader choice and effects are baked into the cache here. Changing
                    // them later has no effect until SPRCache is set back to null.
                    if (state.SPRCache == null)             // Cache Path 
                    {
                        TextureIdentifier normalTexture = state.NormalMap;
                        TextureIdentifier diffuseTexture = state.DiffuseTexture;

                        ShaderPassRenderableList sprl = new ShaderPassRenderableList();
                        foreach (IMeshPart part in mesh.MeshParts)
                        {
                            // A resolved instance diffuse texture overrides the texture each part
                            // carries.
                            TextureIdentifier diffuse = diffuseTexture.Resolved ? diffuseTexture : part.DiffuseTexture;                          
                            // The normal-map shader is chosen only when the instance normal map is
                            // resolved and that shader was found.
                            ShaderPassRenderable spr = new ShaderPassRenderable
                            {
                                Shader = (normalTexture.Resolved && boneTransformTextureNormalMapShader != null ? boneTransformTextureNormalMapShader : boneTransformTextureShader),
                                Geometry = part.Geometry,

                                RenderTarget1 = tools.ColorBuffer,
                                RenderTarget2 = tools.NormalBuffer,
                                RenderTarget3 = tools.DepthBuffer,
                                RenderTarget4 = tools.EffectBuffer,

                                RenderStage = RenderStage.DeferredMain
                            };

                            if(diffuse.Resolved)
                                spr.ShaderProperties.SetValue("DiffuseTexture", (Microsoft.Xna.Framework.Graphics.Texture2D)diffuse.Resource);
                            if (normalTexture.Resolved)
                                spr.ShaderProperties.SetValue("NormalTexture", (Microsoft.Xna.Framework.Graphics.Texture2D)normalTexture.Resource);

                            spr.ShaderProperties.SetValue("DepthShader", boneTransformDepthShader);
                            
                            // Part effects come first, then instance effects; EffectList equality
                            // depends on this order.
                            spr.EffectIdentifiers.AddRange(part.Effects);
                            spr.EffectIdentifiers.AddRange(instance.Effects);

                            sprl.Add(spr);
                        }
                        state.SPRCache = sprl;
                    }

                    foreach (ShaderPassRenderable spr in state.SPRCache)
                    {
                        Matrix world = instance.BodyState.WorldTransform;
                        SkeletonBoneCollection bones = state.Bones;
                        // World and bone matrices are rewritten on every call because the cached
                        // passes keep only the last values written. Bones must be assigned before
                        // the first frame.
                        Matrix[] boneTransforms = bones.GetSkinTransforms();
                        spr.ShaderProperties.SetValue("World", ref world);
                        spr.ShaderProperties.SetValue("Bones", boneTransforms);                        

                        this.shaderPasses.Add(spr);
                    }            
                }                
            }

            return shaderPasses;
        }

        #endregion
    }
}
