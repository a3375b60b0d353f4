/*
 * Runs a three-wheel slot-machine screen held entirely in static state. Initialize loads textures
 * and sets how many rounds the player gets. Update advances timers and wheels and stops one wheel
 * per fresh jump press, and Draw renders the machine, the button prompt and the prize text. When
 * the third wheel stops, the faces are scored for extra lives or bits and timed effects are queued
 * on Scheduler. A final queued task either starts another round through Reset or, once chances run
 * out, leaves by queuing OnBackToWorldMap and calling Dispose.
 */
using System;
using System.Threading.Tasks;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using GameEngine.Particles;
using GameEngine.Sounds;

namespace GameEngine
{
    public static class SlotMachine
    {
        #region "TaskInvoke"
        /// <summary>
        /// Queued on Scheduler once chancesRemaining drops to zero or below.
        /// </summary>
        public static Task OnBackToWorldMap;
        #endregion

        #region "Declarations"

        /// <summary>
        /// Textures are loaded on the first Initialize only and kept for later sessions.
        /// </summary>
        private static Texture2D Backdrop;
        private static Texture2D Foreground;
        public static Texture2D WheelFaces;

        private static SlotMachineWheel wheel1;
        private static SlotMachineWheel wheel2;
        private static SlotMachineWheel wheel3;

        /// <summary>
        /// Track which wheels have been stopped this round, so each press stops the next wheel in
        /// order.
        /// </summary>
        private static bool wheel1Stopped = false;
        private static bool wheel2Stopped = false;
        private static bool wheel3Stopped = false;

        /// <summary>
        /// Milliseconds toward the next spin beep, played every 150 ms while wheel3 is spinning.
        /// </summary>
        private static int wheelSoundTime = 0;
        private static int wheelSoundTimeTotal = 150;

        /// <summary>
        /// Toggles buttonUp every 500 ms.
        /// </summary>
        private static int buttonTime = 0;
        private static int buttonTimeTotal = 500;

        private static bool buttonUp = true;

        /// <summary>
        /// Rounds left, decremented by the end-of-round task.
        /// </summary>
        private static int chancesRemaining = 0;
        /// <summary>
        /// Prize text stays up for 4500 ms and blinks by toggling hidePrize every 250 ms, 18
        /// toggles in all.
        /// </summary>
        private static int showPrizeTime = 0;
        private static int showPrizeTimeTotal = 4500;
        private static int flashPrizeTime = 0;
        private static int flashPrizeTimeTotal = 250;
        private static bool hidePrize = false;
        #endregion

        /// <summary>
        /// Prepares a session of the given number of rounds: plays the shop song, clears particles,
        /// resets the stop flags and builds fresh wheels.
        /// </summary>
        public static void Initialize(ContentManager content, int chances)
        {
            GameManager.PlaySong("rr_shop");
            ParticleHandler.Reset();

            chancesRemaining = chances;
            wheel1Stopped = false;
            wheel2Stopped = false;
            wheel3Stopped = false;

            if (SlotMachine.Backdrop == null)
                SlotMachine.Backdrop = content.Load<Texture2D>("WheelBackdrop");

            if (SlotMachine.Foreground == null)
                SlotMachine.Foreground = content.Load<Texture2D>("WheelForeground");

            if (SlotMachine.WheelFaces == null)
                SlotMachine.WheelFaces = content.Load<Texture2D>("WheelFaces");

            SlotMachine.wheel1 = new SlotMachineWheel();
            SlotMachine.wheel2 = new SlotMachineWheel();
            SlotMachine.wheel3 = new SlotMachineWheel();

            GameManager.ResetFadeIn();
        }

        /// <summary>
        /// Adds a clone of emitter particles:101 at screen coordinates x, y, used under each
        /// winning wheel.
        /// </summary>
        private static void DropParticles(int x, int y)
        {
            ParticleEngine p = ParticleHandler.Roster["particles:101"].Clone();
            p.ID = Guid.NewGuid();
            p.EmitterLocation = new Vector2 { X = (float)x, Y = (float)y };
            p.CameraExists = false;
            p.IsAlive = true;
            p.OnScreen = true;
            ParticleHandler.OnScreenEmitters.Add(p.ID, p);
        }

        /// <summary>
        /// Starts another round with fresh wheels; chancesRemaining and prize state are left as
        /// they are.
        /// </summary>
        private static void Reset()
        {
            wheel1Stopped = false;
            wheel2Stopped = false;
            wheel3Stopped = false;

            SlotMachine.wheel1 = new SlotMachineWheel();
            SlotMachine.wheel2 = new SlotMachineWheel();
            SlotMachine.wheel3 = new SlotMachineWheel();
        }

        /// <summary>
        /// Adds the bits shower emitter with a repeat count that rises from 1 to 4 with the prize.
        /// </summary>
        private static void DropJackpot(int x, int y, int repeatCount)
        {
            ParticleEngine p = ParticleHandler.Roster["particles:100"].Clone();
            p.ID = Guid.NewGuid();
            p.EmitterLocation = new Vector2 { X = (float)x, Y = (float)y };
            p.CameraExists = false;
            p.IsAlive = true;
            p.OnScreen = true;
            p.RepeatCount = repeatCount;
            p.IsBits = true;
            ParticleHandler.OnScreenEmitters.Add(p.ID, p);
        }

        /// <summary>
        /// Adds a single-repeat clone of emitter particles:102 above a wheel.
        /// </summary>
        private static void Drop1Ups(int x, int y)
        {
            ParticleEngine p = ParticleHandler.Roster["particles:102"].Clone();
            p.ID = Guid.NewGuid();
            p.EmitterLocation = new Vector2 { X = (float)x, Y = (float)y };
            p.CameraExists = false;
            p.IsAlive = true;
            p.OnScreen = true;
            p.RepeatCount = 1;
            ParticleHandler.OnScreenEmitters.Add(p.ID, p);
        }

        /// <summary>
        /// Set when a prize is won; Update clears it after showPrizeTimeTotal, and while it holds
        /// Draw shows Prize instead of the button prompt.
        /// </summary>
        private static bool ShowingPrize = false;
        private static String Prize = String.Empty;
        /// <summary>
        /// Per-frame step: prize timers, particles, blink and beep timers, wheel updates, then the
        /// stop button.
        /// </summary>
        public static void Update(GameTime gameTime, KeyboardState prevKeyboard, KeyboardState keyboard, GamePadState prevGamepad, GamePadState gamepadState)
        {
            if (ShowingPrize)
            {
                showPrizeTime += gameTime.ElapsedGameTime.Milliseconds;
                flashPrizeTime += gameTime.ElapsedGameTime.Milliseconds;

                if (flashPrizeTime >= flashPrizeTimeTotal)
                {
                    flashPrizeTime = 0;
                    hidePrize = !hidePrize;
                }
                if (showPrizeTime >= showPrizeTimeTotal)
                {
                    showPrizeTime = 0;
                    ShowingPrize = false;
                }
            }

            ParticleHandler.Update(gameTime);

            buttonTime += gameTime.ElapsedGameTime.Milliseconds;
            if (buttonTime >= buttonTimeTotal)
            {
                buttonTime = 0;
                buttonUp = !buttonUp;
            }

            if (wheel3.Spinning)
            {
                wheelSoundTime += gameTime.ElapsedGameTime.Milliseconds;
                if (wheelSoundTime >= wheelSoundTimeTotal)
                {
                    wheelSoundTime = 0;
                    SoundHandler.SoundEffects["beep3"].Play(GameManager.SoundVolume, 0, 0);
                }
            }

            wheel1.Update(gameTime);
            wheel2.Update(gameTime);
            wheel3.Update(gameTime);

            // A press counts only on the frame the jump key or button goes from up to down, so
            // holding it stops just one wheel.
            if ((prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP)) || (prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) && gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
            {
                // Presses stop wheel 1, then 2, then 3. Once all three have stopped, further
                // presses do nothing until Reset clears the flags, so each round is scored once.
                if (!wheel1Stopped)
                {
                    wheel1.Stop();
                    wheel1Stopped = true;
                }
                else if (!wheel2Stopped)
                {
                    wheel2.Stop();
                    wheel2Stopped = true;
                }
                else if (!wheel3Stopped)
                {
                    wheel3.Stop();
                    wheel3Stopped = true;

                    // Counts wheels showing face 1; only when all three show it are lives paid.
                    int count = 0;
                    if (wheel1.Face == 1)
                        count++;
                    if (wheel2.Face == 1)
                        count++;
                    if (wheel3.Face == 1)
                        count++;

                    // Three face-1 wheels: the flag is set and the lives are added at once, while
                    // the pulses, particles and 1-up drops are queued as timed tasks.
                    if (count == 3)
                    {
                        GameManager.PlayerGot3Up = true;
                        Scheduler.Tasks.Add(new Task(1000, () => 
                        {
                            SoundHandler.SoundEffects["dryfirev2"].Play(GameManager.SoundVolume, 0, 0);
                            if (wheel1.Face == 1)
                            {
                                wheel1.Pulse();
                                // 358, 642 and 926 lie 106 pixels right of the wheel draw
                                // positions 252, 536 and 820.
                                DropParticles(358, 304);
                            }
                            if (wheel2.Face == 1)
                            {
                                wheel2.Pulse();
                                DropParticles(642, 304);
                            }
                            if (wheel3.Face == 1)
                            {
                                wheel3.Pulse();
                                DropParticles(926, 304);
                            }
                        }));

                        // count is always 3 in this branch, so three lives are added and Prize
                        // reads 3-UP!.
                        GameManager.PlayerLives += count;
                        ShowingPrize = true;
                        showPrizeTime = 0;
                        Prize = String.Format("{0}-UP!", count);

                        Scheduler.Tasks.Add(new Task(3000, () => {
                            SoundHandler.SoundEffects["extra life"].Play(GameManager.SoundVolume, 0, 0);
                            if (wheel1.Face == 1)
                            {
                                Drop1Ups(358, 160);
                            }
                            if (wheel2.Face == 1)
                            {
                                Drop1Ups(642, 160);
                            }
                            if (wheel3.Face == 1)
                            {
                                Drop1Ups(926, 160);
                            }
                        }));
                    }
                    else {
                        // Any other triple match pays bits by face. Faces missing from the switch
                        // leave awardAmount at 0 and the repeat count at 1.
                        if (wheel1.Face == wheel2.Face && wheel2.Face == wheel3.Face)
                        {
                            SoundHandler.SoundEffects["award"].Play(GameManager.SoundVolume, 0, 0);
                            wheel1.Pulse();
                            wheel2.Pulse();
                            wheel3.Pulse();
                            DropParticles(358, 304);
                            DropParticles(642, 304);
                            DropParticles(926, 304);

                            // For example, three 3s pay 150 bits and a shower repeated three
                            // times.
                            int awardAmount = 0;
                            int bitRepeatCount = 1;
                            switch (wheel1.Face)
                            {
                                case 0:
                                    awardAmount = 50;
                                    bitRepeatCount = 1;
                                    break;
                                case 2:
                                    awardAmount = 100;
                                    bitRepeatCount = 2;
                                    break;
                                case 3:
                                    awardAmount = 150;
                                    bitRepeatCount = 3;
                                    break;
                                case 4:
                                    awardAmount = 200;
                                    bitRepeatCount = 4;
                                    break;
                            }

                            ShowingPrize = true;
                            showPrizeTime = 0;
                            Prize = String.Format("+{0} BITS!", awardAmount);
                            // Scrap is credited at once; the shower and beeps are only effects
                            // queued for later.
                            GameManager.TotalScrap += awardAmount;

                            // The six extra beeps, timed 100 to 600, are queued from inside this
                            // task, so they are created only when the shower task itself runs.
                            Scheduler.Tasks.Add(new Task(3000, () => {
                                DropJackpot(640, 700, bitRepeatCount);

                                SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                Scheduler.Tasks.Add(new Task(100, () =>
                                {
                                    SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                }));
                                Scheduler.Tasks.Add(new Task(200, () =>
                                {
                                    SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                }));
                                Scheduler.Tasks.Add(new Task(300, () =>
                                {
                                    SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                }));
                                Scheduler.Tasks.Add(new Task(400, () =>
                                {
                                    SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                }));
                                Scheduler.Tasks.Add(new Task(500, () =>
                                {
                                    SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                }));
                                Scheduler.Tasks.Add(new Task(600, () =>
                                {
                                    SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1, 0);
                                }));
                            }));
                        }
                        else
                        {
                            // No match plays a miss sound and awards nothing.
                            SoundHandler.SoundEffects["damage"].Play(GameManager.SoundVolume, 0, 0);
                        }
                    }

                    // Queued after every third stop, win or lose, to end the round. With 2
                    // chances, the first round leaves 1 and resets, and the second leaves 0 and
                    // exits. Starting with 0 still plays one round, since the check follows the
                    // decrement.
                    Scheduler.Tasks.Add(new Task(4500, () =>
                    {
                        chancesRemaining--;
                        if (chancesRemaining > 0)
                        {
                            Reset();
                        }
                        else
                        {
                            // Exiting hides the slot screen, queues OnBackToWorldMap and restores
                            // the map song through Dispose.
                            GameManager.ShowingSlotMachine = false;
                            Scheduler.Tasks.Add(OnBackToWorldMap);
                            Dispose();
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Draws in two batches: the machine through GameManager.ColorSwapEffect, then the text
        /// without it.
        /// </summary>
        public static void Draw(ref SpriteBatch spriteBatch)
        {
            // Point filtering keeps scaled pixel art sharp instead of blurred; wrap addressing
            // repeats a texture where a source rectangle runs past its edge.
            SamplerState ss = new SamplerState();
            ss.Filter = TextureFilter.Point;
            ss.AddressU = TextureAddressMode.Wrap;
            ss.AddressV = TextureAddressMode.Wrap;

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, ss, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);

            // The backdrop is stretched over a 1280 by 720 area whatever its own size.
            spriteBatch.Draw(SlotMachine.Backdrop, new Rectangle(0, 0, 1280, 720), new Rectangle(0, 0, SlotMachine.Backdrop.Width, SlotMachine.Backdrop.Height), Color.White);

            wheel1.Draw(ref spriteBatch, 252, 200);
            wheel2.Draw(ref spriteBatch, 536, 200);
            wheel3.Draw(ref spriteBatch, 820, 200);

            if (!ShowingPrize)
            {
                // The button prompt shows only while no prize text is up and wheel3 is still
                // spinning, that is, until the round's last stop.
                if (wheel3.Spinning)
                {
                    GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spriteBatch, 602, 476);
                }
            }

            ParticleHandler.Draw(ref spriteBatch);

            // The foreground is drawn at 4 times its size after the particles, so it covers them
            // where they overlap.
            spriteBatch.Draw(SlotMachine.Foreground, new Rectangle(820, 240, SlotMachine.Foreground.Width * 4, SlotMachine.Foreground.Height * 4), new Rectangle(0, 0, SlotMachine.Foreground.Width, SlotMachine.Foreground.Height), Color.White);

            spriteBatch.End();

            //Second spritebatch use the standard Alpha
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Text is drawn in a batch without the colour-swap effect, and each string is centred
            // on (640, 500) by using half its measured size as the origin.
            if (!ShowingPrize)
            {
                if (wheel3.Spinning)
                {
                    String pressToSpin = "PUSH    BUTTON";
                    spriteBatch.DrawString(GameManager.font, pressToSpin, new Vector2(640, 500), new Color(GameManager.CurrentColor1), 0f, GameManager.font.MeasureString(pressToSpin) / 2, 1f, SpriteEffects.None, 0f);
                }
            }
            else {
                // Prize is skipped on alternate 250 ms phases, which makes it blink.
                if (!hidePrize)
                {
                    spriteBatch.DrawString(GameManager.fontBig, Prize, new Vector2(640, 500), new Color(GameManager.CurrentColor1), 0f, GameManager.fontBig.MeasureString(Prize) / 2, 1f, SpriteEffects.None, 0f);
                }
            }
            
            spriteBatch.End();
        }

        /// <summary>
        /// Called when chances run out: clears the boss-theme flag and plays the song named by
        /// SoundHandler.MapSongName.
        /// </summary>
        public static void Dispose()
        {
            GameManager.IsPlayingBossTheme = false;
            GameManager.PlaySong(SoundHandler.MapSongName);
        }
    }
}
