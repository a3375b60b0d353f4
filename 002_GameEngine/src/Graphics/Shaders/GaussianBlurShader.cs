/*
 * Drives a one-dimensional Gaussian blur effect. Initialize loads the effect, sizes the weight and
 * offset arrays from the effect's SampleWeights parameter and passes in the viewport size.
 * SetState then reads Factor, Direction and Texture from the pass properties, recomputes the
 * kernel and applies the first pass.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics.RenderableManagers;

namespace GameEngine.Graphics.Shaders
{
	public class GaussianBlurShader : ShaderBase
	{
		Effect gaussianBlur;

		EffectParameter weightsParameter, offsetsParameter;
		EffectParameter textureParameter;

		//width, height, factor, direction

		float blurAmount = 4;


		float width;
		float height;
		public int sampleCount = 15;
		float[] sampleWeights;
		Vector2[] sampleOffsets;

		public override bool Initialize(ContentManager content, GraphicsManager graphicsManager)
		{
			base.Initialize(content, graphicsManager);

			gaussianBlur = content.Load<Effect>("Effects/GaussianBlur");

			weightsParameter = gaussianBlur.Parameters["SampleWeights"];
			offsetsParameter = gaussianBlur.Parameters["SampleOffsets"];

			textureParameter = gaussianBlur.Parameters["Texture"];

			// This replaces the field's default of 15 with the array length declared in the
			// effect, so the kernel matches the shader.
			sampleCount = weightsParameter.Elements.Count;

			sampleWeights = new float[sampleCount];
			sampleOffsets = new Vector2[sampleCount];

			height = graphicsManager.Device.Viewport.Height;
			width = graphicsManager.Device.Viewport.Width;

			gaussianBlur.Parameters["ScreenWidth"].SetValue(width);
			gaussianBlur.Parameters["ScreenHeight"].SetValue(height);

			return true;
		}

		public override void Start()
		{
			gaussianBlur.CurrentTechnique.Passes[0].Apply();
		}

		public override void SetState(ShaderPropertyCollection properties)
		{
			float factor = 1;
			BlurDirection direction = BlurDirection.Horizontal;
			Texture2D texture = null;

			// Properties that are missing keep these defaults: factor 1, horizontal direction and
			// no texture.
			properties.TryGetValue("Factor", ref factor);
			properties.TryGetValue("Direction", ref direction);
			properties.TryGetValue("Texture", ref texture);

			textureParameter.SetValue(texture);
			SetParameters(factor, direction);

			gaussianBlur.CurrentTechnique.Passes[0].Apply();
		}

		public override void End()
		{
		}

		void SetParameters(float factor, BlurDirection direction)
		{
			sampleWeights[0] = ComputeGaussian(0);
			sampleOffsets[0] = new Vector2(0);

			float totalWeights = sampleWeights[0];

			// Index 0 is the center tap, and each iteration fills a symmetric pair at ±delta; with
			// 15 samples, 7 iterations fill indices 1 to 14, at 1.5, 3.5, 5.5… times factor pixels
			// along the chosen axis. For example, factor 1 on an 800-pixel-wide screen gives a
			// first horizontal delta of 1.5/800 = 0.001875.
			for (int i = 0; i < sampleCount / 2; i++)
			{
				float weight = ComputeGaussian(i + 1);

				sampleWeights[i * 2 + 1] = weight;
				sampleWeights[i * 2 + 2] = weight;

				totalWeights += weight * 2;

				float sampleOffset = i * 2 + 1.5f;

				float dx = (direction == BlurDirection.Horizontal) ? factor / width : 0;
				float dy = (direction == BlurDirection.Vertical) ? factor / height : 0;

				Vector2 delta = new Vector2(dx, dy) * sampleOffset;


				sampleOffsets[i * 2 + 1] = delta;
				sampleOffsets[i * 2 + 2] = -delta;
			}

			// Dividing by the total makes the weights sum to 1, so the 1/sqrt(2πθ) factor in
			// ComputeGaussian cancels and only the exponential shape matters.
			for (int i = 0; i < sampleWeights.Length; i++)
			{
				sampleWeights[i] /= totalWeights;
			}

			weightsParameter.SetValue(sampleWeights);
			offsetsParameter.SetValue(sampleOffsets);
		}

		float ComputeGaussian(float n)
		{
			float theta = blurAmount;

			return (float)((1.0 / Math.Sqrt(2 * Math.PI * theta)) * Math.Exp(-(n * n) / (2 * theta * theta)));
		}

	}
}
