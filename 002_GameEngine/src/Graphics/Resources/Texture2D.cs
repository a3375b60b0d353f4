/*
 * Wraps an XNA texture as an engine resource. It can be filled by the constructor, by a content
 * reader or by LoadFromXNAResource, and each of those goes through ResolveTexture, which also
 * caches Width and Height. Conversion operators move between the wrapper and the XNA type.
 */
using GameEngine.ContentPipeline;
using GameEngine.Core;
using Microsoft.Xna.Framework.Content;
using XTexture2D = Microsoft.Xna.Framework.Graphics.Texture2D;

namespace GameEngine.Graphics.Resources
{
    public class Texture2D : Resource, IContentReader
    {
        private XTexture2D _Texture;

        public XTexture2D Texture
        {
            get { return _Texture; }
        }

        public Texture2D()
        {
        }

        public Texture2D(XTexture2D texture)
        {
            ResolveTexture(texture);
        }

        /// <summary>
        /// The texture must be non-null, because its size is read straight away.
        /// </summary>
        protected void ResolveTexture(XTexture2D texture)
        {
            _Texture = texture;
            Width = texture.Width;
            Height = texture.Height;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        #region IContentReader Members

        /// <summary>
        /// This path sets the texture and caches its size.
        /// </summary>
        public void Read(Microsoft.Xna.Framework.Content.ContentReader input)
        {
            ResolveTexture(input.ReadObject<XTexture2D>());
        }

        /// <summary>
        /// Returns false and changes nothing when the object is not an XNA Texture2D.
        /// </summary>
        public override bool LoadFromXNAResource(object resource)
        {
            if (resource is XTexture2D)
            {
                ResolveTexture((XTexture2D)resource);

                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion


        /// <summary>
        /// Lets the wrapper be passed wherever an XNA texture is expected, by returning the wrapped
        /// instance.
        /// </summary>
        public static implicit operator XTexture2D(Texture2D te)
        {
            return te._Texture;
        }

        /// <summary>
        /// Always allocates a new wrapper around the given texture.
        /// </summary>
        public static explicit operator Texture2D(XTexture2D te)
        {
            return new Texture2D(te);
        }
    }
}
