using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Particles
{
    /// <summary>
    /// Emits bursts of particles every FlowTimeTotal milliseconds, either freely or while the
    /// player touches it. It updates and draws the particles and marks itself dead once they are
    /// gone.
    /// </summary>
    public class ParticleEngine
    {
        //the list of particles currently active
        private List<Particle> particles;

        //the textures this emitter uses for the particle effects
        private List<Texture2D> textures;

        //where this emitter is located in the world
        private Vector2 emitterLocation;

        //where this emitter is located in the world
        public Vector2 EmitterLocation
        {
            get { return emitterLocation; }
            set { emitterLocation = value; }
        }

        /// <summary>
        /// While putting in the ID, we need to check if the camera
        /// exist before accessing it...we also want a non-camera use
        /// for this emitter
        /// </summary>
        public bool CameraExists = true;

        //to check our radintersection
        private Rectangle radRect = new Rectangle();

        //to check our own rect
        private Rectangle selfRect = new Rectangle();

        /// <summary>
        /// -1 means continuous
        /// 1 time...spit out all particles once, then kill off the emitter
        /// 2 times...spit out the particles 2 times, then kill off the emitter
        /// etc...
        /// </summary>
        public int RepeatCount = -1;
        private int flowCount = 0;

        //check to see if we are done with the emitter if told to
        private bool AddedParticle = false;

        public bool IsAlive = false;
        public bool OnScreen = false;
        public Guid ID = Guid.Empty;

        //offset from the emitter location to generate the particle
        public int OffsetX = 0;
        public int OffsetY = 0;

        //run timer
        public int FlowTime = 0;
        public int FlowTimeTotal = 400;

        /// <summary>
        // how many particles to generate each time the flow time fires off
        /// </summary>
        public int NozzelSize = 10;
        public int TimeToLive = 150;
        public int TimeToLiveDiff = 40;
        public float AngularVelocity = 0.1f;
        public float VelocityX = 1f;
        public float VelocityY = 1f;
        public float Tolerance = 0.1f;

        //by default all particles float away...but, you can cause them to just go upward and or downward if you like
        public bool EmitUp = true;
        public bool EmitDown = true;
        public bool EmitLeft = true;
        public bool EmitRight = true;

        //tells the emitter to use the rads position instead of its on (default false)
        public bool UseRadsPosition = false;

        //do we randomly scale this bebe when emitting?
        public bool RandomScale = true;

        //start drawing at the end of the particles instead of at the beginning (creates an inverse layering)
        public bool ReverseDisplay = false;

        //gravity handed to each generated particle
        public float Gravity = 0f;

        //sound effect we want to play when this emitter engages
        public string PlaySound = string.Empty;

        //palette colors, used to pulse the screen
        public string PulsePaletteColor1 = "#FF0000";
        public string PulsePaletteColor2 = "#AA0000";
        public string PulsePaletteColor3 = "#550000";
        public string PulsePaletteColor4 = "#110000";
        public int PulseTime = 500;

        //what causes this thang to trigger...
        public string Trigger = string.Empty;

        //offset in the range min/max value (-10 to 10 sample)
        public int MinOffsetX = 0;
        public int MaxOffsetX = 0;
        public int MinOffsetY = 0;
        public int MaxOffsetY = 0;

        //when aging the particles, this is how far to age them...default 20k
        public int StartAtTime = 20000;

        //b1t stuff
        public bool? IsBits = null;

        public ParticleEngine(List<Texture2D> textures, Vector2 location)
        {
            IsAlive = true;
            OnScreen = true;
            ID = Guid.NewGuid();
            EmitterLocation = location;
            this.textures = textures;
            particles = new List<Particle>();
            // Every new emitter, Clone included, reseeds the shared generator from the current
            // millisecond, so the seed is always 0 to 999.
            GameManager.random = new Random(DateTime.Now.Millisecond);
        }

        private Particle GenerateNewParticle()
        {
            AddedParticle = true;
            Texture2D texture = textures[GameManager.random.Next(textures.Count)];
            Vector2 position = EmitterLocation;

            if (UseRadsPosition)
            {
                position = GameManager.player.Position;
            }

            // Random.Next excludes its upper bound, so -10..10 gives -10 to 9. Equal bounds, like
            // the 0..0 default, always give the lower one, and Min greater than Max throws.
            position.X += OffsetX + GameManager.random.Next(MinOffsetX, MaxOffsetX);
            position.Y += OffsetY + GameManager.random.Next(MinOffsetY, MaxOffsetY);

            // NextDouble()*2-1 falls in [-1, 1), so each velocity part lies between -VelocityX and
            // just under +VelocityX.
            float velocityX = VelocityX *
                (float)(GameManager.random.NextDouble() * 2 - 1);

            float velocityY = VelocityY *
                (float)(GameManager.random.NextDouble() * 2 - 1);

            // A part heading toward a disabled side is mirrored, which keeps its size. The tests
            // compare against Tolerance rather than zero.
            if (velocityX < Tolerance && EmitLeft == false) velocityX *= -1;
            if (velocityX > Tolerance && EmitRight == false) velocityX *= -1;
            if (velocityY > Tolerance && EmitDown == false) velocityY *= -1;
            if (velocityY < Tolerance && EmitUp == false) velocityY *= -1;

            Vector2 velocity = new Vector2(velocityX, velocityY);

            float angle = 0;

            float angularVelocity = AngularVelocity * (float)(GameManager.random.NextDouble() * 2 - 1);
            // A random scale falls in [0, 1).
            float scale = (float)GameManager.random.NextDouble();

            if (RandomScale == false)
                scale = 1;

            // Random.Next(n) returns 0 to n-1, so 150 and 40 give a lifetime of 150 to 189. A
            // negative TimeToLiveDiff throws.
            int ttl = TimeToLive + GameManager.random.Next(TimeToLiveDiff);

            // Only an explicit true picks the bits form of Particle. Null and false give the plain
            // one.
            if (IsBits != null && IsBits == true)
                return new Particle(texture, position, velocity, angle, angularVelocity, Color.White, scale, ttl, Gravity, CameraExists, true);
            else
                return new Particle(texture, position, velocity, angle, angularVelocity, Color.White, scale, ttl, Gravity, CameraExists);
        }

        public void Update(GameTime gameTime)
        {
            //if we flowed, but there are not particles, then kill off this emitter
            if (AddedParticle && particles.Count == 0) IsAlive = false;

            int xOffset = 0;
            int yOffset = 0;

            if (CameraExists)
            {
                try
                {
                    xOffset = (int)GameManager.camera.Position.X;
                    yOffset = (int)GameManager.camera.Position.Y;
                }
                catch
                {
                    // Any failure reading the camera turns camera use off for good. Offsets then
                    // stay 0, and palette pulses and sounds are skipped.
                    CameraExists = false;
                }
            }

            // A view of -120..1440 by -120..840 around the camera. Nothing in this class sets
            // OnScreen back to true.
            if ((int)EmitterLocation.X - xOffset + OffsetX < -120 ||
                 (int)EmitterLocation.X - xOffset + OffsetX > 1440 ||
                 (int)EmitterLocation.Y - yOffset + OffsetY < -120 ||
                 (int)EmitterLocation.Y - yOffset + OffsetY > 840)
            {
                OnScreen = false;
            }

            bool nextPass;

            // Trigger is compared case-insensitively. Any other value never emits, but the
            // particles already out keep updating below.
            if (string.IsNullOrEmpty(Trigger) == true || Trigger.ToUpper() == "NONE" || Trigger.ToUpper() == "TOUCHING RAD")
            {
                nextPass = true;

                if (string.IsNullOrEmpty(Trigger) == false && Trigger.ToUpper() == "TOUCHING RAD")
                {
                    // Body positions are in simulation units, so they are scaled by 100 to build
                    // the player's box.
                    radRect.X = (int)(GameManager.player.body.Position.X * 100) - (int)(ConvertUnits.ToSimUnits(GameManager.player.width - 60) * 100) / 2;
                    radRect.Y = (int)(GameManager.player.body.Position.Y * 100) - (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100) / 2;
                    radRect.Width = (int)(ConvertUnits.ToSimUnits(GameManager.player.width + 30) * 100);
                    radRect.Height = (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100);

                    // The emitter's own box is 80 by 80, with its top-left corner at the emitter
                    // location.
                    selfRect.X = (int)EmitterLocation.X;
                    selfRect.Y = (int)EmitterLocation.Y;
                    selfRect.Height = 80;
                    selfRect.Width = 80;

                    if (radRect.Intersects(selfRect))
                        nextPass = true;
                    else
                    {
                        // Leaving contact clears flowCount, so RepeatCount is counted again on
                        // each new touch.
                        flowCount = 0;
                        nextPass = false;
                    }
                }

                if (nextPass)
                {
                    FlowTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (FlowTime >= FlowTimeTotal)
                    {
                        // Time beyond FlowTimeTotal is dropped. At 16 ms frames with 400 total, a
                        // burst comes every 25 frames.
                        FlowTime = 0;

                        // -1 emits with no limit. 0, or any value below -1, never emits.
                        if (RepeatCount == -1 || (RepeatCount > -1 && flowCount < RepeatCount))
                        {
                            for (int i = 0; i < NozzelSize; i++)
                            {
                                //spit out a particle
                                this.particles.Add(GenerateNewParticle());
                            }

                            if (CameraExists == true)
                            {
                                //if we are given the palette pulse colors say so!
                                if (string.IsNullOrEmpty(PulsePaletteColor1) == false && string.IsNullOrEmpty(PulsePaletteColor2) == false &&
                                    string.IsNullOrEmpty(PulsePaletteColor3) == false && string.IsNullOrEmpty(PulsePaletteColor4) == false)
                                {
                                    Color c1 = Utilities.ToColor(PulsePaletteColor1);
                                    Color c2 = Utilities.ToColor(PulsePaletteColor2);
                                    Color c3 = Utilities.ToColor(PulsePaletteColor3);
                                    Color c4 = Utilities.ToColor(PulsePaletteColor4);

                                    GameManager.PulseColorPalette(
                                        c1.ToVector4(),
                                        c2.ToVector4(),
                                        c3.ToVector4(),
                                        c4.ToVector4(), PulseTime);
                                }

                                //play any sound effect if needed
                                if (string.IsNullOrEmpty(this.PlaySound) == false && this.PlaySound.ToUpper() != "NONE")
                                {
                                    GameEngine.Sounds.SoundHandler.SoundEffects[this.PlaySound].Play(GameManager.SoundVolume, 0f, 0f);
                                }
                            }
                            flowCount++;
                        }
                    }
                }
            }

            for (int particle = 0; particle < particles.Count; particle++)
            {
                particles[particle].Update();
                if (particles[particle].TTL <= 0)
                {
                    // Stepping the index back after RemoveAt keeps the element that shifted into
                    // this slot from being skipped this frame.
                    particles.RemoveAt(particle);
                    particle--;
                }
            }
        }

        /// <summary>
        /// Will reset the emitter so that it starts back up again and
        /// clears out the current particles
        /// </summary>
        public void Reset()
        {
            flowCount = 0;
            AddedParticle = false;

            // Decrementing after RemoveAt keeps the index at 0, so this removes every particle.
            // FlowTime is left as it is.
            for (int particle = 0; particle < particles.Count; particle++)
            {
                particles.RemoveAt(particle);
                particle--;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            //start at the end of the particles...go backwards
            if (ReverseDisplay == true)
            {
                // Particles drawn later appear on top, so reversing the order puts the oldest ones
                // in front.
                for (int particle = particles.Count - 1; particle >= 0; particle--)
                {
                    particles[particle].Draw(spriteBatch);
                }
            }
            else
            {
                //go from beginning to end as normal
                for (int particle = 0; particle < particles.Count; particle++)
                {
                    particles[particle].Draw(spriteBatch);
                }
            }
        }

        public ParticleEngine Clone()
        {
            // The clone shares the same texture list, gets a new ID and starts with no particles.
            // UseRadsPosition, StartAtTime, IsBits and CameraExists are not copied.
            return new ParticleEngine(textures, EmitterLocation)
            {
                PulsePaletteColor1 = this.PulsePaletteColor1,
                PulsePaletteColor2 = this.PulsePaletteColor2,
                PulsePaletteColor3 = this.PulsePaletteColor3,
                PulsePaletteColor4 = this.PulsePaletteColor4,

                PlaySound = this.PlaySound,

                PulseTime = PulseTime,

                RepeatCount = this.RepeatCount,
                AngularVelocity = this.AngularVelocity,
                EmitDown = this.EmitDown,
                EmitUp = this.EmitUp,
                EmitLeft = this.EmitLeft,
                EmitRight = this.EmitRight,
                FlowTimeTotal = this.FlowTimeTotal,
                Gravity = this.Gravity,
                NozzelSize = this.NozzelSize,
                OffsetX = this.OffsetX,
                OffsetY = this.OffsetY,
                RandomScale = this.RandomScale,
                ReverseDisplay = this.ReverseDisplay,
                TimeToLive = this.TimeToLive,
                TimeToLiveDiff = this.TimeToLiveDiff,
                Tolerance = this.Tolerance,
                VelocityX = this.VelocityX,
                VelocityY = this.VelocityY,

                Trigger = this.Trigger,
                MinOffsetX = this.MinOffsetX,
                MinOffsetY = this.MinOffsetY,
                MaxOffsetX = this.MaxOffsetX,
                MaxOffsetY = this.MaxOffsetY
            };
        }

        /// <summary>
        /// will age the snow flakes to make sure that it fills the current
        /// screen without any client interaction...useful for adding smoothness
        /// to recurring array stuff
        /// </summary>
        public void Age()
        {
            if (this.StartAtTime > 0)
            {
                int count = 100;

                for (int i = 0; i < this.StartAtTime; i += count)
                {
                    // Each call passes i milliseconds as the elapsed time, with i stepping by 100
                    // up to StartAtTime, so the default 20000 makes 200 Update calls before the
                    // first frame is drawn.
                    this.Update(new GameTime(new TimeSpan(0), new TimeSpan(0, 0, 0, 0, i)));
                }
            }
        }

        public void Destroy()
        {
            this.IsAlive = false;
        }
    }
}
