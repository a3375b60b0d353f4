/*
 * Turns a player's upper body and legs toward an aim angle that arrives through events.
 * OnAimChanged adds each turn to currentRotation. Every Update then refreshes the nearest enemy
 * ahead of the weapon, rebuilds the aim vector and the spine and pelvis offsets, and applies them
 * to the "Spine1" and "Pelvis" bones. The aim is written to the active weapon, and RecalculateLegs
 * reads it, so aim has to be computed first. WorldRotateToAim moves the accumulated angle into the
 * body's world rotation.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using GameEngine.Entities.Scene;

using GameEngine.Core;
using IO.Entities;
using GameEngine.Scene;
using IO.Actors;
using GameEngine.Behavior;
using GameEngine.Graphics;

namespace IO.Behaviours
{
    public class BodyRotation : EntityBehavior<IOPlayer>
    {
        // Matrix from parent to current transform
        private Matrix       spineTransform = Matrix.Identity, legTransform = Matrix.Identity;

        // Used to determine the rotation of the body
        private Vector3      initialDirection = Vector3.Forward, aim = Vector3.Forward; 
        
        /// <summary>
        /// nearestEnemyAimRadius is π/4 / 1.5 = π/6, so only enemies within 30° of the aim qualify;
        /// the refresh time is 500 milliseconds.
        /// </summary>
        private float        currentRotation = 0, nearestEnemyRefreshTimer = 0, nearestEnemyRefreshTime = 500f, nearestEnemyAimRadius = MathHelper.PiOver4 / 1.5f;
        public float CurrentRotation { get { return currentRotation; } set { currentRotation = value; } }
        /// <summary>
        /// The constructor replaces this with the caller's list, so enemies the caller adds or
        /// removes are seen at the next scan.
        /// </summary>
        protected List<IOEnemy> enemies = new List<IOEnemy>();

        private SkeletonBone spine, pelvis;

        // Visualize direction used to rotate the body
        private SceneLine    XzAimLine, aimLine, nearestEnemyLine;
        private IOEnemy nearestEnemy;
        private Vector2 nearestEnemyDirectionXZ;
        private StaticActor  nearestEnemySphere;

        private IWeapon      activeWeapon;
        private AnimateOnMovement<IOPlayer> movementAnimationBehavior;

        /// <summary>
        /// Update uses spine and pelvis without a null check, so the skeleton must contain both
        /// bones.
        /// </summary>
        public BodyRotation(IOPlayer player, string eventName, List<IOEnemy> activeEnemies)
            : base(player)
        {
            BehaviorNode.Game.EventManager.RegisterListener<AimRotateArgs>(eventName, OnAimChanged);

            spine = (from b in entity.Bones
                     where b.Name == "Spine1"
                     select b).FirstOrDefault();

            pelvis = (from b in entity.Bones
                     where b.Name == "Pelvis"
                     select b).FirstOrDefault();

            XzAimLine = new SceneLine { Color = Color.Blue, Thickness = 0.2f };
            aimLine = new SceneLine { Color = Color.Red, Thickness = 0.2f};
            nearestEnemyLine = new SceneLine { Color = Color.Green, Thickness = 0.2f};

            nearestEnemySphere = ((InevitableOutcome)BehaviorNode.Game).CreateSphereActor(Color.Violet, 10);
            nearestEnemySphere.Enabled = false;

            enemies = activeEnemies;
        }
        public void OnAimChanged(AimRotateArgs args)
        {
            // Avoid aiming when it is not required...
            if (!entity.Enabled || 
                entity.Health <= 0 || 
                args.EntityID != entity.ID)
                return;

            // Example: 6.0 plus an Amount of 0.5 gives 6.5, which becomes 6.5 % 2π ≈ 0.217. C#'s %
            // keeps the dividend's sign, so the angle stays strictly between -2π and 2π.
            currentRotation += args.Amount;

            if (currentRotation > 0)
                currentRotation = currentRotation % (MathHelper.TwoPi);
            else if (currentRotation < 0)
                currentRotation = currentRotation % (-MathHelper.TwoPi);

            RecalculateAim();
        }

        /// <summary>
        /// Acos of the dot product lies in 0..π, so the first test selects moves more than 135°
        /// away from the aim. In that case the walk plays backwards and the direction is flipped so
        /// the pelvis faces the aim side. Example: aim (0,0,-1) and motion (0,0,1) give angle π, so
        /// Backwards is set and the legs turn to (0,0,-1). This needs movementAnimationBehavior,
        /// which Update fetches before calling it.
        /// </summary>
        protected void RecalculateLegs()
        {
            float angle;
            var direction = entity.BodyState.Direction;
            direction.Y = 0;
            direction.Normalize();

            Vector3.Dot(ref aim, ref direction, out angle);
            angle = (float)System.Math.Acos(angle);
            if (angle > (MathHelper.PiOver4) + (MathHelper.PiOver2) || angle < -(MathHelper.PiOver4) - (MathHelper.PiOver2))
            {

                movementAnimationBehavior.Backwards = true;
                direction = -direction;
            }
            else
            {
                movementAnimationBehavior.Backwards = false;
            }
            GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref initialDirection, ref direction, out legTransform);


        }

        /// <summary>
        /// Works in the XZ plane from the weapon's position. A candidate replaces the current best
        /// only if it is within nearestEnemyAimRadius and closer in both angle and squared
        /// distance, so list order matters: A at 10° and distance² 100, followed by B at 5° and
        /// 400, keeps A. Enabled and Health are not checked here, and nearestEnemy ends null when
        /// nothing qualifies.
        /// </summary>
        private void DetermineNearestEnemy()
        {
            if (activeWeapon == null)
                return;

            var wPos = activeWeapon.BodyState.Position;
            var forward = new Vector2(aim.X, aim.Z);
            forward.Normalize();

            var wPos2 = new Vector2(wPos.X, wPos.Z);
            nearestEnemy = null;
            var nearestAngle = float.MaxValue;
            nearestEnemyDirectionXZ = default(Vector2);
            var nearestMag = float.MaxValue;

            if (enemies != null && enemies.Count() > 0)
            {

            foreach (var enemy in enemies)
            {
                var newPos = enemy.Position + enemy.BoundingSphere.CenterOffset;
                var newPos2 = new Vector2(newPos.X, newPos.Z);
                Vector2 direction2;
                Vector2.Subtract(ref newPos2, ref wPos2, out direction2);
                direction2.Normalize();

                var mag2 = Vector2.DistanceSquared(wPos2, newPos2);
                float angle;
                Vector2.Dot(ref forward, ref direction2, out angle);
                angle = (float)System.Math.Acos(angle);

                if (angle < nearestAngle && angle < nearestEnemyAimRadius && mag2 < nearestMag)
                {
                    nearestMag = mag2;
                    nearestEnemyDirectionXZ = direction2;
                    nearestAngle = angle;
                    nearestEnemy = enemy;
                }
            }

            }
        }

        private void RecalculateAim()
        {
            if (activeWeapon == null)
                return;

            var wPos = activeWeapon.BodyState.Position;
            var rotationX = entity.BodyState.Rotation.ToRotationMatrix();

            // Use the horizontal aim rotation to determine where the body should point
            Matrix rotY, xzAmount;
            var rotYAxis = Vector3.Up;
            // Negating the angle turns forward (0,0,-1) toward +X: currentRotation π/2 gives
            // (1,0,0) before the body rotation, which XNA's row-vector product applies second.
            Matrix.CreateFromAxisAngle(ref rotYAxis, -currentRotation, out rotY);
            Matrix.Multiply(ref rotY, ref rotationX, out xzAmount);
            Vector3.Transform(ref initialDirection, ref xzAmount, out aim);
            aim.Normalize();

            // Only the pitch follows the enemy; the yaw still comes from currentRotation. Example
            // with a flat aim and nearest.Y = 0.5: aim.Y becomes 0.5/√1.25 ≈ 0.447, and the spine
            // pitches by asin(0.5) − asin(0.447) ≈ 0.06 rad.
            if (nearestEnemy != null)
            {
                var enemyCenter = nearestEnemy.Position + nearestEnemy.BoundingSphere.CenterOffset;
                Vector3 nearest;
                Vector3.Subtract(ref enemyCenter, ref wPos, out nearest);
                nearest.Normalize();

                aim.Y = nearest.Y;
                aim.Normalize();
                var angle = (float)System.Math.Asin(aim.Y);
                var angle2 = (float)System.Math.Asin(nearest.Y);

                Matrix rotation2;
                var rotationAngle = angle2 - angle;
                Matrix.CreateRotationX(rotationAngle, out rotation2);
                spineTransform = rotation2 * rotY;

            }
            else
            {
                spineTransform = rotY;
            }

            activeWeapon.AimDirection = aim;

        }

        public override NodeStatus Update(GameTime time)
        {
            activeWeapon = entity.ActiveWeapon;
            if(movementAnimationBehavior == null)
            movementAnimationBehavior = entity.Behavior.AccessBehavior<AnimateOnMovement<IOPlayer>>();

            // ElapsedGameTime.Milliseconds is the millisecond part of the frame time, for example
            // 16 for a 16.7 ms frame. The scan reruns at once when the target is lost, disabled or
            // dead, so it runs every frame while there is no target.
            nearestEnemyRefreshTimer += time.ElapsedGameTime.Milliseconds;
            if (nearestEnemy == null || nearestEnemy.Enabled == false || 
                nearestEnemy.Health <= 0 || nearestEnemyRefreshTimer >= nearestEnemyRefreshTime)
            {
                DetermineNearestEnemy();
                nearestEnemyRefreshTimer = 0;
            }

            // Aim is rebuilt every frame, not only on aim events, so it follows the body's
            // rotation and the refreshed target. The legs come after because they read aim.
            RecalculateAim();

            RecalculateLegs();

            spine.LerpOffsetRotation(ref spineTransform, 0.1f);
            pelvis.SetOffsetTransform(ref legTransform);

            return NodeStatus.Running;
        }

        public override void Draw()
        {
        }

        /// <summary>
        /// Uses the same rotY × body rotation product as RecalculateAim for the new rotation and
        /// then zeroes currentRotation. The world aim therefore stays unchanged while the body
        /// turns to face it. The player must carry a BodyRotation behaviour.
        /// </summary>
        public static NodeStatus WorldRotateToAim(IOPlayer entity, GameTime gametime)
        {
            var bodyRotation = entity.Behavior.AccessBehavior<BodyRotation>();
            bodyRotation.spine.ClearTransformation();
            bodyRotation.pelvis.ClearTransformation();
            // Always rotate by the currentRotation
            Matrix rotY;
            var rotYAxis = Vector3.Up;
            Matrix.CreateFromAxisAngle(ref rotYAxis, -bodyRotation.currentRotation, out rotY);
            entity.BodyState.Rotation = Quaternion.CreateFromRotationMatrix(rotY * entity.BodyState.Rotation.ToRotationMatrix());
            bodyRotation.currentRotation = 0;

            return NodeStatus.Success;
        }
    }
}
