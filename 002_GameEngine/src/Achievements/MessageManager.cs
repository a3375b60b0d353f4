/*
 * Slides a one-line message panel up from the bottom, holds it on screen, then slides it back
 * down, all through shared static state. Initialize must load the panel texture and font before
 * Draw runs. ShowMessage starts a sequence, and Update advances it each frame from OPENING to
 * SHOWING to CLOSING and back to an empty state. Draw renders the panel, tinted with
 * MapHandler.Hue, only while a state is set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace GameEngine.Achievements
{
    public static class MessageManager
    {
        static Texture2D awardPanel = null;
        static SpriteFont awardFont = null;

        static int CheckTime = 0;
        static int CheckTimeTotal = 2000;

        /// <summary>
        /// Top edge of the panel in pixels: 720 is the resting position and 600 the fully raised
        /// one.
        /// </summary>
        static int PanelY = 720;
        
        static int animateTime = 0;
        /// <summary>
        /// Milliseconds between 20-pixel panel steps, so moving from 720 to 600 takes six steps,
        /// about 150 ms at best.
        /// </summary>
        static int animateTimeTotal = 25;

        static int showTime = 0;
        static int showTimeTotal = 2000;

        static string message = String.Empty;

        static string State = String.Empty;

        public static void Initialize(ContentManager content)
        {
            awardPanel = content.Load<Texture2D>("AchievementPanel");
            awardFont = content.Load<SpriteFont>("visitor");
        }

        public static void Update(GameTime gameTime)
        {
            CheckTime += gameTime.ElapsedGameTime.Milliseconds;

            if (State == "OPENING")
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;

                // animateTime is zeroed after each step rather than reduced, so leftover
                // milliseconds are dropped; with 16 ms frames a step lands every second frame.
                if (animateTime >= animateTimeTotal)
                {
                    if (PanelY > 600)
                        PanelY -= 20;

                    // The exact comparison works because the 120-pixel travel is a whole multiple
                    // of the 20-pixel step, and the same holds for 720 when closing.
                    if (PanelY == 600)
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
                    if (PanelY < 720)
                        PanelY += 20;

                    if (PanelY == 720)
                    {
                        State = string.Empty;
                        PanelY = 720;
                        showTime = 0;
                        message = string.Empty;
                    }

                    animateTime = 0;
                }
            }
        }

        public static void Draw(ref SpriteBatch spriteBatch)
        {
            if (!string.IsNullOrEmpty(State))
            {
                spriteBatch.Draw(awardPanel, new Rectangle(0, PanelY, 1280, 120), MapHandler.Hue);

                spriteBatch.DrawString(awardFont, message, new Vector2(100, PanelY + 25), new Color(255, 255, 255));
            }
        }

        public static void ShowMessage(string msg)
        {
            // A call made while another message is still active is ignored, not queued.
            if (string.IsNullOrEmpty(State))
            {
                message = msg;
                State = "OPENING";
                PanelY = 720;
                animateTime = 0;
            }
        }
    }
}
