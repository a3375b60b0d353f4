/*
 * Drives the powerups panel. It slides up from the bottom while the powerups key, button or either
 * trigger is held, and slides back down on release. In hint mode its height instead follows a
 * dynamic physics body that is kicked upward on a timer and lands on a static floor in
 * GameManager.worldPowerups. Initialize must run before Update or Draw, since it loads the texture
 * and creates both bodies. The first time the panel is held, a Scheduler task starts a dialogue
 * after 1000 ms. LearningBatteries keeps the panel open until a dash battery level is allocated.
 */
using FarseerPhysics.Factories;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GameEngine.Dialogue;
using GameEngine.SpecialEffects;

namespace GameEngine
{
    public static class QuickPowerupsScreen
    {
        static Texture2D Screen;

        /// <summary>
        /// Both bodies are 400x100 display px converted to sim units; the floor is static at sim y
        /// 3.6 and the panel is dynamic at y 3.2 with restitution 0.5, so it rebounds off the
        /// floor.
        /// </summary>
        static Body floor, panel;
        /// <summary>
        /// Slide progress in milliseconds, clamped to 0..250; position comes from it by smoothstep.
        /// </summary>
        static float flyInTime = 0f;
        static float flyInTimeTotal = 250f;
        static Vector2 position = Vector2.Zero;
        static bool flyingIn = true;

        static bool showingHint = false;

        static int sinTime = 0;
        /// <summary>
        /// Starts at 2000 of 3000, so the first hint bounce comes 1000 ms after hint mode begins
        /// and later ones every 3000 ms.
        /// </summary>
        static int bounceTime = 2000;
        static int bounceTimeTotal = 3000;

        /// <summary>
        /// While true the held-input branch runs every frame without any input; it clears once the
        /// dash battery level is above 0.
        /// </summary>
        public static bool LearningBatteries = false;

        /// <summary>
        /// The floor and panel bodies are created in worldPowerups, which Update steps.
        /// </summary>
        public static void Initialize()
        {
            Screen = GameManager.contentManager.Load<Texture2D>("QuickPowerupsScreen");

            floor = BodyFactory.CreateRectangle(GameManager.worldPowerups, ConvertUnits.ToSimUnits(400),
ConvertUnits.ToSimUnits(100), 6f, new Vector2(0, 3.6f));
            floor.Enabled = true;
            floor.BodyType = BodyType.Static;
            floor.FixedRotation = true;
            floor.Restitution = 0f;
            floor.Friction = 2.5f;

            panel = BodyFactory.CreateRectangle(GameManager.worldPowerups, ConvertUnits.ToSimUnits(400),
ConvertUnits.ToSimUnits(100), 6f, new Vector2(0, 3.2f));
            panel.Enabled = true;
            panel.BodyType = BodyType.Dynamic;
            panel.FixedRotation = true;
            panel.Restitution = 0.5f;
            panel.Friction = 2.5f;
        }

        public static void ShowHint()
        {
            showingHint = true;
        }

        public static void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState currentKeyboardState, GamePadState previousGamepadState, GamePadState currentGamepadState)
        {
            // In boss rush nothing updates, including the physics step.
            if (GameManager.InBossRush) return;
            // Steps the powerups world at 1.3 times real time, so a 16 ms frame advances it about
            // 21 ms.
            GameManager.worldPowerups.Step((float)gameTime.ElapsedGameTime.TotalSeconds * 1.3f);
            if (GameManager.PowerupsMenuEnabled)
            {
                if (showingHint)
                {
                    bounceTime += gameTime.ElapsedGameTime.Milliseconds;
                    if (bounceTime >= bounceTimeTotal)
                    {
                        panel.ApplyLinearImpulse(new Vector2(0, -150));
                        bounceTime = 0;
                    }

                    sinTime += gameTime.ElapsedGameTime.Milliseconds;


                    // In hint mode the panel's display Y plus 400 sets the screen position, so the
                    // slide timer plays no part here.
                    position.Y = ConvertUnits.ToDisplayUnits(panel.Position.Y) + 400;
                }
                else
                {
                    if (GameManager.PowerupAllocatedLevel_DashBattery > 0)
                    {
                        LearningBatteries = false;
                    }

                    if (flyingIn)
                    {
                        if (flyInTime < flyInTimeTotal)
                        {
                            flyInTime += gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (flyInTime > flyInTimeTotal)
                        {
                            flyInTime = flyInTimeTotal;
                        }
                    }
                    else
                    {
                        if (flyInTime > 0f)
                        {
                            flyInTime -= gameTime.ElapsedGameTime.Milliseconds;
                        }
                        if (flyInTime < 0f)
                        {
                            flyInTime = 0f;
                        }
                    }

                    // Example: flyInTime 125 gives amount 0.5 and Y 360, which IsVisible does not
                    // yet count as visible because it requires Y below 360; 250 gives Y 0, fully
                    // shown.
                    position = Vector2.SmoothStep(new Vector2(0, 720), Vector2.Zero, flyInTime / flyInTimeTotal);
                }

                // Either trigger past 0.4 counts as held, as does LearningBatteries.
                if (currentKeyboardState.IsKeyDown(GameManager.KEY_POWERUPS) ||
                    currentGamepadState.IsButtonDown(GameManager.GAMEPAD_POWERUPS) ||
                    currentGamepadState.Triggers.Left > 0.4f ||
                    currentGamepadState.Triggers.Right > 0.4f ||
                    LearningBatteries)
                {
                    flyingIn = true;
                    showingHint = false;
                    // LearningBatteries is set at once, and ExplainedPowerups is set only when the
                    // task runs 1000 ms later, so the flag is what keeps a new task from being
                    // queued every held frame.
                    if (!GameManager.ExplainedPowerups && !LearningBatteries)
                    {
                        LearningBatteries = true;
                        Scheduler.Tasks.Add(new Task(1000, new TaskInvoke(delegate
                        {
                            GameManager.ExplainedPowerups = true;
                            DialogueHandler.DialoguesShown.Add("dialoguetext:101");
                            DialogueHandler.ShowingDialogue = true;
                            DialogueHandler.CurrentDialogue = "dialoguetext:101";
                            DialogueHandler.DialogueItems[DialogueHandler.CurrentDialogue].StartDialogue();
                        }
                            )));
                    }
                    // Input goes to the powerups form only once the panel is more than halfway up;
                    // the music is lowered every frame while it is held there.
                    if (IsVisible)
                    {
                        GameManager.PauseMenuPowerupsForm.Focused = true;
                        GameManager.PauseMenuPowerupsForm.HandleInput(previousKeyboardState,
                            currentKeyboardState, previousGamepadState, currentGamepadState, gameTime, true);
                        GameManager.PauseMenuPowerupsForm.Update(gameTime);
                        GameManager.SetMusicVolumeLower();
                    }
                    else
                    {
                        GameManager.PauseMenuPowerupsForm.Focused = false;
                    }
                }
                else if (!LearningBatteries)
                {
                    // Releasing starts the slide out; normal music volume is restored unless the
                    // game is paused.
                    flyingIn = false;
                    if (!GameManager.Paused)
                    {
                        GameManager.SetMusicVolume();
                    }
                }
            }
        }

        /// <summary>
        /// Puts the panel fully off screen at Y 720 with no slide progress, ready to slide in
        /// again.
        /// </summary>
        public static void Reset()
        {
            flyingIn = true;
            flyInTime = 0f;
            position = new Vector2(0, 720);
        }

        public static bool IsVisible
        {
            get
            {
                return position.Y < 360;
            }
        }

        /// <summary>
        /// Expects an active sprite batch. When the menu is enabled it restarts the batch twice:
        /// plainly for the title, then with point-clamp sampling and ColorSwapEffect, which it
        /// leaves open for the caller.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch)
        {
            if (showingHint)
            {
                // The right-trigger prompt sits centred at x 640, 24 px above the panel's top
                // edge.
                GamePadButton.Draw(Buttons.RightTrigger, spriteBatch, 640, (int)position.Y - 24);
            }
            if (GameManager.PowerupsMenuEnabled)
            {
                spriteBatch.Draw(
                    Screen,
                    new Rectangle((int)position.X, (int)position.Y, Screen.Width * 4, Screen.Height * 4), Color.White
                );

                GameManager.PauseMenuPowerupsForm.Draw(
                    spriteBatch,
                    new Color(GameManager.CurrentColor4),
                    new Color(GameManager.CurrentColor2),
                    new Vector2(348, position.Y + 68));

                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

                spriteBatch.DrawString(
                    GameManager.font,
                    "POWERUPS",
                    new Vector2(340, position.Y + 34),
                    new Color(GameManager.CurrentColor1));

                SamplerState sampleState = new SamplerState();

                sampleState.Filter = TextureFilter.Point;
                sampleState.AddressU = TextureAddressMode.Clamp;
                sampleState.AddressV = TextureAddressMode.Clamp;

                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, sampleState,
                               DepthStencilState.Default, RasterizerState.CullNone,
                               GameManager.ColorSwapEffect);
            }
        }
    }
}
