/*
 * Plain data holders for lights. The base state holds color, intensity, type, radius and ambient
 * color, with white and unit defaults. The spot state adds a cone angle of pi/4 and a decay
 * exponent. A separate shadow record defaults to a 1024 by 1024 map with a 0.002 depth bias.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics {
	public class LightState {
		public Color Color = Color.White;//Light color
		public float Intensity = 1.0f;//Light intensity
		public LightType LightType = LightType.Directional;
		public float Radius = 1.0f;
		public Color AmbientColor = Color.White;
	}

	//Shadow properties
	public class ShadowingLightState {
		public RenderTarget2D ShadowMap;
		public ShaderPassRenderableList SPRs;
		public ShaderPassRenderable ClearSPR;
		public int MapWidth = 1024;
		public int MapHeight = 1024;
		public float DepthBias = 0.002f;
	}
	public class SpotLightState : LightState {
		public float ConeAngle = (float)System.Math.PI * 0.25f;
		public float DecayExponent = 1.0f;
	}
}
