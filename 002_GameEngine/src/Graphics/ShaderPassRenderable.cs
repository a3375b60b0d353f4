/*
 * One drawable unit: a shader, geometry, up to four render targets, a stage, shader properties,
 * effects and render state. CompareTo orders passes by stage, then by first render target, then by
 * shader, so similar passes sit next to each other after a sort. Next links passes into the chain
 * built by ShaderPassRenderableList.ConstructSequence.
 */
using System;
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public class ShaderPassRenderable : Identifiable, IComparable<ShaderPassRenderable>
    {
        public IShader Shader;
        public IDrawableGeometry Geometry;

        public RenderTarget2D RenderTarget1;
        public RenderTarget2D RenderTarget2;
        public RenderTarget2D RenderTarget3;
        public RenderTarget2D RenderTarget4;

        public RenderStage RenderStage;

        public ShaderPropertyCollection ShaderProperties = new ShaderPropertyCollection();
        public EffectList EffectIdentifiers = new EffectList();
        public RenderState RenderState = new RenderState();

        public ShaderPassRenderable Next;
        
        public int CompareTo(ShaderPassRenderable other)
        {
            if (other == null) return 1;

            int renderTargetCompare;

            int compareRenderStage = this.RenderStage.CompareTo(other.RenderStage);
            if (compareRenderStage != 0)
            {
                return compareRenderStage;
            }

            if (RenderTarget1 == null && other.RenderTarget1 == null)
            {
                renderTargetCompare = 0;
            }
            else if (RenderTarget1 == null)
            {
                // A pass without a first render target sorts before one that has a target.
                renderTargetCompare = -1;
            }
            else if (other.RenderTarget1 == null)
            {
                return 1;
            }
            else
            {
                // Hash codes group passes that share a target but give no meaningful order between
                // different targets.
                renderTargetCompare = RenderTarget1.GetHashCode().CompareTo(other.RenderTarget1.GetHashCode());
            }

            if (renderTargetCompare != 0)
            {
                return renderTargetCompare;
            }

            if (this.Shader == null || other.Shader == null)
            {
                // Passes missing a shader count as equal once their stage and target match.
                return 0;
            }

            var compareID = this.Shader.ID.CompareTo(other.Shader.ID);
            if (compareID != 0)
            {
                return compareID;
            }

            // When the shader IDs match, the shader itself orders the two property sets.
            return this.Shader.Compare(this.ShaderProperties, other.ShaderProperties);
        }
    }
}
