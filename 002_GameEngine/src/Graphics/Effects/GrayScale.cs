/*
 * Post-process effect that turns the frame gray and starts disabled. Initialize loads two shaders
 * and creates a viewport-sized render target. One pass copies the current frame into that target;
 * a second draws a fullscreen quad that samples it and weights its color channels. GetPasses
 * appends both passes in that order and builds the sequence.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.Effects
{
	/// <summary>
	/// Gray scale post process
	/// </summary>
	internal class GrayScale : EffectBase
	{
		private ShaderPassRenderable resolveBackBufferPass;
		private ShaderPassRenderable applyGrayScalePass;
		private IShader resolveBackBufferShader;
		private IShader colorMultiplyShader;

		private RenderTarget2D pingpong;
		private RenderTarget2D backBuffer;

		public GrayScale()
			: base("GrayScale")
		{
			_Enabled = false;
		}

		public override bool Initialize(Microsoft.Xna.Framework.Content.ContentManager content, IGraphicsTools tools)
		{
			base.Initialize(content, tools);

			colorMultiplyShader = tools.GetShader("GrayScale");
			resolveBackBufferShader = tools.GetShader("ResolveBackBuffer");

			if (resolveBackBufferShader == null || colorMultiplyShader == null)
			{
				// If either shader is missing, Initialize reports failure before any render target
				// is created.
				return false;
			}

			var Device = tools.Device;

			backBuffer = new RenderTarget2D(Device, Device.Viewport.Width, Device.Viewport.Height, false, Device.DisplayMode.Format, DepthFormat.None);

			resolveBackBufferPass = new ShaderPassRenderable()
			{
				RenderStage = RenderStage.PostProcess,
				Shader = resolveBackBufferShader
			};
			resolveBackBufferPass.ShaderProperties.SetValue("Target", backBuffer);

			applyGrayScalePass = new ShaderPassRenderable()
			{
				RenderStage = RenderStage.PostProcess,
				Geometry = tools.FullscreenQuad,
				Shader = colorMultiplyShader
			};

			applyGrayScalePass.ShaderProperties.SetValue("ColorBuffer", backBuffer);
			// These are the standard luma weights and they sum to 1, so white (1,1,1) maps to 1
			// and pure red maps to 0.3.
			applyGrayScalePass.ShaderProperties.SetValue("ColorWeights", new Vector3(0.3f, 0.59f, 0.11f));

			return true;
		}

		public override ShaderPassRenderableList GetPasses()
		{
			var Device = graphicsTools.Device;
			Device.SetRenderTarget(pingpong);
			Device.Clear(Color.Black);
			Device.SetRenderTarget(null);

			// The resolve pass must come first, because the gray pass reads backBuffer as
			// ColorBuffer.
			_ShaderPassRenderables.Add(resolveBackBufferPass);
			_ShaderPassRenderables.Add(applyGrayScalePass);
			_ShaderPassRenderables.ConstructSequence();
			return _ShaderPassRenderables;
		}
	}
}
