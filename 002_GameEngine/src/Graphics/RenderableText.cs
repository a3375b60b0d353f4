using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Graphics.Resources;

namespace GameEngine.Graphics
{
    /// <summary>
    /// A string drawn on screen with a font; GraphicsManager draws it with its SpriteBatch.
    /// </summary>
    public class RenderableText : Entity, IRenderable
    {
        public string Text;
        public Vector2 Position;
        /// <summary>
        /// A field, so that callers can set its parts (Color.A).
        /// </summary>
        public Color Color;
        public ResourceIdentifier<Font> Font;

        public RenderableText(string text, Color color, string fontName, Vector2 position)
        {
            Text = text;
            Color = color;
            Position = position;
            Font = new ResourceIdentifier<Font>(fontName);
        }

        /// <summary>
        /// The measured size of the text; zero while the font is not resolved.
        /// </summary>
        public Vector2 Size
        {
            get { return Font.Resolved ? Font.Resource.GetSize(Text) : Vector2.Zero; }
        }

        public EffectList Effects { get; set; }
    }
}
