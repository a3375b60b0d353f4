/*
 * Identifies a texture resource together with a pixel rectangle inside it, and turns that
 * rectangle into normalized UV corners. Resolving resets the rectangle to the whole texture. Load
 * reads the name through the base class first, then reads any X, Y, Width and Height attributes,
 * which overwrite those fields.
 */
using System;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Graphics.Resources
{
    public class TextureIdentifier : ResourceIdentifier<Texture2D>, IXmlLoadable
    {
        public Rectangle Rectangle;

        public TextureIdentifier(string resourceName)
            : base(resourceName)
        {
        }

        public TextureIdentifier(Texture2D texture)
            : base(texture)
        {
        }

        public TextureIdentifier()
            : base()
        {
        }

        /// <summary>
        /// The base call runs first so that Resource is set; the rectangle then becomes the full
        /// texture and replaces any earlier value.
        /// </summary>
        public override void Resolve(Texture2D resource)
        {
            base.Resolve(resource);
            Rectangle = new Rectangle(0, 0, this.Resource.Width, this.Resource.Height);
        }

        /// <summary>
        /// Each corner divides pixel coordinates by the texture size. On a 256x128 texture,
        /// Rectangle (64, 32, 64, 32) gives top-left (0.25, 0.25) and bottom-right (0.5, 0.5). The
        /// identifier must already be resolved.
        /// </summary>
        public Vector2 TopLeftUv
        {
            get { return new Vector2((float)Rectangle.X / (float)Resource.Width, (float)Rectangle.Y / (float)Resource.Height); }
        }

        public Vector2 TopRightUv
        {
            get
            {
                return new Vector2((float)(Rectangle.X + Rectangle.Width) / (float)Resource.Width, (float)Rectangle.Y / (float)Resource.Height);
            }
        }

        public Vector2 BottomRightUv
        {
            get
            {
                return new Vector2((float)(Rectangle.X + Rectangle.Width) / (float)Resource.Width, (float)(Rectangle.Y + Rectangle.Height) / (float)Resource.Height);
            }
        }

        public Vector2 BottomLeftUv
        {
            get { return new Vector2((float)Rectangle.X / (float)Resource.Width, (float)(Rectangle.Y + Rectangle.Height) / (float)Resource.Height); }
        }

        /// <summary>
        /// Returns the held resource, which is null before resolution.
        /// </summary>
        public static explicit operator Texture2D(TextureIdentifier te)
        {
            return te.Resource;
        }
        #region IXmlLoadable Members

        /// <summary>
        /// The attributes are read after base.Load, so if resolution happens during that call and
        /// resets the rectangle, the explicit values still win. int.Parse throws on non-numeric
        /// text.
        /// </summary>
        public void Load(System.Xml.Linq.XElement element)
        {
            base.Load(element);
            System.Xml.Linq.XAttribute xa = element.Attribute("X");
            if (xa != null)
                Rectangle.X = int.Parse(xa.Value);

            xa = element.Attribute("Y");
            if (xa != null)
                Rectangle.Y = int.Parse(xa.Value);

            xa = element.Attribute("Width");
            if (xa != null)
                Rectangle.Width = int.Parse(xa.Value);

            xa = element.Attribute("Height");
            if (xa != null)
                Rectangle.Height = int.Parse(xa.Value);
        }

        #endregion
    }
}
