using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Xml.Linq;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Particles
{
    /// <summary>
    /// ParticleHandler will act as the main game environment state handler and hold collections of all
    /// Particle objects that are initialized and then put on the map if they are on the map.
    /// </summary>
    public static class ParticleHandler
    {
        public static Dictionary<string, Texture2D> ParticleTextures = new Dictionary<string, Texture2D>();
        public static Dictionary<string, ParticleEngine> Roster = new Dictionary<string, ParticleEngine>();
        public static Dictionary<Guid, ParticleEngine> OnScreenEmitters = new Dictionary<Guid, ParticleEngine>();
        public static Dictionary<Guid, ParticleEngine> OnScreenEmittersToAdd = new Dictionary<Guid, ParticleEngine>();
        private static List<ParticleEngine> emittersToRemove = new List<ParticleEngine>();

        /// <summary>
        /// Initialize will take the graphics device of the game and run through parsing all
        /// XML files as to determine which textures are to be used and then load them for XNA to render.
        /// </summary>
        public static void Initialize(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            /*
             * Load all images for particles
             */

            StreamReader reader = new StreamReader(TitleContainer.OpenStream("particles\\images\\index.txt"));
            // Starts with a non-empty value so the loop runs at least once; an empty line or the
            // end of the file ends the index.
            string line = ".";
            while (!string.IsNullOrEmpty(line))
            {
                line = reader.ReadLine();
                if (string.IsNullOrEmpty(line))
                    break;
                string file = "particles\\images\\" + line;
                Texture2D tex = Texture2D.FromStream(graphics, TitleContainer.OpenStream(file));
                // The key gets an "images\" prefix so it matches the texture names listed in each
                // emitter file, which the lookup below relies on.
                ParticleTextures.Add("images\\" + line, tex);
            }

            /*
             * First Load the Particle Emitter XML
             * */
            XDocument doc = XDocument.Load(TitleContainer.OpenStream("particles/emitters.xml"));
            // Each child of the first emitters element maps one tile name to one emitter file. A
            // repeated tile name makes Roster.Add throw.
            foreach (XElement emit in doc.Descendants("emitters").First().Elements())
            {

                string tileName = emit.Attribute("tilename").Value;
                /*
                 * Load an emittor XML file
                 */
                string file = emit.Attribute("file").Value;
                XDocument particledoc = XDocument.Load(TitleContainer.OpenStream(file));
                /*
                 * Go through all textures and then get the required textures for the 
                 * emittor from the particleHandler that initialized all images upon
                 * startup.
                 */
                List<Texture2D> tex = new List<Texture2D>();
                foreach (XElement tile in particledoc.Descendants("textures").First().Elements())
                {
                    // Throws if an emitter names a texture that is not in the image index.
                    tex.Add(ParticleTextures[tile.Value]);
                }

                /*
                 Create the instance of the ParticleEngine and set all variables in accordance with its .xml file
                 */
                ParticleEngine p = new ParticleEngine(tex, new Vector2(0, 0));
                // Roster entries are templates and start inactive and off screen.
                p.IsAlive = false;
                p.OnScreen = false;
                p.Trigger = particledoc.Descendants("trigger").First().Value;
                p.PlaySound = particledoc.Descendants("playsound").First().Value;
                p.PulsePaletteColor1 = particledoc.Descendants("pulsepalettecolor1").First().Value;
                p.PulsePaletteColor2 = particledoc.Descendants("pulsepalettecolor2").First().Value;
                p.PulsePaletteColor3 = particledoc.Descendants("pulsepalettecolor3").First().Value;
                p.PulsePaletteColor4 = particledoc.Descendants("pulsepalettecolor4").First().Value;
                p.PulseTime = int.Parse(particledoc.Descendants("pulsetime").First().Value);
                p.RepeatCount = int.Parse(particledoc.Descendants("repeatcount").First().Value);
                p.OffsetX = int.Parse(particledoc.Descendants("offsetx").First().Value);
                p.OffsetY = int.Parse(particledoc.Descendants("offsety").First().Value);
                p.TimeToLive = int.Parse(particledoc.Descendants("lifespan").First().Value);
                p.TimeToLiveDiff = int.Parse(particledoc.Descendants("lifespanvariance").First().Value);
                p.NozzelSize = int.Parse(particledoc.Descendants("emitterrate").First().Value);
                p.FlowTimeTotal = int.Parse(particledoc.Descendants("flowdelay").First().Value);
                p.EmitUp = bool.Parse(particledoc.Descendants("emitup").First().Value);
                p.EmitDown = bool.Parse(particledoc.Descendants("emitdown").First().Value);
                p.EmitLeft = bool.Parse(particledoc.Descendants("emitleft").First().Value);
                p.EmitRight = bool.Parse(particledoc.Descendants("emitright").First().Value);
                // The file stores whole numbers, so dividing by 10 gives tenths; a value of 25
                // becomes 2.5.
                p.AngularVelocity = (float)int.Parse(particledoc.Descendants("angularvelocity").First().Value) / 10;
                p.VelocityX = Utilities.ParseFloat(particledoc.Descendants("xvelocity").First().Value);
                p.VelocityY = Utilities.ParseFloat(particledoc.Descendants("yvelocity").First().Value);
                p.Tolerance = (float)int.Parse(particledoc.Descendants("tolerance").First().Value) / 10;
                p.RandomScale = bool.Parse(particledoc.Descendants("randomizescale").First().Value);
                p.ReverseDisplay = bool.Parse(particledoc.Descendants("reverseorder").First().Value);
                // Gravity is stored in hundredths; a value of 15 becomes 0.15.
                p.Gravity = (float)int.Parse(particledoc.Descendants("gravity").First().Value) / 100;
                // The min and max offsets are optional, and any failure leaves the remaining ones
                // unset. Since they are read in order, a missing maxoffsetx also skips both Y
                // offsets.
                try
                {
                    p.MinOffsetX = int.Parse(particledoc.Descendants("minoffsetx").First().Value);
                    p.MaxOffsetX = int.Parse(particledoc.Descendants("maxoffsetx").First().Value);
                    p.MinOffsetY = int.Parse(particledoc.Descendants("minoffsety").First().Value);
                    p.MaxOffsetY = int.Parse(particledoc.Descendants("maxoffsety").First().Value);
                }
                catch { }

                //Add it to the particle emitter roster.
                Roster.Add(tileName, p);
            }
        }

        /// <summary>
        /// Destroys every active emitter. Emitters still waiting in OnScreenEmittersToAdd are kept
        /// and will be added on the next Update.
        /// </summary>
        public static void Reset()
        {
            foreach (KeyValuePair<Guid, ParticleEngine> pair in OnScreenEmitters)
            {
                pair.Value.Destroy();
            }
            ParticleHandler.OnScreenEmitters.Clear();
        }

        public static void Update(GameTime gameTime)
        {


            // Removals are gathered first because a dictionary cannot be changed while it is being
            // enumerated.
            emittersToRemove.Clear();
             /*
             * Make sure to remove particle systems that are no longer alive or on screen.
             */
            foreach (KeyValuePair<Guid, ParticleEngine> pair in OnScreenEmitters)
            {
                // Each emitter is updated before its state is checked, so one that dies during
                // this frame is removed in the same frame.
                pair.Value.Update(gameTime);
                //remove destroyed particles
                if (!pair.Value.IsAlive || !pair.Value.OnScreen)
                {
                    emittersToRemove.Add(pair.Value);
                }

            }
            // Destroy is called before the emitter is removed from the dictionary, and the removal
            // uses its ID. That only works if the ID matches the key it was added under.
            foreach (ParticleEngine p in emittersToRemove)
            {
                p.Destroy();
                ParticleHandler.OnScreenEmitters.Remove(p.ID);
            }

            // New emitters are added only after the removal pass, so they are not updated until
            // the next frame. Adding a key that is already present throws.
            foreach (KeyValuePair<Guid, ParticleEngine> pair in OnScreenEmittersToAdd)
            {
                ParticleHandler.OnScreenEmitters.Add(pair.Key, pair.Value);
            }
            OnScreenEmittersToAdd.Clear();
        }

        /// <summary>
        /// Draws all of the on-screen particle emitters
        /// </summary>
        public static void Draw(ref SpriteBatch spriteBatch)
        {
            foreach (KeyValuePair<Guid, ParticleEngine> pair in OnScreenEmitters)
            {
                pair.Value.Draw(spriteBatch);
            }
        }

    }
}
