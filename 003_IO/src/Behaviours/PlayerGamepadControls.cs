/*
 * Maps one gamepad, chosen by the player's PlayerIndex, to events for that player: one stick
 * moves, the other aims, the triggers start and end attacks and throws, and the shoulder buttons
 * cycle weapons. The constructor adds the button bindings as fixed trigger children, and the two
 * stick reactors call MovePlayerEvent and AimRotate. Movement is sent as START_MOVEMENT deltas
 * against the last reading kept in currentThumbStickState. Update sends STOP_MOVEMENT once the
 * stick stops reporting. AimRotate sets a target angle and speed, which Update eases the
 * BodyRotation toward each frame while the player holds a weapon.
 */
using System;
using GameEngine.Behavior.Input;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using GameEngine.Behavior.Game;
using IO.Actors;

namespace IO.Behaviours
{
    public class PlayerGamepadControls : Parallel
    {
        public IOPlayer player;
        public Setting<float> AimSensitivity = new Setting<float>(0.1f);

        protected bool attacking = false;
        protected bool throwing = false;
        /// <summary>
        /// Holds the last movement reading after the Z flip, with X in X and the flipped Z in Y.
        /// Zero means no movement push is currently held.
        /// </summary>
        private Vector2 currentThumbStickState = Vector2.Zero;

        private int index;
        BodyRotation bodyRotation;
        /// <summary>
        /// targetRotation is the angle that AimRotate last computed, and rotationSpeed is the
        /// length of that aim reading. Both keep their values until the next aim event, so Update
        /// keeps easing toward the same target.
        /// </summary>
        private float targetRotation;
        private float rotationSpeed;

        /// <summary>
        /// Constructor for the player controls.
        /// </summary>
        public PlayerGamepadControls(IOPlayer player)
        {
            this.player = player;
            // Every binding below uses this index, so only this player's pad can drive this
            // player.
            this.index = (int)player.PlayerIndex;
            // May be null when the player has no BodyRotation behaviour; Update and AimRotate
            // check for that.
            bodyRotation = (BodyRotation)player.Behavior.AccessBehavior<BodyRotation>();
            //Movement
            this.Add(new InputParameterEventReactor<VectorArgument>(new ThumbStickEvent(index, true), MovePlayerEvent));
            //Aim
            this.Add(new InputParameterEventReactor<VectorArgument>(new ThumbStickEvent(index, false), AimRotate));

            //Attacking
            this.Add(new InputTriggerEvent<GamePadButtonEvent>(
                new GamePadButtonEvent(Buttons.RightTrigger, false, index),
                new EventManager.TriggerInfo("START_ATTACK", new AttackArgs()
                    {
                        WeaponCarrierID = player.ID
                    }))
            );
            // This pair of bindings sends START_ATTACK with the false argument and END_ATTACK with
            // the true argument, and the throw pair below follows the same pattern, so each start
            // has a matching end event.
            this.Add(new InputTriggerEvent<GamePadButtonEvent>(
                new GamePadButtonEvent(Buttons.RightTrigger, true, index),
                new EventManager.TriggerInfo("END_ATTACK", new AttackArgs()
                    {
                        WeaponCarrierID = player.ID
                    }))
            );

            //Throwing
            this.Add(new InputTriggerEvent<GamePadButtonEvent>(
                    new GamePadButtonEvent(Buttons.LeftTrigger, false, index),
                    new EventManager.TriggerInfo("START_THROW", new ThrowArgs()
                    {
                        EntityID = player.ID
                    }))
                );
            this.Add(new InputTriggerEvent<GamePadButtonEvent>(
                    new GamePadButtonEvent(Buttons.LeftTrigger, true, index),
                    new EventManager.TriggerInfo("END_THROW", new ThrowArgs()
                    {
                        EntityID = player.ID
                    }))
                );

            //Changing weapons
            this.Add(
                new InputTriggerEvent<GamePadButtonEvent>(
                    new GamePadButtonEvent(Buttons.RightShoulder, true, index),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID){CycleForward = true})));
            // Each shoulder event sends one CHANGE_WEAPON, with CycleForward for the right
            // shoulder and CycleBackward for the left.
            this.Add(
                new InputTriggerEvent<GamePadButtonEvent>(
                    new GamePadButtonEvent(Buttons.LeftShoulder, true, index),
                    new EventManager.TriggerInfo("CHANGE_WEAPON", new ChangeWeaponArgs(player.ID){CycleBackward = true})));
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            var currentWeapon = player.ActiveWeapon;

            if (currentWeapon != null)
            {
                // The blend factor scales with stick deflection. For example, with current 0,
                // target 1.0 and full deflection 1, the factor is 0.1, so the rotation becomes 0.1
                // and then 0.19 on the next frame, approaching the target without overshooting.
                if (bodyRotation != null)
                    bodyRotation.CurrentRotation = MathHelper.Lerp(bodyRotation.CurrentRotation, targetRotation, rotationSpeed * 0.1f);
            }

            // A START holds until its STOP: the stick back at rest stops its last push.
            if (currentThumbStickState != Vector2.Zero && !Game.InputManager.CheckForEvent(new ThumbStickEvent(index, true)))
            {
                // The check above guarantees a non-zero vector, so Normalize has a length to work
                // with. STOP carries the last stored direction in the same flipped-Z form that
                // START used. The reading is cleared afterwards so STOP is sent only once.
                EventManager.Instance.TriggerEvent("STOP_MOVEMENT", new MovementArgs(player.ID, Vector3.Normalize(new Vector3(currentThumbStickState.X, 0, currentThumbStickState.Y))));
                currentThumbStickState = Vector2.Zero;
            }

            return base.Update(gameTime);
        }

        /// <summary>
        /// Move the player when the ThumbStick triggers an event.
        /// </summary>
        protected NodeStatus MovePlayerEvent(VectorArgument argument, GameTime time)
        {
            Vector3 _angle = new Vector3(argument.xDiff, 0, argument.yDiff);
            // Z takes the negated Y reading. For example, a stick reading of (0.5, 1) becomes
            // (0.5, 0, -1).
            _angle.Z = _angle.Z * -1;

            // Only the change since the last reading is started, so the held force follows the stick.
            EventManager.Instance.TriggerEvent("START_MOVEMENT", new MovementArgs(player.ID, _angle - new Vector3(currentThumbStickState.X, 0, currentThumbStickState.Y)));
            // The reading is stored after sending, so the next call's delta is taken against it.
            // For example, a stored (0.5, -1) followed by a new angle of (0.5, 0, -0.5) sends (0,
            // 0, 0.5).
            currentThumbStickState = new Vector2(_angle.X, _angle.Z);

            return NodeStatus.TaskSucceeded;
        }

        /// <summary>
        /// Rotate the player when the shooter event
        /// is triggered.
        /// </summary>
        public NodeStatus AimRotate(VectorArgument argument, GameTime time)
        {
            //find the new vector for the sprite
            Vector2 positionOne = new Vector2(argument.xDiff, -argument.yDiff);
            Vector2 angle = Vector2.Normalize(positionOne);

            //Calculate the target rotation
            Vector2 ang = -Vector2.UnitY;

            targetRotation = ang.SignedAngle(ref angle, ref ang);
            // Stick deflection sets the turn rate used in Update, so a half-pushed stick turns the
            // body half as fast. Both values are stored even when the player has no BodyRotation.
            rotationSpeed = positionOne.Length();
            if (bodyRotation == null)
                return NodeStatus.TaskSucceeded;

            float PI_DIVIDED_BY_TWO = (float)(Math.PI / 2);

            //Magic solution for rotation fixing
            if (bodyRotation.CurrentRotation > PI_DIVIDED_BY_TWO && targetRotation < -PI_DIVIDED_BY_TWO)
            {
                // Above pi/2 and below -pi/2, the current angle and the target sit on opposite
                // sides of the +/-pi seam. Moving the current angle by 2pi makes the lerp in
                // Update take the short way round. For example, current 3.0 and target -3.0 give a
                // current of about -3.28, a gap of 0.28 instead of 6.
                bodyRotation.CurrentRotation -= MathHelper.TwoPi;
            }
            else if (bodyRotation.CurrentRotation < -PI_DIVIDED_BY_TWO && targetRotation > PI_DIVIDED_BY_TWO)
            {
                // This is the mirror case. For example, current -3.0 and target 3.0 give a current
                // of about 3.28, so the blend again crosses only the short gap.
                bodyRotation.CurrentRotation += MathHelper.TwoPi;
            }

            return NodeStatus.TaskSucceeded;
        }
    } 
}
