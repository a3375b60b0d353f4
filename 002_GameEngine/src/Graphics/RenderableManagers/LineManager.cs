/*
 * Draws ISceneLine renderables as thin quads with the TransformColor shader in the deferred main
 * stage. Initialize has to succeed first: it loads the shader, sets the two quad normals, and
 * returns false if the shader is missing. Each GetPasses call empties the cached batches, adds
 * every line to the batch of the pass for its effect list, and returns only the passes that got
 * quads. Passes stay in the dictionary across frames until Cleanup clears it.
 */
using System;
using System.Collections.Generic;
using GameEngine.Core;
using GameEngine.Graphics.Drawables;
using GameEngine.Graphics.Effects;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.RenderableManagers
{
    public class LineManager
        : RenderableManagerBase<ISceneLine>
    {
        private IShader transformColorShader;
        /// <summary>
        /// One pass per distinct effect list; lines whose Effects keys are equal share a pass and
        /// its QuadBatch.
        /// </summary>
        private Dictionary<EffectList, ShaderPassRenderable> passes = new Dictionary<EffectList, ShaderPassRenderable>();
        
        /// <summary>
        /// Each normal yields one quad spread along cross(direction, normal); for a line along X
        /// they give a flat quad in the XZ plane and an upright one in the XY plane.
        /// </summary>
        private List<Vector3> lineQuadNormals = new List<Vector3>();

        private void AddLine(ISceneLine line, QuadBatch batch)
        {
            uint resolution = line.Resolution;
            // At most Resolution + 1 normals are used: Resolution 0 draws one quad, and 1 or more
            // draws both. A normal parallel to the line is skipped because its cross product with
            // the direction is zero.
            for (int i = 0; i < lineQuadNormals.Count && i <= resolution; i++)
            {
                Vector3 topLeft, topRight, bottomLeft, bottomRight;
                Vector3 normal = lineQuadNormals[i];
                if (Vector3.Cross(line.Line.Direction, normal).LengthSquared() == 0)
                    continue;
                GetPositions(ref line, ref normal, out topLeft, out topRight, out bottomLeft, out bottomRight);
                Quad quad = new Quad(topLeft, topRight, bottomLeft, bottomRight);
                batch.AddQuad(ref quad, line.Color);
            }
        }

        public override bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            base.Initialize(content, tools);
            transformColorShader = tools.GetShader("TransformColor");
            if (transformColorShader == null)
                return false;
            lineQuadNormals.Add(new Vector3(0, -1, 0));
            lineQuadNormals.Add(new Vector3(0, 0, -1));
            return true;
        }

        public override bool Cleanup()
        {
            passes.Clear();
            return true;
        }

        private void GetPositions(ref ISceneLine line,
                                  ref Vector3 normal,
                                  out Vector3 pos1, 
                                  out Vector3 pos2, 
                                  out Vector3 pos3,
                                  out Vector3 pos4)
        {
            Vector3 startpoint = line.Line.Start;
            Vector3 endpoint = line.Line.End;
            Vector3 direction = line.Line.Direction;
            float thickness = line.Thickness;

            // AddLine skips a normal parallel to the line, whose cross product is zero and has no
            // direction.
            Vector3 lineSpacePerpendicularVector = Vector3.Cross(direction, normal);
            lineSpacePerpendicularVector.Normalize();

            // The line is widened by Thickness on each side, so the quad is twice Thickness wide:
            // from (0,0,0) to (10,0,0) with thickness 0.1 and normal (0,-1,0), the corners sit at
            // z = -0.1 and z = 0.1.
            pos1 = startpoint + lineSpacePerpendicularVector * thickness;
            pos2 = endpoint + lineSpacePerpendicularVector * thickness;
            pos3 = startpoint - lineSpacePerpendicularVector * thickness;
            pos4 = endpoint - lineSpacePerpendicularVector * thickness;
        }
        
        public override ShaderPassRenderableList GetPasses()
        {
            // The output list and every cached batch are emptied first, so last frame's lines do
            // not carry over while the passes themselves are reused.
            shaderPasses.Clear();

            foreach (KeyValuePair<EffectList, ShaderPassRenderable> kvp in passes)
            {
                QuadBatch batch = kvp.Value.Geometry as QuadBatch;
                batch.Clear();
            }
            
            Matrix view = tools.ViewSource.ViewPortState.View;
            Matrix projection = tools.ViewSource.ViewPortState.Projection;

            ShaderPassRenderable pass;
            QuadBatch batch2;
            QuadBatch batch3;
            Matrix world = Matrix.Identity;
            foreach (ISceneLine line in _Renderables)
            {
                if (!passes.TryGetValue(line.Effects, out pass))
                {
                    pass = new ShaderPassRenderable()
                    {
                        Geometry = new QuadBatch(this.tools),
                        Shader = transformColorShader,
                        RenderStage = RenderStage.DeferredMain,
                        RenderTarget1 = this.tools.ColorBuffer,
                        RenderTarget2 = this.tools.NormalBuffer,
                        RenderTarget3 = this.tools.DepthBuffer,
                        RenderTarget4 = this.tools.EffectBuffer
                    };
                    pass.EffectIdentifiers.AddRange(line.Effects);
                    // A line with no effects still gets the tools' default effect, so a new pass
                    // has at least one identifier.
                    if(pass.EffectIdentifiers.Count == 0)
                        pass.EffectIdentifiers.Add(this.tools.DefaultEffect);
                    passes.Add(line.Effects, pass);
                }
                batch2 = pass.Geometry as QuadBatch;
                AddLine(line, batch2);
            }
            foreach (KeyValuePair<EffectList, ShaderPassRenderable> kvp in passes)
            {
                batch3 = (QuadBatch)kvp.Value.Geometry;
                // Passes that received no quads this frame are left out; the quad corners are
                // given directly, so World is the identity.
                if (batch3.NumQuads > 0)
                {
                    kvp.Value.ShaderProperties.SetValue("World", ref world);
                    shaderPasses.Add(kvp.Value);
                }
            }
            return shaderPasses;
        }
    }
}
