/*
 * Poolable scene light plus a light type mounted on a player. The pooled light records its
 * position and intensity in Load, and on AcquireInstance it restores them and rewinds its
 * behavior. Each Update sizes its sphere to the light's radius. HeadLight only records a parent
 * player and a bone.
 */
using System.Xml.Linq;
using GameEngine.Behavior;
using GameEngine.Behavior.Core;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using GameEngine.Physics.Geometries;
using IO.Actors;
using IO.Behaviours;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Entities;
using GameEngine.Behavior.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace IO.Entities
{
    public class Light : GameEngine.Entities.Scene.Light, ISphereVisualization, IExpirable, IXmlLoadable
    {
        /// <summary>
        /// Starts disabled, so it is Free until acquired; Lifetime is 1.
        /// </summary>
        public Light()
        {
            

            Sphere = new Sphere(1f);

            Lifetime = 1f;

            _Enabled = false;
        }
        
        public Sphere Sphere { get;set;}
        public StaticActor SphereVisualization { get; set; }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // Keeps the sphere radius equal to the light radius every frame.
            Sphere.Radius = this._LightState.Radius;
        }

        #region IExpirable Members

        public float Lifetime { get; set; }

        #endregion
        #region IPoolable members
        protected Vector3 intialPosition;
        protected float intialIntensity;

        public bool Free
        {
            get { return !_Enabled; }

        }

        /// <summary>
        /// Restores the values captured in Load; an instance that was never loaded gets the zero
        /// defaults of those fields.
        /// </summary>
        public void AcquireInstance()
        {
            if (Behavior != null)
            {
                Behavior.Reset();
            }
            Position = intialPosition;

            LightState.Intensity = intialIntensity;
            _Enabled = true;
        }

        #endregion////////////////////////////////////////////////////////////


        #region IXmlLoadable Members

        /// <summary>
        /// Captures the current position and intensity as the values each acquire restores; it
        /// calls no base loader.
        /// </summary>
        public void Load(XElement element)
        {
            intialPosition = Position;
            intialIntensity = LightState.Intensity;
        }
        #endregion
    }

    public class HeadLight : StaticActor, IHasParentBone<IOPlayer>
    {
        public IOPlayer Parent { get; set; }

        public SkeletonBone ParentBone { get; set; }
    }
}
