/*
 * Value types describing input events, whose Equals decides which occurrences match a registered
 * event. Key, mouse and gamepad buttons compare on button and press or release, and pad-specific
 * events also compare the pad index. Continuous inputs carry their reading in an argument that
 * Equals ignores. For buttons and the directional pad, a negative gamepad index acts as a
 * wildcard, and GetHashCode leaves the index out so that wildcard and specific events hash alike.
 */
using System;
using Microsoft.Xna.Framework.Input;

using GameEngine.Core;

namespace GameEngine.Input
{
	public struct KeyEvent : IInputEvent
	{
		public bool Released;
		public Keys Key;

		public KeyEvent(Keys key, bool released)
		{
			this.Key = key;
			this.Released = released;
		}

		/// <summary>
		/// Key events carry no argument, so matching depends only on the key and the release flag.
		/// </summary>
		public IInputEventArgument Argument
		{
			get
			{
				return null;
			}
		}

		public override bool Equals(object other)
		{
			if (!(other is KeyEvent))
			{
				return false;
			}
			KeyEvent k = (KeyEvent)other;
			return (k.Key == this.Key && k.Released == this.Released);
		}

		public override int GetHashCode()
		{
			return Key.GetHashCode() ^ Released.GetHashCode();
		}
	}

	public struct GamePadButtonEvent : IInputEvent
	{
		public bool Released;
		public Buttons Button;
		public int GamePadIndex;

		/// <summary>
		/// The button on any gamepad.
		/// </summary>
		public GamePadButtonEvent(Buttons button, bool released)
			: this(button, released, -1)
		{
		}

		public GamePadButtonEvent(Buttons button, bool released, int gamePadIndex)
		{
			this.Button = button;
			this.Released = released;
			this.GamePadIndex = gamePadIndex;
		}

		public IInputEventArgument Argument
		{
			get
			{
				return null;
			}
		}

		public override bool Equals(object other)
		{
			if (!(other is GamePadButtonEvent))
			{
				return false;
			}
			GamePadButtonEvent k = (GamePadButtonEvent)other;
			// A negative index on either side matches any pad, so the any-pad event (A, pressed,
			// -1) equals (A, pressed, 2).
			return (k.Button == this.Button && k.Released == this.Released && (k.GamePadIndex == this.GamePadIndex || this.GamePadIndex < 0 || k.GamePadIndex < 0));
		}

		public override int GetHashCode()
		{
			return Button.GetHashCode() ^ Released.GetHashCode();
		}
	}

	public struct MouseButtonEvent : IInputEvent
	{
		public MouseButton Button;
		public bool Released;

		public MouseButtonEvent(MouseButton button, bool released)
		{
			this.Button = button;
			this.Released = released;
		}

		public IInputEventArgument Argument
		{
			get { return null; }
		}

		public override bool Equals(object other)
		{
			if (!(other is MouseButtonEvent))
			{
				return false;
			}
			MouseButtonEvent k = (MouseButtonEvent)other;
			return (k.Button == this.Button && k.Released == this.Released);
		}

		public override int GetHashCode()
		{
			return Button.GetHashCode() ^ Released.GetHashCode();
		}
	}

	public struct MouseScrollEvent : IInputEvent
	{
		AnalogInputArgument _Argument;

		public MouseScrollEvent(AnalogInputArgument argument)
		{
			this._Argument = argument;
		}

		/// <summary>
		/// The struct is returned boxed as IInputEventArgument, so callers get a copy.
		/// </summary>
		public IInputEventArgument Argument
		{
			get
			{
				return this._Argument;
			}
		}

		/// <summary>
		/// Any scroll event equals any other whatever its amount; the amount is only data delivered
		/// with the match.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is MouseScrollEvent))
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			// All instances get the same hash, which is consistent with Equals.
			return GetType().GetHashCode();
		}
	}

	public struct VectorArgument : IInputEventArgument
	{
		public float xDiff, yDiff;

		public VectorArgument(float xDiff, float yDiff)
		{
			this.xDiff = xDiff;
			this.yDiff = yDiff;
		}
	}

	public struct MouseMoveEvent : IInputEvent
	{
		VectorArgument _Argument;

		public MouseMoveEvent(VectorArgument argument)
		{
			this._Argument = argument;
		}

		public IInputEventArgument Argument
		{
			get { return this._Argument; }
		}

		public override bool Equals(object other)
		{
			// As with scrolling, every mouse move matches every other and the deltas are ignored.
			return other is MouseMoveEvent;
		}

		public override int GetHashCode()
		{
			return GetType().GetHashCode();
		}
	}

	public struct ThumbStickEvent : IInputEvent
	{
		public int GamePadIndex;
		public bool Left;
		public VectorArgument VectorArgument;

		/// <summary>
		/// The right (look) stick of the given pad.
		/// </summary>
		public ThumbStickEvent(int gamePadIndex)
			: this(gamePadIndex, false)
		{
		}

		/// <summary>
		/// The stick reading starts at (0, 0).
		/// </summary>
		public ThumbStickEvent(int gamePadIndex, bool left)
		{
			this.GamePadIndex = gamePadIndex;
			this.Left = left;
			this.VectorArgument = new VectorArgument();
		}

		/// <summary>
		/// Wraps a reading as a left-stick event on pad 0.
		/// </summary>
		public ThumbStickEvent(VectorArgument argument)
		{
			this.VectorArgument = argument;
			this.Left = true;
			this.GamePadIndex = 0;
		}

		public IInputEventArgument Argument
		{
			get { return this.VectorArgument; }
		}

		public override bool Equals(object other)
		{
			if (!(other is ThumbStickEvent))
			{
				return false;
			}
			ThumbStickEvent t = (ThumbStickEvent)other;
			// The stick reading is ignored, and unlike the button events, the pad index has no
			// wildcard here.
			return GamePadIndex == t.GamePadIndex && Left == t.Left;
		}

		public override int GetHashCode()
		{
			// Left becomes 1 or 0 and is XORed with the index, so pad 1 right and pad 0 left both
			// hash to 1 but stay unequal.
			return Convert.ToInt32(Left) ^ GamePadIndex;
		}
	}

	public struct DrectionalPadEvent : IInputEvent
	{
		public bool Released;
		public int GamePadIndex;
		public Behavior.Physics.MovementDirection Direction;

		public DrectionalPadEvent(int gamePadIndex, Behavior.Physics.MovementDirection direction, bool realeased)
		{
			GamePadIndex = gamePadIndex;
			Direction = direction;
			Released = realeased;
		}

		public IInputEventArgument Argument
		{
			get { return null; }
		}

		public override bool Equals(object other)
		{
			if (!(other is DrectionalPadEvent))
			{
				return false;
			}
			DrectionalPadEvent k = (DrectionalPadEvent)other;
			// The same wildcard rule as for gamepad buttons applies: a negative index on either
			// side matches every pad.
			return (k.Direction == this.Direction && k.Released == Released && (k.GamePadIndex == GamePadIndex || GamePadIndex < 0 || k.GamePadIndex < 0));
		}

		public override int GetHashCode()
		{
			return Direction.GetHashCode() ^ Released.GetHashCode();
		}
	}

	public struct GamePadTriggerEvent : IInputEvent
	{
		public bool Left;
		public int GamePadIndex;
		public AnalogInputArgument Amount;

		public GamePadTriggerEvent(int gamePadIndex, bool left)
		{
			this.GamePadIndex = gamePadIndex;
			this.Left = left;
			this.Amount = new AnalogInputArgument();
		}

		public IInputEventArgument Argument
		{
			get { return this.Amount; }
		}

		public override bool Equals(object other)
		{
			if (!(other is GamePadTriggerEvent))
			{
				return false;
			}
			GamePadTriggerEvent t = (GamePadTriggerEvent)other;
			// Matches on side and exact pad index; the trigger amount takes no part.
			return t.Left == Left && t.GamePadIndex == GamePadIndex;
		}

		public override int GetHashCode()
		{
			return Left.GetHashCode() ^ GamePadIndex.GetHashCode();
		}
	}
}
