/*
 * Turns sprite objects into cached shader passes each frame. SpriteState holds the per-sprite
 * settings. GetPasses sorts sprites by priority and reuses or creates one pass and quad per sprite
 * ID. It fills each quad either in screen pixels converted to device coordinates for UI, or as a
 * centered quad placed by the body's world matrix. UI passes come before world passes in the
 * returned list.
 */
using System.Collections.Generic;
using GameEngine.Graphics.Drawables;
using GameEngine.Graphics.Resources;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;
using GameEngine.Graphics.Effects;
using GameEngine.Core;

namespace GameEngine.Graphics.RenderableManagers
{
    public class SpriteState
    {
        public TextureIdentifier Texture;

        /// <summary>
        /// Only read when Transform is true; it adds up-facing normals and switches to the
        /// normal-aware shader.
        /// </summary>
        public bool CalculateLightning;
        /// <summary>
        /// Whether to use transformation or position value
        /// </summary>
        public bool Transform;
        
        /// <summary>
        /// Radians about Z, applied around Center only for screen-space sprites, where Transform is
        /// false.
        /// </summary>
        public float Rotation = 0;
        /// <summary>
        /// Width and Height are used as given only when UseTextureSize is false.
        /// </summary>
        public float Width = 1;
        public float Height = 1;
        public Color Color = Color.White;
        /// <summary>
        /// Sprites are sorted by ascending Priority before their passes are built.
        /// </summary>
        public float Priority = 1f;
        public bool UseTextureSize = true;
        /// <summary>
        /// Scale used if UseTextureSize is true
        /// </summary>
        public float Scale = 1;
        /// <summary>
        /// Where the origin of the sprite is
        /// </summary>
        public Vector3 Center = Vector3.Zero;
        
        /// <summary>
        /// Constructs a new sprite state with texture
        /// </summary>
        /// <param name="texture"></param>
        public SpriteState(string texture)
        {
            this.Texture = new TextureIdentifier(texture);
        }

        public SpriteState()
        {
            this.Texture = new TextureIdentifier();
        }
        

        /// <summary>
        /// Returns the original ratio of the texture without scaling
        /// </summary>
        public float OriginalDimensions
        {
            get
            {
                // Width over height of the texture rectangle, e.g. 256 by 128 gives 2.
                return (float)this.Texture.Rectangle.Width / (float)this.Texture.Rectangle.Height;
            }
        }
    }

    public class SpriteManager : RenderableManagerBase<ISprite>,
        IComparer<ISprite>
    {
        IShader transformColorTextureNormalShader;
        IShader transformColorTextureShader;
        IShader spriteShader;

        /// <summary>
        /// Passes keyed by renderable ID, created on first sight and reused every frame; Cleanup
        /// empties it.
        /// </summary>
        protected Dictionary<int, ShaderPassRenderable> sprCache = new Dictionary<int, ShaderPassRenderable>();

        /// <summary>
        /// Scratch lists filled on each call, merged into shaderPasses and cleared again.
        /// </summary>
        ShaderPassRenderableList transformPasses = new ShaderPassRenderableList();
        ShaderPassRenderableList uiPasses = new ShaderPassRenderableList();
        
        public override bool Initialize(Microsoft.Xna.Framework.Content.ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);

            this.spriteShader = tools.GetShader("Sprite");
            this.transformColorTextureShader = tools.GetShader("TransformColorTexture");
            this.transformColorTextureNormalShader = tools.GetShader("TransformColorTextureNormal");

            // Only the two basic shaders are required; a missing normal shader does not fail
            // initialization.
            if (this.spriteShader == null || this.transformColorTextureShader == null)
            {
                return false;
            }

            return true;
        }

        public override bool Cleanup()
        {
            this.sprCache.Clear();

            return true;
        }

        public override ShaderPassRenderableList GetPasses()
        {
            // The same shaderPasses list is cleared and refilled on each call, so a result
            // returned earlier changes as well.
            this.shaderPasses.Clear();

            if (this._Renderables.Count == 0)
            {
                return this.shaderPasses;
            }

            this._Renderables.Sort(this);

            foreach (var renderable in this._Renderables)
            {
                var sprite = renderable.SpriteState;
                var body = renderable.BodyState;
       
                var pos = body.Position;
                var scale = sprite.Scale;
                var rot = sprite.Rotation;
                var texture = sprite.Texture;

                // Sprites whose texture is not yet resolved get no pass this frame.
                if(!texture.Resolved)
                {
                    continue;
                }

                var effects = renderable.Effects;


                var spriteTexture = (Resources.Texture2D)texture;

                var color = sprite.Color;

                Quad quad = null;
                ShaderPassRenderable pass;
                // A new pass starts as an untransformed UI sprite with standard alpha blending and
                // no depth testing. The texture property and effects are set only here, so later
                // frames keep the first ones.
                if(!this.sprCache.TryGetValue(renderable.ID, out pass))
                {

                    // Quad needs the tools set up by Initialize, so Initialize must run before
                    // GetPasses.
                    quad = new Quad(tools);

                    pass = new ShaderPassRenderable
                    {
                        Shader = this.spriteShader,
                        Geometry = quad,
                        RenderStage = RenderStage.UI
                    };
                    pass.RenderState.SetAlphaBlendingState(true, Blend.SourceAlpha, Blend.InverseSourceAlpha, BlendFunction.Add);
                    pass.ShaderProperties.SetValue<Microsoft.Xna.Framework.Graphics.Texture2D>("Texture", (Microsoft.Xna.Framework.Graphics.Texture2D)spriteTexture);
                    pass.RenderState.DepthBufferEnabled = false;
                    pass.RenderState.DepthBufferWriteEnabled = false;
                    pass.EffectIdentifiers.AddRange(effects);
                    this.sprCache.Add(renderable.ID, pass); 

                }
                else
                {
                    quad = (Quad)pass.Geometry;
                }

                float width = sprite.Width;
                float height=  sprite.Height;

                // E.g. a 64 by 32 texture at scale 0.5 gives a 32 by 16 quad.
                if (sprite.UseTextureSize)
                {
                    width = spriteTexture.Width * scale;
                    height = spriteTexture.Height * scale;
                }

                Vector3 position1;
                Vector3 position2;
                Vector3 position3;
                Vector3 position4;

                if (!sprite.Transform)
                {

                    // Corners are built relative to the negated Center, so the rotation turns the
                    // quad around Center; with size 100 by 50 and Center (50,25,0) they are
                    // (-50,-25), (50,-25), (50,25) and (-50,25) before pos is added.
                    Vector3 center = -sprite.Center;

                    Vector3 position2Base = new Vector3(center.X + width, center.Y, center.Z);
                    Vector3 position3Base = new Vector3(center.X + width, center.Y + height, center.Z);
                    Vector3 position4Base = new Vector3(center.X, center.Y + height, center.Z);

                    // Only non-zero rotation values are applied; zero leaves the quad unrotated.
                    if (rot != 0)
                    {
                        
                        Matrix m;

                        Matrix.CreateRotationZ(rot, out m);

                        Vector3.Transform(ref center, ref m, out center);
                        Vector3.Transform(ref position2Base, ref m, out position2Base);
                        Vector3.Transform(ref position3Base, ref m, out position3Base);
                        Vector3.Transform(ref position4Base, ref m, out position4Base);
                    }


                    position1 = center + pos;
                    position2 = position2Base + pos;
                    position3 = position3Base + pos;
                    position4 = position4Base + pos;
                }
                else
                {
                    position1 = new Vector3(pos.X, pos.Y, pos.Z);
                    position2 = new Vector3(pos.X + width, pos.Y, pos.Z);
                    position3 = new Vector3(pos.X + width, pos.Y + height, pos.Z);
                    position4 = new Vector3(pos.X, pos.Y + height, pos.Z);

                }

                // Transformed sprites get a quad centered on the origin in the XZ plane and placed
                // by the body's world matrix. The shader, depth flags and stage are changed on the
                // cached pass and stay changed for later frames.
                if (sprite.Transform)
                {
                    var halfwidth = width / 2;
                    var halfheight = height / 2;

                    //incase its 3d, make sure everything verts are in the right order
                    position1 = new Vector3(-halfwidth, 0, -halfheight);
                    position2 = new Vector3(halfwidth, 0, -halfheight);
                    position3 = new Vector3(halfwidth, 0, halfheight);
                    position4 = new Vector3(-halfwidth, 0, halfheight);

                    body.RefreshWorldTransform();

                    var worldMatrix = body.WorldTransform;

                    //try faster shader                
                    pass.Shader = this.transformColorTextureShader;
                    pass.ShaderProperties.SetValue<Matrix>("World", ref worldMatrix);
                    pass.RenderState.DepthBufferEnabled = true;
                    pass.RenderState.DepthBufferWriteEnabled = true;
                    pass.RenderStage = RenderStage.ForwardMain;
                    
                    if (sprite.CalculateLightning)
                    {
                        var up = Vector3.Up;
                        quad.SetNormals(ref up, ref up, ref up, ref up);
                        pass.Shader = this.transformColorTextureNormalShader;
                    }


                    this.transformPasses.Add(pass);
                }
                else
                {             
                    var viewport = tools.Viewport;

                    var scr = new Vector3(viewport.Width, viewport.Height, 1f);

                    // Converts pixels to device coordinates with Y flipped and Z zeroed: on an 800
                    // by 600 viewport, (400,150) becomes (0,0.5).
                    position1 = ((position1 / scr * 2 - new Vector3(1, 1, 0)) * new Vector3(1,-1,0));
                    position2 = ((position2 / scr * 2 - new Vector3(1, 1, 0)) * new Vector3(1, -1, 0));
                    position3 = ((position3 / scr * 2 - new Vector3(1, 1, 0)) * new Vector3(1, -1, 0));
                    position4 = ((position4 / scr * 2 - new Vector3(1, 1, 0)) * new Vector3(1, -1, 0));
                    this.uiPasses.Add(pass);
                }

                // Positions, color and texture coordinates are written every frame, so changes to
                // those SpriteState values show without rebuilding the pass.
                quad.SetPositions(ref position1, ref position2, ref position3, ref position4);
                quad.SetColor(color);
                quad.SetTextureCoordinates(texture);

            }
            
            this.uiPasses.ConstructSequence();
            this.transformPasses.ConstructSequence();

            // UI passes come first in the result, followed by the transformed ones.
            this.shaderPasses.AddRange(this.uiPasses);
            this.shaderPasses.AddRange(this.transformPasses);

            this.uiPasses.Clear();
            this.transformPasses.Clear();

            return this.shaderPasses;
        }


        #region IComparer<ISprite> Members

        /// <summary>
        /// Orders by Priority ascending; List.Sort is not stable, so sprites with equal Priority
        /// may swap order between frames.
        /// </summary>
        public int Compare(ISprite x, ISprite y)
        {
            return x.SpriteState.Priority.CompareTo(y.SpriteState.Priority);
        }

        #endregion
    }
}
