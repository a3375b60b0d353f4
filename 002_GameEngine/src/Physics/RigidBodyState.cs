using System;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using GameEngine.Core;

namespace GameEngine.Physics
{
    /// <summary>
    /// Body state with velocities, accumulated forces and torques, and mass and inertia values, for
    /// one integration step.
    /// </summary>
    public class RigidBodyState : BodyState
    {
        public Vector3 LinearVelocity = Vector3.Zero;
        public Vector3 AngularVelocity = Vector3.Zero;
        public Vector3 PersistantForce = Vector3.Zero;

        protected bool _AffectedByGravity;

        public Vector3 Forces = Vector3.Zero, Torques = Vector3.Zero;

        /// <summary>
        /// InverseMass and InverseInertia are not recomputed from Mass and Inertia here; each pair
        /// must be kept consistent by whoever sets it.
        /// </summary>
        public float Mass = 1.0f, InverseMass = 1.0f;
        public float Inertia = 1.0f, InverseInertia = 1.0f;

        protected float _MaxLinearVelocity = 100000000;

        public Vector3 LastPositiveLinearVelocity = Vector3.Forward;

        public bool AffectedByGravity;

        public float MaxLinearVelocity
        {
            get { return _MaxLinearVelocity; }
            set { _MaxLinearVelocity = value; }
        }

        public Vector3 Direction
        {
            get
            {
                // Normalizing a zero vector gives NaN components.
                return Vector3.Normalize(LastPositiveLinearVelocity);
            }
        }

        public bool IsStill
        {
            get
            {
                // Exact comparison: any tiny residual velocity counts as moving.
                return Vector3.Zero == LinearVelocity;
            }
        }

        public float LinearSpeed
        {
            get
            {
                return (LinearVelocity).Length();
            }
        }
        
        /// <summary>
        /// Apply a directional force in the direction that force Vector points overide.
        /// </summary>
        public void ApplyDirectionalForce(Vector3 force)
        {
            ApplyDirectionalForce(ref force);
        }
              	
        /// <summary>
        /// Apply a directional force in the direction that the force Vector points overide.
        /// </summary>
        public void ApplyDirectionalForce(ref Vector3 force)
        {
            // The force is scaled by mass, so the argument acts as an acceleration.
            Forces += Mass * force;
        }

        /// <summary>
        /// Simulates an impulsive wordstate on a certain point.
        /// </summary>
        public void ApplyWorldImpulse(ref Vector3 origin, ref Vector3 impulse)
        {
            // The lever arm is taken into the body's local frame by inverse rotation, so the
            // angular change is in local space.
            Vector3 arm = origin - Position;
            arm = Vector3.Transform(arm, Quaternion.Inverse(Rotation));

            LinearVelocity += impulse * InverseMass;
            AngularVelocity += InverseInertia * Vector3.Cross(arm, impulse);
        }

        public void ApplyWorldImpulse(ref Vector3 impulse)
        {
            LinearVelocity += impulse * InverseMass;
        }


        public void ApplyTorque(ref Vector3 torque)
        {
            Torques += Inertia * torque;
        }

        public void ApplyTorque(Vector3 torque)
        {
            ApplyTorque(ref torque);
        }
        
        /// <summary>
        /// Will remove velocity from the object on all axis, and spin.
        /// </summary>
        public void ApplyDamping(float dt, double amount)
        {
            // Frame-rate independent decay: with amount 0.1 and dt 0.5, velocity is scaled by
            // 0.9^0.5, about 0.949. An amount above 1 gives a negative base, and a fractional
            // power of it returns NaN.
            LinearVelocity *= (float)Math.Pow(1 - amount, dt);
            AngularVelocity *= (float)Math.Pow(1 - amount, dt);
        }

        /// <summary>
        /// Clears all forces acting on the object.
        /// </summary>
        public void ClearForces()
        {
            Forces = new Vector3();
            Torques = new Vector3();
        }

        /// <summary>
        /// Clears all velocity acting on the object.
        /// </summary>
        public void ClearVelocities()
        {
            LinearVelocity = new Vector3();
            AngularVelocity = new Vector3();
        }

        #region XML Written methods
        
        /// <summary>
        /// Cancels out all linear impulse on an axis of direction.
        /// Ex: Gravity on a plane in all four directions X-, X+, Z-, Z+.
        /// Could be optimized if necessary.
        /// </summary>       
        public void CancelLinearVelocity(Vector3 direction)
        {
            // Removes the velocity component along the direction; this is exact only when the
            // direction is a unit vector.
            LinearVelocity -= direction * Vector3.Dot(LinearVelocity, direction);
        }

        public void AddPersistantForce(ref Vector3 force)
        {
            PersistantForce += force;
        }

        public void ApplyPersistantForces()
        {
            // Persistent force is added unscaled, unlike ApplyDirectionalForce; call this once per
            // step after ClearForces.
            Forces += PersistantForce;
        }

        #endregion

        public Vector3 VelocityAtWorldPoint(ref Vector3 point)
        {
            // Point velocity is v + w × r, where r is measured from the body's position.
            return LinearVelocity + Vector3.Cross(AngularVelocity, point - Position);
        }

        public void Reset()
        {
            // Scale and the world matrix are left as they are; call RefreshWorldTransform
            // afterwards to match the reset pose.
            ClearForces();
            ClearVelocities();

            Position = Vector3.Zero;
            Rotation = Quaternion.Identity;
        }
    }
}
