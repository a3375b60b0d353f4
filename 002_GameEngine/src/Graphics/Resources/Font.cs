/*
 * Wraps an XNA SpriteFont as an engine resource. The font comes from the constructor or from
 * LoadFromXNAResource, and it can then measure strings or be passed wherever a SpriteFont is
 * expected through the implicit conversion.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Core;


namespace GameEngine.Graphics.Resources
{
    public class Font : Resource
    {
        SpriteFont _Font;
        public Vector2 GetSize(string text)
        {
            return _Font.MeasureString(text);
        }

        public Font(SpriteFont font)
        {
            _Font = font;
        }
        public Font()
        {
            
        }

        public static implicit operator SpriteFont(Font te)
        {
            return te._Font;
        }


        /// <summary>
        /// Returns false and keeps the current font when the resource is not a SpriteFont.
        /// </summary>
        public override bool LoadFromXNAResource(object resource)
        {
            if(resource is SpriteFont)
            {
                _Font = (SpriteFont)resource;
                return true;
            }
            return false;
        }
    }
}
