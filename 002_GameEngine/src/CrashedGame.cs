/*
 * Stands in for the real game after an unhandled exception. It opens a 1280x720 window and draws
 * an apology followed by the exception text in white on black. It closes when Escape, or the Back
 * button of any of the four gamepads, is pressed.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
	public class CrashedGame : Game
	{
		private readonly Exception exception;
		private SpriteBatch batch;
		private SpriteFont font;
		private string errorMessage = "The game had an unexpected error and had to shut down. We're sorry for the inconvenience." + Environment.NewLine;

		public CrashedGame(Exception e)
		{
			var graphics = new GraphicsDeviceManager(this);
			graphics.PreferredBackBufferWidth = 1280;
			graphics.PreferredBackBufferHeight = 720;

			exception = e;
			// ToString adds the exception type, message and stack trace after the fixed apology
			// line.
			errorMessage += exception.ToString();
			Content.RootDirectory = "Content";
		}

		protected override void LoadContent()
		{
			batch = new SpriteBatch(GraphicsDevice);
			// Needs a DebugFont asset under the Content root; Draw relies on the batch and font
			// set here.
			font = Content.Load<SpriteFont>("DebugFont");
		}

		protected override void Update(GameTime gameTime)
		{
			var ks = Keyboard.GetState();
			var P0 = GamePad.GetState(PlayerIndex.One);
			var P1 = GamePad.GetState(PlayerIndex.Two);
			var P2 = GamePad.GetState(PlayerIndex.Three);
			var P3 = GamePad.GetState(PlayerIndex.Four);

			if (ks.IsKeyDown(Keys.Escape) ||
				P0.IsButtonDown(Buttons.Back) || P1.IsButtonDown(Buttons.Back) ||
				P2.IsButtonDown(Buttons.Back) || P3.IsButtonDown(Buttons.Back))
			{
				Exit();
			}

			base.Update(gameTime);
		}

		protected override void Draw(GameTime gameTime)
		{
			GraphicsDevice.Clear(Color.Black);
			Vector2 errorMessageOrigin;
			{
				var vp = GraphicsDevice.Viewport;
				// Starting at the top-left of the title safe area keeps the text away from screen
				// edges that some displays crop.
				errorMessageOrigin = new Vector2(vp.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y);
			}
			batch.Begin();
			batch.DrawString(font, errorMessage, errorMessageOrigin, Color.White);
			batch.End();
			base.Draw(gameTime);
		}
	}
}
