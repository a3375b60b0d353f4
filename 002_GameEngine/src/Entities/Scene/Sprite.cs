/*
 * Scene entity that pairs a sprite's drawing state (texture, size, color) with a body state for
 * position. Its 2D position, uniform size and 0–1 alpha properties map onto those two states.
 */
using Microsoft.Xna.Framework;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics;
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Behavior.Graphics;

using System.Xml.Linq;

namespace GameEngine.Entities.Scene
{
	public class Sprite : Entity, ISprite, ITransparency
	{
		protected SpriteState _spriteState;
		public SpriteState SpriteState
		{
			get { return _spriteState; }
		}

		protected BodyState _BodyState = new BodyState();
		public BodyState BodyState
		{
			get { return _BodyState; }
		}

		public EffectList Effects
		{
			get;
			set;
		}

		/// <summary>
		/// Only X and Y are read and written; setting this resets Z to 0.
		/// </summary>
		public Vector2 Position2D
		{
			get
			{
				return new Vector2(_BodyState.Position.X, _BodyState.Position.Y);
			}
			set
			{
				_BodyState.Position = new Vector3(value.X, value.Y, 0f);
			}
		}

		/// <summary>
		/// The getter returns only Width, while the setter makes the sprite square.
		/// </summary>
		public float Size
		{
			get
			{
				return _spriteState.Width;
			}
			set
			{
				_spriteState.Width = value;
				_spriteState.Height = value;
			}
		}

		public float Alpha
		{
			get
			{
				return _spriteState.Color.A / 255f;
			}
			set
			{
				var color = _spriteState.Color;
				// Values of 1 or more clamp to 255 and values below 0.04 snap to 0; anything
				// between is truncated, so 0.5 gives 127 and the smallest nonzero byte is 10 (0.04
				// * 255 = 10.2).
				if (value >= 1f)
				{
					color.A = 255;
				}
				else if (value < 0.04f)
				{
					color.A = 0;
				}
				else
				{
					color.A = (byte)(value * 255);
				}

				_spriteState.Color = color;
			}
		}

		public Sprite(float width, float height, string texture)
		{
			Effects = new EffectList();
			_spriteState = new SpriteState(texture);
			_spriteState.Width = width;
			_spriteState.Height = height;
			Alpha = 1f;
		}

		/// <summary>
		/// Drawn at the texture's own size (the state's UseTextureSize).
		/// </summary>
		public Sprite(string texture)
		{
			Effects = new EffectList();
			_spriteState = new SpriteState(texture);
			Alpha = 1f;
		}

		/// <summary>
		/// Unlike the other constructors, this one leaves the state's color as it is instead of
		/// setting Alpha to 1.
		/// </summary>
		public Sprite()
		{
			_spriteState = new SpriteState();
			Effects = new EffectList();
		}

		public void Load(XElement element)
		{
			
		}
	}
}
