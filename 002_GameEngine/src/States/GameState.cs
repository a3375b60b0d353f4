using System;
using Microsoft.Xna.Framework;
using GameEngine.Graphics;
using GameEngine.Input;

namespace GameEngine.States
{
	/// <summary>
	/// A screen is a single layer that has update and draw logic, and which
	/// can be combined with other layers to build up a complex menu system.
	/// For instance the main menu, the options menu, the "are you sure you
	/// want to quit" message box, and the main game itself are all implemented
	/// as screens.
	/// </summary>
	public abstract class GameState
	{ 
		private GameStateStatus _Status;
		private bool isExiting = false;
		private StateManager _StateManager;

		private TimeSpan transitionOnTime = TimeSpan.Zero;
		private TimeSpan transitionOffTime = TimeSpan.Zero;
		/// <summary>
		/// Starts at 1 (fully off), so a new screen fades in from nothing rather than appearing at
		/// full strength.
		/// </summary>
		private float transitionPosition = 1;

		private PlayerIndex? controllingPlayer;


		/// <summary>
		/// Indicates how long the screen takes to
		/// transition on when it is activated.
		/// </summary>
		public TimeSpan TransitionOnTime
		{
			get { return transitionOnTime; }
			protected set { transitionOnTime = value; }
		}


		/// <summary>
		/// Indicates how long the screen takes to
		/// transition off when it is deactivated.
		/// </summary>
		public TimeSpan TransitionOffTime
		{
			get { return transitionOffTime; }
			protected set { transitionOffTime = value; }
		}


		/// <summary>
		/// Gets the current position of the screen transition, ranging
		/// from zero (fully active, no transition) to one (transitioned
		/// fully off to nothing).
		/// </summary>
		public float TransitionPosition
		{
			get { return transitionPosition; }
			protected set { transitionPosition = value; }
		}


		/// <summary>
		/// Gets the current alpha of the screen transition, ranging
		/// from 255 (fully active, no transition) to 0 (transitioned
		/// fully off to nothing).
		/// </summary>
		public byte TransitionAlpha
		{
			// Maps position 0..1 to alpha 255..0; e.g. a position of 0.25 gives 255 - 63.75,
			// truncated to 191.
			get { return (byte)(255 - TransitionPosition * 255); }
		}


		/// <summary>
		/// Gets the current screen transition state.
		/// </summary>
		public GameStateStatus Status
		{
			get { return _Status; }
			protected set { _Status = value; }
		}


		/// <summary>
		/// There are two possible reasons why a screen might be transitioning
		/// off. It could be temporarily going away to make room for another
		/// screen that is on top of it, or it could be going away for good.
		/// This property indicates whether the screen is exiting for real:
		/// if set, the screen will automatically remove itself as soon as the
		/// transition finishes.
		/// </summary>
		public bool IsExiting
		{
			get { return isExiting; }
			protected internal set { isExiting = value; }
		}


		/// <summary>
		/// Checks whether this screen is active and can respond to user input.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return (Status == GameStateStatus.Hidden || Status == GameStateStatus.Active);
			}
		}


		/// <summary>
		/// Gets the manager that this screen belongs to.
		/// </summary>
		public StateManager StateManager
		{
			get { return _StateManager; }
			internal set { _StateManager = value; }
		}


		/// <summary>
		/// Gets the index of the player who is currently controlling this screen,
		/// or null if it is accepting input from any player. This is used to lock
		/// the game to a specific player profile. The main menu responds to input
		/// from any connected gamepad, but whichever player makes a selection from
		/// this menu is given control over all subsequent screens, so other gamepads
		/// are inactive until the controlling player returns to the main menu.
		/// </summary>
		public PlayerIndex? ControllingPlayer
		{
			get { return controllingPlayer; }
			internal set { controllingPlayer = value; }
		}


		/// <summary>
		/// Load graphics content for the screen.
		/// </summary>
		public virtual void LoadContent() { }


		/// <summary>
		/// Unload content for the screen.
		/// </summary>
		public virtual void UnloadContent() { }


		/// <summary>
		/// Allows the screen to run logic, such as updating the transition position.
		/// Unlike HandleInput, this method is called regardless of whether the screen
		/// is active, hidden, or in the middle of a transition.
		/// </summary>
		public virtual void Update(GameTime gameTime)
		{
			// An exiting screen never transitions back on, even if it is still partly visible.
			if (isExiting)
			{
				// If the screen is going away to die, it should transition off.
				_Status = GameStateStatus.TransitionOff;

				// Direction 1 moves the position toward 1; once it reaches 1 the screen is removed
				// from its manager within this same update.
				if (!UpdateTransition(gameTime, transitionOffTime, 1))
				{
					// When the transition finishes, remove the screen.
					StateManager.RemoveScreen(this);
				}
			}
			else
			{
				// Otherwise the screen should transition on and become active.
				if (UpdateTransition(gameTime, transitionOnTime, -1))
				{
					// Still busy transitioning.
					_Status = GameStateStatus.TransitionOn;
				}
				else
				{
					// Transition finished!
					_Status = GameStateStatus.Active;
				}
			}
		}


		/// <summary>
		/// Helper for updating the screen transition position.
		/// </summary>
		bool UpdateTransition(GameTime gameTime, TimeSpan time, int direction)
		{
			// How much should we move by?
			float transitionDelta;

			// A zero duration would divide by zero, so the whole 0..1 range is covered in a single
			// step instead.
			if (time == TimeSpan.Zero)
				transitionDelta = 1;
			else
				transitionDelta = (float)(gameTime.ElapsedGameTime.TotalMilliseconds / time.TotalMilliseconds);

			// Update the transition position.
			transitionPosition += transitionDelta * direction;

			// Did we reach the end of the transition?
			if (((direction < 0) && (transitionPosition <= 0)) ||
				((direction > 0) && (transitionPosition >= 1)))
			{
				// The last step can overshoot past 0 or 1, so the position is clamped to keep
				// TransitionAlpha within 0..255.
				transitionPosition = MathHelper.Clamp(transitionPosition, 0, 1);
				return false;
			}

			// Otherwise we are still busy transitioning.
			return true;
		}


		/// <summary>
		/// Allows the screen to handle user input. Unlike Update, this method
		/// is only called when the screen is active, and not when some other
		/// screen has taken the focus.
		/// </summary>
		public abstract void HandleInput(IInputEvent[] inputEvents);


		/// <summary>
		/// This is called when the screen should draw itself.
		/// </summary>
		public abstract void Draw(GameTime gameTime);


		/// <summary>
		/// Tells the screen to go away. Unlike RemoveScreen, which instantly
		/// kills the screen, this method respects the transition timings and
		/// will give the screen a chance to gradually transition off.
		/// </summary>
		public void ExitScreen()
		{
			// With no off-time there is nothing to animate, so the screen is removed at once
			// instead of waiting for the next Update.
			if (TransitionOffTime == TimeSpan.Zero)
			{
				// If the screen has a zero transition time, remove it immediately.
				StateManager.RemoveScreen(this);
			}
			else
			{
				// Otherwise flag that it should transition off and then exit.
				isExiting = true;
			}
		}
	}
}
