/*
 * Polls the keyboard, the mouse and up to four gamepads each Update, compares each reading with
 * the previous frame's, and turns the changes into input event objects. Each event is appended to
 * a per-frame list, which is cleared at the start of Update, and is passed at once to
 * OnInputAction subscribers. The CheckForEvent and GetEvent methods then search that list with
 * Equals for the rest of the frame. Initialize must run before the first Update, because it builds
 * the key and button lists, takes the first device readings and turns on mouse centering.
 */
#region Using Statements
using GameEngine.Behavior.Physics;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
#endregion

namespace GameEngine.Input {
	public class InputManager : Manager {
		public const int MaxGamePads = 4;
		/// <summary>
		/// AddEvent drops the oldest entry only once the count exceeds this value, so the list
		/// peaks at 21 events, and in a busy frame later events push out earlier ones.
		/// </summary>
		public const int MaxQueuedEvenets = 20;
		private GamePadState[] currentGamePadStates = new GamePadState[MaxGamePads];
		private GamePadState[] lastGamePadStates = new GamePadState[MaxGamePads];
		/// <summary>
		/// Only ever set to true in this class, so it records that a usable pad was seen in a slot
		/// at some point, not that one is connected now.
		/// </summary>
		public readonly bool[] GamePadWasConnected = new bool[MaxGamePads];
		private MouseState currentMouseState;
		private KeyboardState currentKeyboardState;
		private MouseState lastMouseState;
		private KeyboardState lastKeyboardState;
		private List<Keys> keyboardKeys;
		private List<Buttons> gamepadButtons;
		protected Vector2 screenSize;
		protected Vector2 screenCenter;

		/// <summary>
		/// Add and remove take the instance lock through MethodImplOptions.Synchronized; AddEvent
		/// copies the delegate to a local before the null check, so a removal between check and
		/// call cannot null it.
		/// </summary>
		public event InputEventHandler OnInputAction {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				inputActionHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				inputActionHandlers -= value;
			}
		}
		/// <summary>
		/// Determines if the key event has been fired.
		/// </summary>
		/// <param name="event">The key event to check for.</param>
		/// <param name="argument">Returns the argument passed with the event.</param>
		/// <returns>Returns true if the event has been fired.</returns>
		public bool CheckForEvent(IInputEvent @event, out IInputEventArgument argument) {
			// argument stays null when nothing matches; otherwise the first event in the list that
			// Equals the query supplies it, with equality as the event types define it.
			argument = null;
			foreach (IInputEvent ev in latestKeyEvents)
				if (ev.Equals(@event)) {
					argument = ev.Argument;
					return true;
				}
			return false;
		}

		/// <summary>
		/// result is left untouched unless an event both equals the query and is a TEvent, and on a
		/// match it receives the stored event rather than the query.
		/// </summary>
		public bool GetEvent<TEvent>(IInputEvent @event, ref TEvent result) where TEvent : IInputEvent {
			foreach (IInputEvent ev in latestKeyEvents)
				if (ev.Equals(@event) && ev is TEvent) {
					result = (TEvent)ev;
					return true;
				}

			return false;
		}

		/// <summary>
		/// Determines if the key event has been fired.
		/// </summary>
		/// <param name="event">The key event to check for.</param>
		/// <returns>Returns true if the event has been fired.</returns>
		public bool CheckForEvent(IInputEvent @event) {
			foreach (IInputEvent ev in latestKeyEvents)
				if (ev.Equals(@event))
					return true;
			return false;
		}

		/// <summary>
		/// Checks for the key event which had the specified argument type.
		/// </summary>
		/// <typeparam name="TArgument">The type of argument that is expected.</typeparam>
		/// <param name="event">The key event to check for.</param>
		/// <param name="argument">The argument provided by the event.</param>
		/// <returns>Returns true if this event has occured.</returns>
		public bool CheckForEvent<TArgument>(IInputEvent @event, out TArgument argument) where TArgument : struct, IInputEventArgument {
			// argument starts at new TArgument() and keeps that default, while the method still
			// returns true, when the matching event carries an argument of another type.
			argument = new TArgument();
			foreach (IInputEvent ev in latestKeyEvents)
				if (ev.Equals(@event)) {
					if (ev.Argument is TArgument)
						argument = (TArgument)ev.Argument;
					return true;
				}
			return false;
		}

		public bool KeepMouseCentered { get; set; }

		public InputManager(Vector2 screenSize, GameManager game)
			: base(game) {
			this.screenSize = screenSize;
			// Half the screen size, e.g. 1280 by 720 gives (640, 360), the point the mouse is
			// moved to when KeepMouseCentered is on.
			this.screenCenter = screenSize * 0.5f;
		}
		private List<IInputEvent> latestKeyEvents = new List<IInputEvent>();

		private void AddEvent(IInputEvent inputEvent) {
			if (latestKeyEvents.Count > MaxQueuedEvenets)
				latestKeyEvents.RemoveAt(0);

			latestKeyEvents.Add(inputEvent);

			InputEventHandler handler = inputActionHandlers;
			if (handler != null)
				handler(inputEvent);
		}

		public bool IsAcceptablePad(PlayerIndex index) {
			// A connected pad counts unless its capabilities report a guitar type, and unconnected
			// slots never count.
			if (currentGamePadStates[(int)index].IsConnected) {
				var caps = GamePad.GetCapabilities(index);
				if (caps.GamePadType != GamePadType.Guitar &&
					GamePad.GetCapabilities(index).GamePadType != GamePadType.AlternateGuitar)
					return true;
			}

			return false;
		}


		public override void Update(GameTime time) {
			// Cleared first, so once Update starts, the previous frame's events can no longer be
			// found.
			latestKeyEvents.Clear();
			#region Keyboard Processing
			lastKeyboardState = currentKeyboardState;
			currentKeyboardState = Keyboard.GetState();
			// Going from up to down gives KeyEvent(key, false) and from down to up gives
			// KeyEvent(key, true); mouse and gamepad button events use the same rule, with true on
			// release.
			foreach (Keys key in keyboardKeys) {
				bool keyDown = currentKeyboardState.IsKeyDown(key);
				bool lastKeyState = lastKeyboardState.IsKeyDown(key);
				if (!lastKeyState && keyDown != false)
					AddEvent(new KeyEvent(key, false));
				else if (lastKeyState && !keyDown)
					AddEvent(new KeyEvent(key, true));
			}
			#endregion

			#region Mouse Processing
			lastMouseState = currentMouseState;
			currentMouseState = Mouse.GetState();
			// Check for clicks:
			if (lastMouseState.LeftButton == ButtonState.Pressed && currentMouseState.LeftButton == ButtonState.Released)
				AddEvent(new MouseButtonEvent(MouseButton.LEFT, true));
			else if (lastMouseState.LeftButton == ButtonState.Released && currentMouseState.LeftButton == ButtonState.Pressed)
				AddEvent(new MouseButtonEvent(MouseButton.LEFT, false));
			// Middle button
			if (lastMouseState.MiddleButton == ButtonState.Pressed && currentMouseState.MiddleButton == ButtonState.Released)
				AddEvent(new MouseButtonEvent(MouseButton.MIDDLE, true));
			else if (lastMouseState.MiddleButton == ButtonState.Released && currentMouseState.MiddleButton == ButtonState.Pressed)
				AddEvent(new MouseButtonEvent(MouseButton.MIDDLE, false));
			// Right button
			if (lastMouseState.RightButton == ButtonState.Pressed && currentMouseState.RightButton == ButtonState.Released)
				AddEvent(new MouseButtonEvent(MouseButton.RIGHT, true));
			else if (lastMouseState.RightButton == ButtonState.Released && currentMouseState.RightButton == ButtonState.Pressed)
				AddEvent(new MouseButtonEvent(MouseButton.RIGHT, false));
			// Check for scrolling
			int deltaScroll = currentMouseState.ScrollWheelValue - lastMouseState.ScrollWheelValue;
			// The scroll event carries the change in the wheel's running total, e.g. 240 last
			// frame and 360 now gives 120.
			if (deltaScroll != 0)
				AddEvent(new MouseScrollEvent(new AnalogInputArgument(deltaScroll)));
			// Check for movement
			if (lastMouseState.X != currentMouseState.X || lastMouseState.Y != currentMouseState.Y)
				AddEvent(new MouseMoveEvent(new VectorArgument(currentMouseState.X - lastMouseState.X, currentMouseState.Y - lastMouseState.Y)));
			#endregion

			#region Gamepad Processing
			// Slots 0 to 3 map to PlayerIndex One to Four by cast.
			for (int a = 0; a < MaxGamePads; a++) {
				lastGamePadStates[a] = currentGamePadStates[a];
				currentGamePadStates[a] = GamePad.GetState((PlayerIndex)a);

				// IsAcceptablePad reads the state stored just above, so that assignment has to
				// come first.
				if (IsAcceptablePad((PlayerIndex)a)) {
					GamePadWasConnected[a] = true;

					// Check for analog movement:
					{
						Vector2 lastJoystick = lastGamePadStates[a].ThumbSticks.Left;
						Vector2 joystick = currentGamePadStates[a].ThumbSticks.Left;
						// The left stick raises a ThumbStickEvent on every frame it is off center,
						// not only when it moves.
						if (joystick.X != 0 || joystick.Y != 0) {
							var newEvent = new ThumbStickEvent(a, true);
							newEvent.VectorArgument = new VectorArgument(joystick.X, joystick.Y);
							AddEvent(newEvent);
						}
						// Check for directional switches
						if (joystick.X > 0.5f && lastJoystick.X < 0.5)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Right, true));
						if (joystick.X < -0.5f && lastJoystick.X > -0.5)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Left, true));
						if (joystick.Y > 0.5f && lastJoystick.Y < 0.5)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Forward, true));
						if (joystick.Y < -0.5f && lastJoystick.Y > -0.5)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Backward, true));
						// The right stick raises only ThumbStickEvents and no directional crossing
						// events.
						joystick = currentGamePadStates[a].ThumbSticks.Right;
						if (joystick.X != 0 || joystick.Y != 0) {
							var newEvent = new ThumbStickEvent(a, false);
							newEvent.VectorArgument = new VectorArgument(joystick.X, joystick.Y);
							AddEvent(newEvent);
						}
					}
					// D-Pad events
					{
						// D-pad events fire on each change of state, with the flag true when the
						// direction has just been released.
						if (currentGamePadStates[a].DPad.Down != lastGamePadStates[a].DPad.Down)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Backward, currentGamePadStates[a].DPad.Down == ButtonState.Released));
						if (currentGamePadStates[a].DPad.Up != lastGamePadStates[a].DPad.Up)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Forward, currentGamePadStates[a].DPad.Up == ButtonState.Released));
						if (currentGamePadStates[a].DPad.Left != lastGamePadStates[a].DPad.Left)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Left, currentGamePadStates[a].DPad.Left == ButtonState.Released));
						if (currentGamePadStates[a].DPad.Right != lastGamePadStates[a].DPad.Right)
							AddEvent(new DrectionalPadEvent(a, MovementDirection.Right, currentGamePadStates[a].DPad.Right == ButtonState.Released));
					}
					// Trigger Change
					{
						float last = lastGamePadStates[a].Triggers.Left;
						float current;
						// Each trigger reports any change in value with the new amount, e.g. 0.2
						// to 0.25 fires with 0.25, and the true or false argument tells left from
						// right.
						if ((current = currentGamePadStates[a].Triggers.Left) != last) {
							var newEvent = new GamePadTriggerEvent(a, true);
							newEvent.Amount = new AnalogInputArgument(current);
							AddEvent(newEvent);
						}

						last = lastGamePadStates[a].Triggers.Right;
						if ((current = currentGamePadStates[a].Triggers.Right) != last) {
							var newEvent = new GamePadTriggerEvent(a, false);
							newEvent.Amount = new AnalogInputArgument(current);
							AddEvent(newEvent);
						}
					}
					// Button changes
					for (int i = 0; i < gamepadButtons.Count; i++) {
						Buttons button = gamepadButtons[i];
						bool key = currentGamePadStates[a].IsButtonDown(button);
						bool last = lastGamePadStates[a].IsButtonDown(button);
						if (!last && key != false)
							AddEvent(new GamePadButtonEvent(button, false, a));
						else if (last && !key)
							AddEvent(new GamePadButtonEvent(button, true, a));
					}
				}
			}
			#endregion

			if (KeepMouseCentered) {
				// Reset state
				Mouse.SetPosition(Convert.ToInt32(screenCenter.X), Convert.ToInt32(screenCenter.Y));
				// Re-reading after centering makes the center next frame's last state, so the next
				// MouseMoveEvent carries the offset from the center.
				currentMouseState = Mouse.GetState();
			}
		}

		public override void Initialize() {
			keyboardKeys = GetValues<Keys>();
			gamepadButtons = GetValues<Buttons>();

			// Seeding the current states here makes the first Update compare against real
			// readings, so keys held at startup raise no press event.
			currentKeyboardState = Keyboard.GetState();
			for (int a = 0; a < MaxGamePads; a++)
				currentGamePadStates[a] = GamePad.GetState((PlayerIndex)a);
			currentMouseState = Mouse.GetState();

			// Centering is on by default, so the cursor is pulled back to the screen center every
			// Update until a caller turns it off.
			KeepMouseCentered = true;
		}

		/// <summary>
		/// An enum's public static fields are its named values, so this lists them; for a type that
		/// is not an enum, the list is empty.
		/// </summary>
		public static List<T> GetValues<T>() {
			Type t = typeof(T);
			var Ts = new List<T>();
			if (t.IsEnum) {
				var fields = t.GetFields(BindingFlags.Static | BindingFlags.Public);
				foreach (FieldInfo field in fields)
					Ts.Add((T)field.GetValue(null));
			}
			return Ts;
		}

		public void SetRumbleState(float lowAmount, float highAmount, PlayerIndex index) {
			// Passed to GamePad.SetVibration as the low-frequency (left) and high-frequency
			// (right) motor speeds, each from 0 to 1.
			GamePad.SetVibration(index, lowAmount, highAmount);
		}

		public delegate void InputEventHandler(IInputEvent arg);
		private InputEventHandler inputActionHandlers;
	}
}
