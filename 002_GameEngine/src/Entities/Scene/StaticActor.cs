/*
 * Actor that is marked not moveable by both constructors and exposes its mesh to renderers through
 * IMeshInstance. Changes made through the Position setter or by XML loading rebuild the body's
 * world transform at once.
 */
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics;
using GameEngine.Core;
using GameEngine.Behavior;
using GameEngine.Physics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Scene;
using GameEngine.Graphics.Effects;
using GameEngine.Graphics.Resources;

namespace GameEngine.Entities.Scene
{
    public class StaticActor : Actor<Mesh, BodyState>, IMeshInstance
    {
        protected StaticActor()
        {
            _Moveable = false;
            DiffuseTexture = new TextureIdentifier();    // Simple Load(XmlElement) constructor, so that you have to create your actor in xml.
        }

        public StaticActor(Mesh mesh) : base(mesh)
        {
            _Moveable = false;
        }

        public override Vector3 Position
        {
            get
            {
                return base.Position;
            }
            set
            {
                base.Position = value;
                // Runs after the base setter, so the rebuilt matrix includes the new position.
                _BodyState.RefreshWorldTransform();
            }
        }

        public override void Load(XElement element)
        {
            base.Load(element);
            // Loading may set position, rotation or scale, so the matrix is rebuilt only after all
            // of them have been read.
            _BodyState.RefreshWorldTransform();
        }

        #region IMeshInstance Members

        IMesh IMeshInstance.Mesh
        {
            get { return Mesh.Resource; }
        }

        public TextureIdentifier DiffuseTexture { set; get; }

        #endregion
    }
}
