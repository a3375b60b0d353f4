/*
 * Loads a background layer from an XML descriptor and draws a window of it stretched over a
 * 1280x720 target. The constructor reads the first image element's attributes and loads the
 * texture they name. Draw turns the offsets into a 320x180 source region scaled to the texture's
 * real resolution. DisposeImage releases the texture once the layer is no longer needed.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

using System.Xml.Linq;

namespace GameEngine
{
    public class ParallaxImage
    {
        private Texture2D Image = null;

        private bool RepeatX = false;
        private bool RepeatY = false;
        private bool MirrorX = false;
        private bool MirrorY = false;

        public int OffsetX { get; set; }
        public int OffsetY { get; set; }

        private int Height = 0;
        private int Width = 0;

        public bool PIXELATED { get; set; }

        public ParallaxImage(GraphicsDevice graphics, string xmlPath)
        {
            PIXELATED = true;

            // A missing image element or any missing attribute makes First throw, and a malformed
            // number or boolean makes Parse throw, so the descriptor must supply all nine
            // attributes.
            XDocument doc = XDocument.Load(TitleContainer.OpenStream(xmlPath));
            

            XElement element = doc.Descendants("image").First();

            string filepath = element.Attributes("filepath").First().Value;
            Image = Texture2D.FromStream(graphics, TitleContainer.OpenStream(filepath));

            Height = int.Parse(element.Attributes("height").First().Value);
            Width = int.Parse(element.Attributes("width").First().Value);

            RepeatX = bool.Parse(element.Attributes("repeatX").First().Value);
            RepeatY = bool.Parse(element.Attributes("repeatY").First().Value);
            OffsetX = int.Parse(element.Attributes("offsetX").First().Value);
            OffsetY = int.Parse(element.Attributes("offsetY").First().Value);
            MirrorX = bool.Parse(element.Attributes("mirrorX").First().Value);
            MirrorY = bool.Parse(element.Attributes("mirrorY").First().Value);

        }

        public void DisposeImage() 
        {
            if (Image != null) Image.Dispose();
        }

        public void Draw(ref SpriteBatch spriteBatch, GraphicsDevice graphics, int tileWidth)
        {
            // This is the ratio of texture pixels to the width given in the XML: a 640-pixel
            // texture described as width 320 gives a scaling of 2.
            float scaling = ((float)Image.Width / (float)Width);

            // The offsets are divided by 4 with integer truncation and then negated: OffsetX 100
            // gives imgX -25, which a scaling of 2 turns into source X -50.
            int imgX = OffsetX / 4 * -1;
            int imgY = OffsetY / 4 * -1;

            // The 320x180 logical window, converted to texture pixels, is stretched over the full
            // 1280x720 destination, so it is enlarged 4x.
            Rectangle sourceRect = new Rectangle((int)(imgX * scaling), (int)(imgY * scaling), (int)(320 * scaling), (int)(180 * scaling));

            spriteBatch.Draw(Image, new Rectangle(0, 0, 1280, 720), sourceRect, MapHandler.Hue);
        }
    }
}
