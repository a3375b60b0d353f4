/*
 * Advances each enabled rigid body once per frame. Gravity, when the body is affected by it, and
 * persistent forces are added first. Then velocities are integrated and capped, and the new
 * velocities move and rotate the body and refresh its world transform. ClearForces ends the step,
 * which lasts the elapsed seconds times TimeFactor.
 */
using System;
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Physics
{
    public class DynamicsSimulationManager : Manager<ISimulatable>
    {
        public Setting<float> TimeFactor = new Setting<float>(1);

        Vector3 gravityDirection = new Vector3(0, -1, 0);
        /// <summary>
        /// Gravity is passed as a force, not an acceleration, through the same
        /// ApplyDirectionalForce as other forces.
        /// </summary>
        float gravityStrength = 9.82f;

        public DynamicsSimulationManager(GameManager game) : base(game) { }

        public override void Initialize()
        {
            SettingsManager.Instance.RegisterSetting("SimulationTimeFactor", TimeFactor);
        }

        public override void Update(GameTime time)
        {
            // Call base to update all components
            base.Update(time);

            // A 16 ms frame with TimeFactor 0.5 gives dt = 0.008 s, while forces stay the same, so
            // motion slows.
            double dt = time.ElapsedGameTime.TotalSeconds * (float)TimeFactor;
            RigidBodyState bodyState;
            foreach (var sim in entities)
            {
                if (!sim.Enabled) continue;
                bodyState = sim.BodyState;
                if (bodyState.AffectedByGravity)
                    bodyState.ApplyDirectionalForce( gravityDirection * gravityStrength);
                bodyState.ApplyPersistantForces();
                // Velocity is integrated before position, so the new velocity already moves the
                // body this step.
                IntegrateVelocity(ref bodyState, (float)dt);

                IntegratePosition(ref bodyState, (float)dt);
                bodyState.ClearForces();
            }
            
        }

        protected void IntegrateVelocity(ref RigidBodyState body, float dt)
        {
            // Records the velocity from before this step's change, but only while the body is not
            // still.
            if(!body.IsStill)
                body.LastPositiveLinearVelocity = body.LinearVelocity;

            body.AngularVelocity += body.InverseInertia * body.Torques * dt;
            // With InverseMass 0.5, Forces (0, -9.82, 0) and dt 0.1, this adds (0, -0.491, 0) to
            // LinearVelocity.
            body.LinearVelocity += body.InverseMass * body.Forces * dt;
            

            float mag = body.LinearVelocity.Length();
            float maxV = body.MaxLinearVelocity;
            // Scaling by maxV / mag keeps the direction: a speed of 20 with a cap of 10 halves
            // each component.
            if (mag > maxV)  // cap linear velocity.
                Vector3.Multiply(ref body.LinearVelocity, maxV / mag, out body.LinearVelocity);

            
        }

        protected void IntegratePosition(ref RigidBodyState body, float dt)
        {
            // Make a copy of angular velocity for later use in calculations.
            Vector3 tempAngularVelocity = body.AngularVelocity;
            
            // Apply new velocities...
            
            body.Position += body.LinearVelocity * dt; 

            // Applies the quaternion derivative 0.5 · ω · q, with ω as a pure quaternion; the sum
            // drifts off unit length, which the normalization below undoes.
            body.Rotation += new Quaternion(tempAngularVelocity.X, tempAngularVelocity.Y, tempAngularVelocity.Z, 0) * body.Rotation * 0.5f * dt; 

            //Normalize quaternion (keeps values between (-1;1))
            if(body.Rotation != new Quaternion(0,0,0,0))
                Quaternion.Normalize(ref body.Rotation,out body.Rotation);


            body.RefreshWorldTransform();
        }

        /// <summary>
        /// Reaches every body, enabled or not, while Update integrates only the enabled ones.
        /// </summary>
        public void ApplyDirectionalForce(Vector3 force)
        {
            foreach (ISimulatable simulatable in entities)
                simulatable.BodyState.ApplyDirectionalForce(force);
        }
    }
}
