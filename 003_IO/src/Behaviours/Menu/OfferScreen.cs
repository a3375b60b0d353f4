/*
 * Shows a full-screen offer image and waits for a player to buy the game or to go on. Button A on
 * each of the first four game pads tries to open the marketplace for that player, and button B
 * goes to OnContinue. Update runs each frame and finishes the screen once OnContinue has set the
 * completed flag. When the game is no longer a trial, Update instead restarts the main menu and
 * resets the game's whole behaviour tree. Otherwise it keeps running.
 */
using System;
using GameEngine.Behavior.Input;
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Input;
using GameEngine.Behavior.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using GameEngine.Entities.Scene;

namespace IO.Behaviours.Menu
{
    public class OfferScreen : GameEngine.Behavior.Tree.Parallel, ITransparency
    {
        Sprite background;
        /// <summary>
        /// When true, B exits the game instead of finishing the screen.
        /// </summary>
        public bool QuitOnBack;

        public OfferScreen()
        {
            Setting<uint> w = SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            Setting<uint> h = SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            // Texture sizing is turned off so that the Width and Height below decide the drawn
            // size. They come from the ScreenWidth and ScreenHeight settings.
            background = new Sprite(800, 600, "Menu\\OfferScreen");
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = (float)w;
            background.SpriteState.Height = (float)h;

            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A, true, 0), OnBuy1));
            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A, true, 1), OnBuy2));
            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A, true, 2), OnBuy3));
            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A, true, 3), OnBuy4));
            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.B, true, -1), OnContinue));
        }


        /// <summary>
        /// OnContinue sets this flag and Update clears it when it reports Success, so the screen
        /// can be shown again without finishing at once.
        /// </summary>
        private bool completed = false;

        public NodeStatus OnContinue(Microsoft.Xna.Framework.GameTime time)
        {
            if (QuitOnBack)
            {
                Game.Exit();
            }
            else
            {
                completed = true;
            }
            return NodeStatus.Success;
        }

        /// <summary>
        /// Opens the marketplace only for a gamer signed in at that index who is on Live and may
        /// buy content. In any other case, or if any of these calls throws, it returns quietly and
        /// the screen keeps running.
        /// </summary>
        private void Buy(PlayerIndex index)
        {
            try
            {
                SignedInGamer g = Gamer.SignedInGamers[index];
                if (g == null ||
                !g.IsSignedInToLive ||
                !g.Privileges.AllowPurchaseContent)
                    return;
                Guide.ShowMarketplace(index);
            }
            catch (Exception) { }
        }

        public NodeStatus OnBuy1(Microsoft.Xna.Framework.GameTime time)
        {
            Buy(PlayerIndex.One);
            return NodeStatus.Success;
        }
        public NodeStatus OnBuy2(Microsoft.Xna.Framework.GameTime time)
        {
            Buy(PlayerIndex.Two);
            return NodeStatus.Success;
        }
        public NodeStatus OnBuy3(Microsoft.Xna.Framework.GameTime time)
        {
            Buy(PlayerIndex.Three);
            return NodeStatus.Success;
        }
        public NodeStatus OnBuy4(Microsoft.Xna.Framework.GameTime time)
        {
            Buy(PlayerIndex.Four);
            return NodeStatus.Success;
        }

        public NodeStatus OnPCBuy(Microsoft.Xna.Framework.GameTime time)
        {
            GameEngine.GameManager.Pruchased = true;
            return NodeStatus.Success;
        }

        #region ITransparency Members

        public float Alpha
        {
            get
            {
                return background.Alpha;
            }
            set
            {
                background.Alpha = value;
            }
        }

        #endregion


        public override NodeStatus Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // Checked before the trial state, so B finishes the screen even in a frame where a
            // purchase is also seen.
            if (completed)
            {
                completed = false;
                return NodeStatus.Success;
            }

            if (!GameEngine.GameManager.IsTrial)
            {
                MainMenuScreen sb = Game.Behavior.AccessBehavior<MainMenuScreen>();
                sb.Restart();
                Game.Behavior.Reset();
                return NodeStatus.Success;
            }

            return NodeStatus.Running;
        }

        /// <summary>
        /// The background is queued ahead of anything the children add.
        /// </summary>
        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(background);
            base.Draw();
        }


    }
}
