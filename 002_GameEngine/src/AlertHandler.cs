/*
 * Slides a panel down from above the screen, holds it there, then slides it back up, with a name
 * and description drawn on it. Init must load the texture before Show, because Show reads its
 * height. Show starts the OPENING state, and Update, called each frame, moves through OPENING,
 * SHOWING and CLOSING until State is empty again. All state is static, so calling Show again
 * restarts the one panel from the hidden position.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace GameEngine
{
    public static class AlertHandler
    {
        static Texture2D Panel;
        static int PanelY = 0;

        static int animateTime = 0;
        static int animateTimeTotal = 25;

        static int showTime = 0;
        static int showTimeTotal = 3000;

        static string State = string.Empty;
        static string Name = string.Empty;
        static string Description = string.Empty;

        public static void Init()
        {
            Panel = GameManager.contentManager.Load<Texture2D>("AchievementPanel");
        }

        public static void Show(string name, string description)
        {
            Name = name;
            Description = description;
            State = "OPENING";
            // The panel is drawn at four times its texture size, so -Height * 4 places it fully
            // above the screen.
            PanelY = Panel.Height * -4;
            animateTime = 0;
        }

        public static void Update(GameTime gameTime)
        {
            if (State == "OPENING")
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;

                // Each step moves the panel 20 pixels once at least 25 ms have built up, and
                // leftover time is dropped when animateTime resets. For a 30-pixel-high panel,
                // PanelY goes from -120 to 0 in six steps. The equality checks need Panel.Height *
                // 4 to be a multiple of 20.
                if (animateTime >= animateTimeTotal)
                {
                    if (PanelY < 0)
                        PanelY += 20;

                    if (PanelY == 0)
                    {
                        State = "SHOWING";
                        showTime = 0;
                    }

                    animateTime = 0;
                }
            }
            else if (State == "SHOWING")
            {
                showTime += gameTime.ElapsedGameTime.Milliseconds;
                // Once fully open, the panel stays for 3000 ms of accumulated frame time before
                // closing starts.
                if (showTime >= showTimeTotal)
                {
                    State = "CLOSING";
                    animateTime = 0;
                }

            }
            else if (State == "CLOSING")
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;

                if (animateTime >= animateTimeTotal)
                {
                    if (PanelY > Panel.Height * -4)
                        PanelY -= 20;

                    if (PanelY == Panel.Height * -4)
                    {
                        State = string.Empty;
                        PanelY = Panel.Height * -4;
                        Name = string.Empty;
                        showTime = 0;
                    }

                    animateTime = 0;
                }
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            if (!String.IsNullOrEmpty(State))
            {
                SamplerState spritefrontsamplerstate = new SamplerState();
                spritefrontsamplerstate.Filter = TextureFilter.Point;
                spritefrontsamplerstate.AddressU = TextureAddressMode.Clamp;
                spritefrontsamplerstate.AddressV = TextureAddressMode.Clamp;
                // Point filtering with clamped addressing keeps the 4x-scaled pixels sharp. Only
                // the panel goes through GameManager.ColorSwapEffect; the text below is drawn in a
                // separate default batch.
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, spritefrontsamplerstate, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
                spriteBatch.Draw(Panel, new Rectangle(0, PanelY, Panel.Width * 4, Panel.Height * 4),
                    new Rectangle(0, 0, Panel.Width, Panel.Height), Color.White);
                spriteBatch.End();

                spriteBatch.Begin();
                // Text y positions are offsets from PanelY, so both lines slide together with the
                // panel.
                spriteBatch.DrawString(GameManager.font, Name, new Vector2(100, PanelY + 45), new Color(GameManager.CurrentColor4));
                spriteBatch.DrawString(GameManager.font, Description, new Vector2(100, PanelY + 80), new Color(GameManager.CurrentColor4));
                spriteBatch.End();
            }

        }
    }
}
