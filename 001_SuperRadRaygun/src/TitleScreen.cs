/*
 * Runs the animated title image. Initialize loads the texture and animation set and resets the
 * cheat progress. PlayIntro starts the intro animation. Update is called each frame with the
 * previous and current input: while the intro plays it tracks two hidden input sequences, then it
 * advances the animation and switches to idle when the intro or transition finishes.
 * PlayTransition stores a callback that Update invokes when the transition completes, and two
 * sound effects are cued at set frames along the way. All state is static, so Initialize must run
 * before any other member, and Draw renders the current frame at four times its size.
 */
namespace SuperRadRaygun
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    using Microsoft.Xna.Framework.Media;
    using GameEngine;
    using GameEngine.PresetPalettes;
    using GameEngine.Sounds;

    /// <summary>
    /// delegate for calling callbacks.
    /// </summary>
    public delegate void TitleScreenInvoke();
    
    /// <summary>
    /// A static class for drawing the title image.
    /// </summary>
    public static class TitleScreen
    {
        /// <summary>
        /// The actual image for the title.
        /// </summary>
        public static Texture2D Image;

        /// <summary>
        /// An AnimationHelper instance for loading animation files.
        /// </summary>
        public static AnimationHelper animationHelper;

        /// <summary>
        /// These flags make each transition sound play once per transition, even while the
        /// animation stays on the cueing frame for several updates. They are cleared when the
        /// transition ends and in Initialize.
        /// </summary>
        private static bool playedJumpSound = false;
        private static bool playedShootSound = false;

        /// <summary>
        /// Progress through the six-step sequence down, right, arc cannon, down, right, arc cannon.
        /// It stays at 5 after completion, and only Initialize sets it back to 0.
        /// </summary>
        private static int DRYValidKeysPressed = 0;
        /// <summary>
        /// Progress through up, down, left, right. At 4, a finishing button picks what gets
        /// unlocked and the counter returns to 0.
        /// </summary>
        private static int PaletteValidKeysPressed = 0;

        /// <summary>
        /// Update invokes this without a null check when the transition animation finishes, so
        /// PlayTransition must have been called first.
        /// </summary>
        private static TitleScreenInvoke titleScreenInvokeMethod;

        /// <summary>
        /// Name of the animation playing, such as intro, transition or idle. Reading it before
        /// Initialize throws because the helper is still null.
        /// </summary>
        public static string CurrentState
        {
            get
            {
                return animationHelper.AnimationName;
            }
        }

        /// <summary>
        /// Load the title image and setup animation for drawing.
        /// </summary>
        public static void Initialize()
        {
            playedJumpSound = false;
            playedShootSound = false;
            // Resetting the counters stops a partly entered sequence from an earlier visit
            // carrying over.
            DRYValidKeysPressed = 0;
            PaletteValidKeysPressed = 0;
            Image = GameManager.contentManager.Load<Texture2D>("titlesequence");
            animationHelper = new AnimationHelper("animations/TitleSequenceAnimations.xml", "titlesequence");
        }

        public static void PlayIntro()
        {
            animationHelper.SetState("intro");
        }

        /// <summary>
        /// Starts the transition animation and remembers the callback to run once it completes.
        /// </summary>
        public static void PlayTransition(TitleScreenInvoke invokeMethod)
        {
            animationHelper.SetState("transition");
            titleScreenInvokeMethod = invokeMethod;
        }

        /// <summary>
        /// Returns true when any mapped keyboard key or any face, shoulder or Start button went
        /// from up to down this frame. It also returns true when the D-pad or left stick is held
        /// past 0.8 in any direction. The D-pad and stick are checked on current state only, so
        /// holding them counts on every frame.
        /// </summary>
        private static bool KeyPressed(KeyboardState previousKeyboardState, KeyboardState keyboardState, GamePadState previousGamepadState, GamePadState gamepadState)
        {
            if (previousKeyboardState.IsKeyUp(GameManager.KEY_ARCCANNON) && keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_BACKDASH) && keyboardState.IsKeyDown(GameManager.KEY_BACKDASH) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_DOWN) && keyboardState.IsKeyDown(GameManager.KEY_DOWN) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_JETPACK) && keyboardState.IsKeyDown(GameManager.KEY_JETPACK) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP) && keyboardState.IsKeyDown(GameManager.KEY_JUMP) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyDown(GameManager.KEY_LEFT) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_PAUSE) && keyboardState.IsKeyDown(GameManager.KEY_PAUSE) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_RIGHT) && keyboardState.IsKeyDown(GameManager.KEY_RIGHT) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_SHOOT) && keyboardState.IsKeyDown(GameManager.KEY_SHOOT) ||
                            previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyDown(GameManager.KEY_UP))
            {
                return true;
            }

            if (previousGamepadState.Buttons.Y == ButtonState.Released && gamepadState.Buttons.Y == ButtonState.Pressed ||
                            previousGamepadState.Buttons.B == ButtonState.Released && gamepadState.Buttons.B == ButtonState.Pressed ||
                            previousGamepadState.Buttons.RightShoulder == ButtonState.Released && gamepadState.Buttons.RightShoulder == ButtonState.Pressed ||
                            previousGamepadState.Buttons.A == ButtonState.Released && gamepadState.Buttons.A == ButtonState.Pressed ||
                            previousGamepadState.Buttons.Start == ButtonState.Released && gamepadState.Buttons.Start == ButtonState.Pressed ||
                            previousGamepadState.Buttons.X == ButtonState.Released && gamepadState.Buttons.X == ButtonState.Pressed ||
                            gamepadState.DPad.Down == ButtonState.Pressed ||
                            gamepadState.DPad.Up == ButtonState.Pressed ||
                            gamepadState.DPad.Right == ButtonState.Pressed ||
                            gamepadState.DPad.Left == ButtonState.Pressed ||
                            gamepadState.ThumbSticks.Left.X > .8f ||
                            gamepadState.ThumbSticks.Left.X < -.8f ||
                            gamepadState.ThumbSticks.Left.Y > .8f ||
                            gamepadState.ThumbSticks.Left.Y < -.8f)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Update the animation of the title image.
        /// </summary>
        /// <param name="previousKeyboardState">Previous keyboard state.</param>
        /// <param name="keyboardState">Current keyboard state.</param>
        /// <param name="previousGamePadState">Previous gamepad state.</param>
        /// <param name="gamePadState">Current gamepad state.</param>
        public static void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState keyboardState, GamePadState previousGamePadState, GamePadState gamePadState)
        {
            // Input is only read during the intro. A wrong input leaves the counter unchanged, so
            // stray presses between correct ones don't break the sequence. The else-if chain lets
            // only one branch run per frame.
            if (animationHelper.AnimationName == "intro" && KeyPressed(previousKeyboardState, keyboardState, previousGamePadState, gamePadState))
            {
                // Each direction step accepts a new key press, the D-pad, or the left stick pushed
                // past 0.8.
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyDown(GameManager.KEY_UP) || gamePadState.DPad.Up == ButtonState.Pressed || gamePadState.ThumbSticks.Left.Y > .8f) && PaletteValidKeysPressed == 0)
                {
                    PaletteValidKeysPressed = 1;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_DOWN) && keyboardState.IsKeyDown(GameManager.KEY_DOWN) || gamePadState.DPad.Down == ButtonState.Pressed || gamePadState.ThumbSticks.Left.Y < -.8f) && PaletteValidKeysPressed == 1)
                {
                    PaletteValidKeysPressed = 2;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyDown(GameManager.KEY_LEFT) || gamePadState.DPad.Left == ButtonState.Pressed || gamePadState.ThumbSticks.Left.X < -.8f) && PaletteValidKeysPressed == 2)
                {
                    PaletteValidKeysPressed = 3;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_RIGHT) && keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamePadState.DPad.Right == ButtonState.Pressed || gamePadState.ThumbSticks.Left.X > .8f) && PaletteValidKeysPressed == 3)
                {
                    PaletteValidKeysPressed = 4;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_SHOOT) && keyboardState.IsKeyDown(GameManager.KEY_SHOOT) &&
                    previousKeyboardState.IsKeyUp(GameManager.KEY_BACKDASH) && keyboardState.IsKeyDown(GameManager.KEY_BACKDASH) ||
                    gamePadState.Buttons.B == ButtonState.Pressed && gamePadState.Buttons.X == ButtonState.Pressed) && PaletteValidKeysPressed == 4)
                {
                    PaletteValidKeysPressed = 0;
                    // Unlocks a named preset palette; each finishing button below maps to a
                    // different palette name.
                    PresetPaletteHandler.UnlockPalette("Game Attack");
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_BACKDASH) && keyboardState.IsKeyDown(GameManager.KEY_BACKDASH) || gamePadState.Buttons.B == ButtonState.Pressed) && PaletteValidKeysPressed == 4)
                {
                    PaletteValidKeysPressed = 0;
                    PresetPaletteHandler.UnlockPalette("Rooster Teeth");
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_SHOOT) && keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamePadState.Buttons.X == ButtonState.Pressed) && PaletteValidKeysPressed == 4)
                {
                    PaletteValidKeysPressed = 0;
                    PresetPaletteHandler.UnlockPalette("ScrewAttack");
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP) && keyboardState.IsKeyDown(GameManager.KEY_JUMP) || gamePadState.Buttons.A == ButtonState.Pressed) && PaletteValidKeysPressed == 4)
                {
                    PaletteValidKeysPressed = 0;
                    PresetPaletteHandler.UnlockPalette("Achievement Hunter");
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_ARCCANNON) && keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) || gamePadState.Buttons.Y == ButtonState.Pressed) && PaletteValidKeysPressed == 4)
                {
                    PaletteValidKeysPressed = 0;
                    PresetPaletteHandler.UnlockPalette("FunHaus");
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_PAUSE) && keyboardState.IsKeyDown(GameManager.KEY_PAUSE) || gamePadState.Buttons.Start == ButtonState.Pressed) && PaletteValidKeysPressed == 4)
                {
                    PaletteValidKeysPressed = 0;
                    // The pause or Start finisher unlocks the boss rush mode instead of a palette
                    // and announces it with an alert.
                    GameManager.EnteredBossRushCheatCode = true;
                    AlertHandler.Show("NEW GAME MODE UNLOCKED", "BOSS RUSH!!");
                }
            }

            // This block reads the same frame's input as the one above, so one press can advance
            // both sequences. For example, pressing down while the palette counter is 1 moves it
            // to 2 and moves this counter from 0 to 1.
            if (animationHelper.AnimationName == "intro" && KeyPressed(previousKeyboardState, keyboardState, previousGamePadState, gamePadState))
            {
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_DOWN) && keyboardState.IsKeyDown(GameManager.KEY_DOWN) || gamePadState.DPad.Down == ButtonState.Pressed || gamePadState.ThumbSticks.Left.Y < -.8f) && DRYValidKeysPressed == 0)
                {
                    DRYValidKeysPressed = 1;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_RIGHT) && keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamePadState.DPad.Right == ButtonState.Pressed || gamePadState.ThumbSticks.Left.X > .8f) && DRYValidKeysPressed == 1)
                {
                    DRYValidKeysPressed = 2;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_ARCCANNON) && keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) || gamePadState.Buttons.Y == ButtonState.Pressed) && DRYValidKeysPressed == 2)
                {
                    DRYValidKeysPressed = 3;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_DOWN) && keyboardState.IsKeyDown(GameManager.KEY_DOWN) || gamePadState.DPad.Down == ButtonState.Pressed || gamePadState.ThumbSticks.Left.Y < -.8f) && DRYValidKeysPressed == 3)
                {
                    DRYValidKeysPressed = 4;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_RIGHT) && keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamePadState.DPad.Right == ButtonState.Pressed || gamePadState.ThumbSticks.Left.X > .8f) && DRYValidKeysPressed == 4)
                {
                    DRYValidKeysPressed = 5;
                }
                else if ((previousKeyboardState.IsKeyUp(GameManager.KEY_ARCCANNON) && keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) || gamePadState.Buttons.Y == ButtonState.Pressed) && DRYValidKeysPressed == 5 && !GameManager.PlayerCompletedDRYCode)
                {
                    GameManager.PlayerCompletedDRYCode = true;
                }
            }

            // Input is handled before the animation advances, so the checks above see the
            // animation name from before this frame's update.
            animationHelper.Update(gameTime);
            if (animationHelper.AnimationName == "intro" && animationHelper.AnimationIsDone())
            {
                animationHelper.SetState("idle");
            }
            else if (animationHelper.AnimationName == "transition" && animationHelper.AnimationIsDone())
            {
                playedShootSound = false;
                playedJumpSound = false;
                // The callback runs before the switch to idle, so during the call CurrentState
                // still reports transition.
                titleScreenInvokeMethod();
                animationHelper.SetState("idle");
            }

            if (animationHelper.AnimationName == "transition")
            {
                // Frame 3 cues the balloon pop sound and frame 5 the big death sound, each at the
                // global sound volume with no pitch or pan change.
                if (animationHelper.AnimationIndex == 3 && !playedJumpSound)
                {
                    playedJumpSound = true;
                    SoundHandler.SoundEffects["balloon pop"].Play(GameManager.SoundVolume, 0f, 0f);
                }
                else if (animationHelper.AnimationIndex == 5 && !playedShootSound)
                {
                    playedShootSound = true;
                    SoundHandler.SoundEffects["bigDeath"].Play(GameManager.SoundVolume, 0f, 0f);
                }
            }
        }

        /// <summary>
        /// Draw the title image.
        /// </summary>
        public static void Draw(ref SpriteBatch spritebatch)
        {
            AnimationFrame currentframe = animationHelper.GetCurrentFrame();
            // Draws at the top-left corner at four times the source frame's size, tinted by the
            // map hue. For example, a 100x50 frame fills 400x200.
            spritebatch.Draw(Image, new Rectangle(0, 0, currentframe.SourceRect.Width * 4, currentframe.SourceRect.Height * 4), currentframe.SourceRect, MapHandler.Hue);
        }
    }
}
