/*
 * One reel of a slot machine: it scrolls a vertical strip of faces and can snap to a single face.
 * spinY is the source y offset into SlotMachine.WheelFaces. Update lowers spinY by 10 every 25 ms
 * and wraps it, and Draw shows a 53x52 window of the strip at four times scale. Stop snaps spinY
 * to a face boundary and stores the face index in Face. Both Stop and Pulse hide the reel for 100
 * ms, after which it reappears stationary.
 */
using GameEngine;
using GameEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace GameEngine
{
    public class SlotMachineWheel
    {
        public int Face = 0;

        int spinTime = 0;
        int spinTimeTotal = 25;
        int spinStep = 10;
        int spinY = 0;
        int faceWidth = 53;
        int faceHeight = 52;

        public bool Spinning = true;

        bool stopping = false;

        int stopTime = 0;
        int stopTimeTotal = 100;

        public SlotMachineWheel()
        {
            // Random.Next excludes its upper bound, so the starting offset is one whose full
            // window fits inside the strip.
            spinY = GameManager.random.Next(0, SlotMachine.WheelFaces.Height - faceHeight);
        }

        public void Stop()
        {
            SoundHandler.SoundEffects["bigShoot"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

            Spinning = false;
            stopping = true;
            stopTime = 0;

            // Integer division truncates toward zero. For example, spinY 130 gives -130 / 52 = -2,
            // so spinY becomes 104 and Face becomes 2. Any spinY from -51 to 51 gives face 0, so a
            // window straddling the strip's top snaps to the top face.
            Face = spinY * -1 / faceHeight;

            spinY = Face * faceHeight * -1;

            Face = Math.Abs(Face);
        }

        public void Update(GameTime gameTime)
        {
            if(stopping)
            {
                stopTime += gameTime.ElapsedGameTime.Milliseconds;

                if (stopTime >= stopTimeTotal)
                {
                    stopping = false;
                }
            }
            else if (Spinning)
            {
                spinTime += gameTime.ElapsedGameTime.Milliseconds;

                if (spinTime >= spinTimeTotal)
                {
                    spinTime = 0;
                    spinY -= spinStep;

                    // Once the window has scrolled a full face above the top of the strip, it
                    // restarts at the last face.
                    if (spinY <= -faceHeight)
                    {
                        spinY = SlotMachine.WheelFaces.Height - faceHeight;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the reel for 100 ms and leaves it stopped, without the sound or the face snapping
        /// that Stop performs.
        /// </summary>
        public void Pulse()
        {
            stopping = true;
            Spinning = false;
            stopTime = 0;
        }

        public void Draw(
            ref SpriteBatch spriteBatch,
            int x,
            int y)
        {
            if (!stopping)
            {
                if (spinY >= 0)
                {
                    spriteBatch.Draw(SlotMachine.WheelFaces,
                    new Rectangle(
                        x,
                        y,
                        (faceWidth * 4),
                        (faceHeight * 4)),
                    new Rectangle(
                        0,
                        spinY,
                        faceWidth,
                        faceHeight),
                    Color.White);
                }
                else
                {
                    // For a negative spinY the window straddles the strip's top and bottom, so it
                    // is drawn in two parts. For example, spinY -12 draws source rows 0 to 40 at
                    // y+48 with height 160, then the strip's bottom 12 rows at y with height 48,
                    // for a total of 208 = 52 x 4.
                    spriteBatch.Draw(SlotMachine.WheelFaces,
                    new Rectangle(
                        x,
                        y + (spinY * -4),
                        (faceWidth * 4),
                        (faceHeight + spinY) * 4),
                    new Rectangle(
                        0,
                        0,
                        faceWidth,
                        faceHeight + spinY),
                    Color.White);

                    spriteBatch.Draw(SlotMachine.WheelFaces,
                    new Rectangle(
                        x,
                        y,
                        (faceWidth * 4),
                        spinY * -4),
                    new Rectangle(
                        0,
                        SlotMachine.WheelFaces.Height + spinY,
                        faceWidth,
                        spinY * -1),
                    Color.White);
                }


            }

        }
    }
}
