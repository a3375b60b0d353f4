using System.Collections.Generic;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Resources;

namespace GameEngine.Graphics
{
    /// <summary>
    /// Encapsulates a part of a mesh for rendering consisting
    /// of a piece of geometry and a texture.
    /// </summary>
    public class MeshPart : IMeshPart
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of mesh part, containing
        /// a geometry and a default texture to apply to it.
        /// </summary>
        /// <param name="drawable">
        /// The geometry that this mesh part is built upon,
        /// containing the vertices to render
        /// </param>
        /// <param name="effect">The effect to apply when rendered.</param>
        /// <param name="texture">The default texture to apply when rendered.</param>
        public MeshPart(IDrawableGeometry drawable, EffectIdentifier effect, GameEngine.Graphics.Resources.TextureIdentifier texture)
        {
            _Geometry = drawable;
            _Effects.Add(effect);
            _DiffuseTexture = texture;
            // The texture is resolved eagerly, so it must be loadable when the part is built.
            if (!_DiffuseTexture.Resolved)
                _DiffuseTexture.Resolve();
        }

        /// <summary>
        /// A mesh part without a texture.
        /// </summary>
        public MeshPart(IDrawableGeometry drawable, EffectIdentifier effect)
            : this(drawable, effect, new TextureIdentifier())
        {
        }
        #endregion

        #region Fields
        /// <summary>
        /// Stored geometry.
        /// </summary>
        protected IDrawableGeometry _Geometry;

        /// <summary>
        /// The texture associated by default with this mesh part.
        /// </summary>
        protected TextureIdentifier _DiffuseTexture;

        /// <summary>
        /// The normal map texture associated with this mesh part.
        /// </summary>
        protected TextureIdentifier _NormalTexture;

        /// <summary>
        /// A list of vertices representing the geometry
        /// </summary>
        protected Vector3[] _Positions;

        /// <summary>
        /// Starts with the constructor's effect as its only entry, and callers can add more through
        /// the property.
        /// </summary>
        protected List<EffectIdentifier> _Effects = new List<EffectIdentifier>();
        #endregion

        #region Properties
        /// <summary>
        /// Property access for the geometry.
        /// </summary>
        public IDrawableGeometry Geometry
        {
            get { return _Geometry; }
        }

        public List<EffectIdentifier> Effects
        {
            get { return _Effects; }
        }

        /// <summary>
        /// Property access for the texture.
        /// </summary>
        public TextureIdentifier DiffuseTexture
        {
            get { return _DiffuseTexture; }
            set { _DiffuseTexture = value; }
        }

        public TextureIdentifier NormalTexture
        {
            // This reads and writes its own field, separate from the diffuse texture.
            get { return _NormalTexture; }
            set { _NormalTexture = value; }
        }

        /// <summary>
        /// Property access for the positions of the vectors in this
        /// mesh part. This is provided mainly for collision volume
        /// creation and other uses where spatial calculations are necessary.
        /// </summary>
        public Vector3[] Positions
        {
            get
            {
                // Vertices are fetched from the geometry once and cached, so later geometry
                // changes are not seen.
                if (_Positions == null)
                {
                    _Geometry.GetVertices<Vector3>(out _Positions);
                }
                return _Positions;
            }
        }
        #endregion
    }
}
