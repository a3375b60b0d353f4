/*
 * Mesh resource made of one shared IndexedGeometry and a list of parts, each with its own range,
 * vertex declaration, effect and texture. Read loads it from a content stream in a fixed order and
 * appends the parts. Enumeration yields the parts, and Postitions gathers the positions of all
 * parts into one cached list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameEngine.Core;
using GameEngine.ContentPipeline;
using GameEngine.Graphics.Drawables;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Resources;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public class Mesh
        : Resource, IMesh, IResource, IContentReader, IPositionContainer, IEnumerable
    {
        protected VertexList _Positions;

        protected List<IMeshPart> _MeshParts;

        public IndexedGeometry Geometry
        {
            get;
            private set;
        }

        public List<IMeshPart> MeshParts
        {
            get { return _MeshParts; }
        }

        public Mesh(IndexedGeometry geometry, List<IMeshPart> meshParts)
        {
            Geometry = geometry;
            // The caller's list itself is kept, so Add also changes that list.
            _MeshParts = meshParts;
        }

        public Mesh()
        {
            _MeshParts = new List<IMeshPart>();
        }

        public void Add(IMeshPart meshPart)
        {
            _MeshParts.Add(meshPart);
        }

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            foreach (IMeshPart child in _MeshParts)
            {
                yield return child;
            }
        }

        #endregion

        /// <summary>
        /// Stream layout: vertex buffer, index buffer, part count, then for each part its primitive
        /// count, vertex count, vertex offset, index offset, vertex declaration, effect name,
        /// property count and that many name/value pairs. Parts are appended to any already
        /// present.
        /// </summary>
        public virtual void Read(ContentReader input)
        {
            VertexBuffer vertexBuffer = input.ReadObject<VertexBuffer>();
            IndexBuffer indexBuffer = input.ReadObject<IndexBuffer>();
            Geometry = new IndexedGeometry(vertexBuffer, indexBuffer);

            int partCount = input.ReadInt32();
            for (int i = 0; i < partCount; i++)
            {
                int primitiveCount = input.ReadInt32();
                int vertexCount = input.ReadInt32();
                int vertexOffset = input.ReadInt32();
                int indexOffset = input.ReadInt32();
                VertexDeclaration vertexDeclaration = input.ReadObject<VertexDeclaration>();
                string effectName = input.ReadString();

                IndexedGeometryPart geometryPart = new IndexedGeometryPart(Geometry, vertexCount, primitiveCount, vertexOffset, indexOffset, vertexDeclaration);
                // A GraphicsManager has to be registered as a service of the content manager,
                // because it resolves each part's effect name.
                GraphicsManager graphicsManager = input.ContentManager.ServiceProvider.GetService(typeof(GraphicsManager)) as GraphicsManager;

                string textureName = string.Empty;
                EffectPropertyCollection properties = new EffectPropertyCollection();
                int propertyCount = input.ReadInt32();
                for (int j = 0; j < propertyCount; j++)
                {
                    string propertyName = input.ReadString();
                    object value = input.ReadObject<object>();
                    // A string property whose name contains Texture becomes the part's texture
                    // with everything from the first dot removed: "grass.dds" gives "grass" and
                    // "a.b.png" gives "a". A later texture property replaces an earlier one, and
                    // all other properties go to the effect.
                    if (propertyName.Contains("Texture") && value is string)
                    {
                        string fileName = (string)value;
                        int dotIndex = fileName.IndexOf('.');
                        if (dotIndex >= 0)
                            fileName = fileName.Substring(0, dotIndex);
                        textureName = fileName;
                    }
                    else
                    {
                        properties.SetValue(propertyName, value);
                    }
                }

                EffectIdentifier effect = graphicsManager.GetEffectIdentifier(effectName, properties);
                MeshPart meshPart = new MeshPart(geometryPart, effect, new TextureIdentifier(textureName));
                _MeshParts.Add(meshPart);
            }
        }

        public VertexList Postitions
        {
            get
            {
                // Built once, on first access, by appending each part's positions in part order;
                // parts without positions add nothing, and parts added later are not included.
                // Each part is cast to MeshPart, so every entry must be one.
                if (_Positions == null)
                {
                    _Positions = new VertexList();
                    foreach (MeshPart part in MeshParts)
                    {
                        Vector3[] positions = part.Positions;
                        if (positions != null)
                        {
                            foreach (Vector3 position in positions)
                                _Positions.Add(position);
                        }
                    }
                }
                return _Positions;
            }
        }
    }
}
