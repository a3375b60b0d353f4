/*
 * A pooled grenade actor: a gravity-affected, colliding rigid body with a radius-1 sphere for
 * physics, a mesh and texture for drawing, and a parent bone it can attach to. It starts disabled,
 * and Free reports true while it is disabled. AcquireInstance enables it and wipes the state left
 * by a previous throw, restoring Damage and DamageRadius to the values captured in Load.
 */
#region using statements

using System.Xml.Linq;

using Microsoft.Xna.Framework;

using GameEngine;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Graphics.Skinning;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using GameEngine.Physics.Geometries;
using GameEngine.Scene;
using GameEngine.Behavior.Graphics;

using IO.Actors;
using IO.Behaviours;
#endregion

namespace IO.Entities
{
    public class Grenade : Actor<Mesh, RigidBodyState>,
        IMeshInstance, IHasParentBone<IOCharacter>, ISphericalDamageDealer,
        IPoolable, ISimulatable
    {
        // Physics
        protected Sphere _BoundingSphere = new Sphere(1.0f);
        /// <summary>
        /// Physics uses the unit sphere, not the mesh shape.
        /// </summary>
        public override PhysicsGeometry PhysicsGeometry
        {
            get { return _BoundingSphere; }
        }

        public Grenade()
        {
            _Moveable = true;
            _BodyState.AffectedByGravity = true;
            _CheckCollisions = true;
            _Enabled = false;

            // These corners at (1,1,1) and (-1,-1,-1) match the sphere's radius.
            _AABB = new AxisAlignedBoundingBox(Vector3.One, -Vector3.One);

            DiffuseTexture = new TextureIdentifier();
        }

        IMesh IMeshInstance.Mesh
        {
            get { return Mesh.Resource; }
        }

        public TextureIdentifier DiffuseTexture { get; set; }

        public IOCharacter Parent { get; set; }
        public SkeletonBone ParentBone { get; set; }

        public float DamageRadius { get; set; }
        public int Damage { get; set; }
        public Actors.IOPlayer Thrower { get; set; }

        /// <summary>
        /// These hold the damage and radius as loaded, so changes made during one throw do not
        /// carry into the next use.
        /// </summary>
        private int initialDamage;
        private float initialRadius;

        public bool Free
        {
            get { return !_Enabled; }
        }

        public void AcquireInstance()
        {
            _Enabled = true;
            // Resetting the behavior, forces, velocities and rotation stops a reused grenade from
            // keeping motion from its last flight.
            _Behavior.Reset();
            _BodyState.ClearForces();
            _BodyState.ClearVelocities();
            _BodyState.Rotation = Quaternion.Identity;

            // Thrower is cleared, so whoever throws the grenade next has to set it again.
            Thrower = null;
            Damage = initialDamage;
            DamageRadius = initialRadius;
        }

        protected override void MeshResolved(GameEngine.Graphics.Mesh resource)
        {
            base.MeshResolved(resource);
        }

        public override void Load(XElement element)
        {
            base.Load(element);

            // These are taken after base.Load has run; before Load they stay 0, so AcquireInstance
            // would then set both to 0.
            initialDamage = Damage;
            initialRadius = DamageRadius;
        }
    }
}
