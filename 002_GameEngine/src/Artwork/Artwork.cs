/*
 * Holds one piece of artwork: a loaded XNA Texture2D plus string fields for its tile name, text
 * color and artist. It has only get/set properties, so whatever fills it decides how these strings
 * are read.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Artwork
{
    public class Artwork
    {
        private string _TileName;

        public string TileName
        {
            get { return _TileName; }
            set { _TileName = value; }
        }

        private string _TextColor;

        public string TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        private string _Artist;

        public string Artist
        {
            get { return _Artist; }
            set { _Artist = value; }
        }

        private Texture2D _Image;

        public Texture2D Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

    }
}
