/*
 * Full-screen help page run as a parallel behavior node. It draws a background sprite stretched to
 * the configured screen size and waits for the gamepad A button. The button reactor calls
 * OnContinue, which sets a flag. The next Update, after base.Update, clears the flag and returns
 * Completed, so the screen can be shown again. Alpha passes through to the background sprite for
 * fading.
 */
#region using statements


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using GameEngine;
using GameEngine.Core;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using GameEngine.Input;
using GameEngine.Behavior.Tree;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Input;

using IO.Actors;
using IO.Behaviours.UI;
using IO.Entities;
using Microsoft.Xna.Framework.Input.Touch;

#endregion

namespace IO.Behaviours
{
    public class HelpScreen: Parallel, ITransparency
    {
        RenderableText helpText;
        Sprite background;

        public HelpScreen()
        {
            uint screenWidth = (uint)SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            uint screenHeight = (uint)SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            // The sprite is created at 800x600, but with UseTextureSize off the width and height
            // below stretch it to the screen.
            background = new Sprite(800, 600, "Menu\\Help");
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = screenWidth;
            background.SpriteState.Height = screenHeight;
            // The text starts empty, 10% across and 25% down the screen.
            helpText = new RenderableText(string.Empty, Color.White,
                InevitableOutcome.IOFontNormal, 
                new Vector2 {X = screenWidth * 0.10f, Y = screenHeight * 0.25f });

            // The reactor is added as a child of this node, so it is updated through base.Update.
            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A, true, -1),
                OnContinue));
        }

        private bool completed;

        public NodeStatus OnContinue(GameTime time)
        {
            completed = true;
            return NodeStatus.Completed;
        }

        public float Alpha
        {
            get { return background.Alpha; }
            set { background.Alpha = value; }
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // The flag is cleared before returning Completed so a later run waits for the button
            // again.
            if (completed)
            {
                completed = false;
                return NodeStatus.Completed;
            }

            return NodeStatus.Running;
        }

        public override void Draw()
        {
            // The background is queued before the children's draws.
            Game.GraphicsManager.AddRenderable(background);
            base.Draw();
        }
    }
}
