/*
 * Collects billboards each frame, sorts them by view-space depth and groups them into quad batches
 * keyed by texture, effect list and lighting flag, returning one shader pass per non-empty batch.
 * Batches and their passes stay in the dictionary across frames and are only emptied at the start
 * of GetPasses. Initialize must run first to supply the shaders and tools that InitializeBatch and
 * GetPasses use.
 */
using System;
using System.Collections.Generic;
using GameEngine.Graphics.Drawables;
using GameEngine.Graphics.Effects;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.VertexFormats;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics.RenderableManagers
{
	public class BillboardManager : RenderableManagerBase<IBillboard>, IComparer<IBillboard>
	{
		IShader billboardShader;
		IShader billboardLightningShader;

		/// <summary>
		/// Two billboards share a pass only if their texture id, effect list (compared by its
		/// Equals) and lighting flag all match.
		/// </summary>
		struct BillboardBatchKey : IEquatable<BillboardBatchKey>
		{
			public EffectList Effects;
			public int TextureID;
			public bool EnableLightning;

			public bool Equals(BillboardBatchKey other)
			{
				return TextureID == other.TextureID && Effects.Equals(other.Effects) && EnableLightning == other.EnableLightning;
			}

			public override int GetHashCode()
			{
				// The lighting flag is left out of the hash, so keys that differ only in it share
				// a hash bucket and are told apart by Equals.
				return TextureID ^ Effects.GetHashCode();
			}
		}

		Dictionary<BillboardBatchKey, ShaderPassRenderable> batches = new Dictionary<BillboardBatchKey, ShaderPassRenderable>();

		/// <summary>
		/// GetPasses captures this view matrix before sorting so that Compare can use it.
		/// </summary>
		protected Matrix view;

		public override bool Initialize(ContentManager content, IGraphicsTools tools)
		{
			base.Initialize(content, tools);

			billboardShader = tools.GetShader("Billboard");
			billboardLightningShader = tools.GetShader("BillboardLightning");
			// Only the plain billboard shader is required for Initialize to succeed.
			if (billboardShader == null)
			{
				return false;
			}
			return true;
		}

		public override bool Cleanup()
		{
			// Clearing drops the batches with their passes; later GetPasses calls rebuild them as
			// needed.
			batches.Clear();

			return true;
		}

		private ShaderPassRenderable InitializeBatch(Microsoft.Xna.Framework.Graphics.Texture2D texture, EffectList effects, bool enableLightning)
		{
			ShaderPassRenderable pass = new ShaderPassRenderable
						{
							Shader = enableLightning ? billboardLightningShader : billboardShader,
							Geometry = new QuadBatch(tools),
							RenderStage = RenderStage.ForwardMain
						};
			pass.RenderState.SetAlphaBlendingState(true, Blend.SourceAlpha, Blend.InverseSourceAlpha, BlendFunction.Add);
			pass.RenderState.DepthBufferWriteEnabled = true;
			// Depth testing is on, so nearer scene geometry hides billboards; GetPasses sorts by
			// depth first so blended billboards overlap in draw order.
			pass.RenderState.DepthBufferEnabled = true;

			pass.EffectIdentifiers.AddRange(effects);
			pass.ShaderProperties.SetValue("Texture", texture);

			return pass;
		}

		public override ShaderPassRenderableList GetPasses()
		{
			// Passes are rebuilt on every call; existing batches are emptied but kept, so their
			// QuadBatch objects and render state are reused.
			shaderPasses.Clear();

			foreach (var item in batches)
			{
				QuadBatch batch = item.Value.Geometry as QuadBatch;
				batch.Clear();
			}

			if (_Renderables.Count == 0)
			{
				return shaderPasses;
			}

			view = tools.ViewSource.ViewPortState.View;

			_Renderables.Sort(this);

			foreach (IBillboard billboard in _Renderables)
			{
				BillboardState state = billboard.BillboardState;
				var bodyState = billboard.BodyState;
				Vector3 position = bodyState.Position;

				TextureIdentifier textureId = state.Texture;
				// A billboard whose texture is not yet resolved is skipped for this frame.
				if (!textureId.Resolved)
				{
					continue;
				}
				GameEngine.Graphics.Resources.Texture2D texture = (GameEngine.Graphics.Resources.Texture2D)state.Texture;

				var batchKey = new BillboardBatchKey
				{
					TextureID = texture.ID,
					Effects = billboard.Effects,
					EnableLightning = state.EnableLightning
				};

				ShaderPassRenderable pass;
				if (!batches.TryGetValue(batchKey, out pass))
				{
					pass = InitializeBatch((Microsoft.Xna.Framework.Graphics.Texture2D)texture, billboard.Effects, state.EnableLightning);
					batches.Add(batchKey, pass);
				}
				QuadBatch mb = (QuadBatch)pass.Geometry;

				Color color = state.Color;
				float rotation = state.Rotation;

				// All four corners share the billboard's center position, and the Normal field
				// carries each corner's offset (±Width/2, ±Height/2) with the rotation in Z, so
				// the quad is not expanded here. For example, Width 2 and Height 4 give offsets
				// (-1,-2), (1,-2), (-1,2) and (1,2).
				VertexPositionColorTextureNormal v0 = new VertexPositionColorTextureNormal
				{
					Color = color,
					Position = position,
					TexCoords = textureId.TopLeftUv,
					Normal = new Vector3(-1 * (state.Width / 2), -state.Height / 2, rotation)
				};

				VertexPositionColorTextureNormal v1 = new VertexPositionColorTextureNormal
				{
					Color = color,
					Position = position,
					TexCoords = textureId.TopRightUv,
					Normal = new Vector3(state.Width / 2, -state.Height / 2, rotation)
				};

				VertexPositionColorTextureNormal v2 = new VertexPositionColorTextureNormal
				{
					Color = color,
					Position = position,
					TexCoords = textureId.BottomLeftUv,
					Normal = new Vector3(-1 * (state.Width / 2), state.Height / 2, rotation)
				};

				VertexPositionColorTextureNormal v3 = new VertexPositionColorTextureNormal
				{
					Color = color,
					Position = position,
					TexCoords = textureId.BottomRightUv,
					Normal = new Vector3(state.Width / 2, state.Height / 2, rotation)
				};

				mb.AddQuad(ref v0, ref v1, ref v2, ref v3, false);
			}

			// Only batches that received quads this frame are returned; unused ones stay in the
			// dictionary, empty.
			foreach (var item in batches)
			{
				QuadBatch batch = item.Value.Geometry as QuadBatch;
				if (batch.NumQuads != 0)
				{
					var pass = item.Value;
					shaderPasses.Add(pass);
				}
			}

			return shaderPasses;
		}

		/// <summary>
		/// Orders billboards by ascending Z after transforming them by the view matrix. With an
		/// XNA-style right-handed view looking down negative Z, farther billboards come first.
		/// </summary>
		public int Compare(IBillboard x, IBillboard y)
		{
			var px = x.BodyState.Position;
			var py = y.BodyState.Position;

			Vector3.Transform(ref px, ref view, out px);
			Vector3.Transform(ref py, ref view, out py);

			if (px.Z == py.Z)
			{
				return 0;
			}
			if (px.Z < py.Z)
			{
				return -1;
			}
			else
			{
				return 1;
			}
		}
	}
}
