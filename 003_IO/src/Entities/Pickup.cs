/*
 * A pooled pickup actor that uses a sphere for physics. It starts disabled and becomes usable
 * through AcquireInstance. Free reports the pickup as free while it is disabled, so disabling it
 * is what returns it to the pool.
 */
using System;
using IO.Behaviours;
using GameEngine.Graphics.Skinning;
using GameEngine.Entities.Scene;
using Microsoft.Xna.Framework;
using GameEngine.Physics.Geometries;
using GameEngine.Behavior.Core;
using GameEngine.Behavior.Tree;
using GameEngine.Behavior.Game;
using GameEngine.Core;
using GameEngine.Physics;
using IO.Actors;
using GameEngine.Entities;
using GameEngine.Behavior.Graphics;
using System.Xml.Linq;

namespace IO.Entities
{
    public class Pickup : StaticActor, IPoolable
    {
        #region Fields
        public String PickupTemplate;
        /// <summary>
        /// A sphere of radius 5 with its centre raised 5 units, so its bottom sits at the actor's
        /// origin.
        /// </summary>
        protected Sphere _BoundingSphere = new Sphere(5)
        {
            CenterOffset = new Vector3(0, 5, 0)
        };

        #endregion

        #region Properties

        public override PhysicsGeometry PhysicsGeometry
        {
            get
            {
                return _BoundingSphere;
            }
        }
        #endregion

        public Pickup()
        {
            _Enabled = false;
            _Moveable = true;
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            // The world transform is refreshed after the base update each frame because the pickup
            // is moveable.
            _BodyState.RefreshWorldTransform();
        }

        public override void Load(XElement element)
        {
            base.Load(element);

            // The box is built from the radius around the origin: radius 5 gives corners (-5, -5,
            // -5) and (5, 5, 5).
            float r = _BoundingSphere.Radius;
            Vector3 min = new Vector3(-r, -r, -r);
            Vector3 max = new Vector3(r, r, r);
            _AABB = new GameEngine.Physics.Geometries.AxisAlignedBoundingBox(max, min);
        }

        #region IPoolable members


        public bool Free
        {
            get { return !_Enabled; }
        }

        public void AcquireInstance()
        {
            // The behaviour is reset before the pickup is enabled and shown, so a reused pickup
            // starts fresh.
            Behavior.Reset();
            _Enabled = true;
            Hidden = false;
        }


        #endregion
    }
}
