/*
 * Holds one behaviour state of an enemy and applies it to the enemy's physics body each frame. The
 * state covers movement, facing, jumping, turn-around and mode-trigger settings, plus per-instance
 * timers and hit rectangles. Update runs the frame in this order: collision group, velocity clamp,
 * facing, a timed glide, movement by force or by direct position changes, jumps, turning at ledges
 * or camera-relative limits, rebuilding rectangles through CheckCollisions, then touch effects on
 * the player. OnBodyCollision and OnWheelCollision are contact filters whose boolean result keeps
 * or drops a physics contact, and OnBodyCollision also switches modes by contact side.
 */
using Microsoft.Xna.Framework;
using System;
using FarseerPhysics.Dynamics;
using GameEngine.Dialogue;
namespace GameEngine.Enemies
{
    public partial class EnemyMode
    {
		/// <summary>
		/// Ray endpoints written by the ledge check in Update, in simulation units: the body
		/// position and a point ahead of and below it.
		/// </summary>
		public Vector2 enemyPosition;
		public Vector2 tilePosition;
		public string OnModeStartSound = "none";
		string id;
		public string ID
		{
			get { return id; }
			set { id = value; }
		}
		string animationName;
		public string AnimationName
		{
			get { return animationName; }
			set { animationName = value; }
		}
		bool loopAnimation;
		public bool LoopAnimation
		{
			get { return loopAnimation; }
			set { loopAnimation = value; }
		}
		float xSpeed;
		public float XSpeed
		{
			get { return xSpeed; }
			set { xSpeed = value; }
		}
		float ySpeed;
		public float YSpeed
		{
			get { return ySpeed; }
			set { ySpeed = value; }
		}
		float xSpeedMax;
		public float XSpeedMax
		{
			get { return xSpeedMax; }
			set { xSpeedMax = value; }
		}
		float ySpeedMax;
		public float YSpeedMax
		{
			get { return ySpeedMax; }
			set { ySpeedMax = value; }
		}
		bool hasGravity;
		public bool HasGravity
		{
			get { return hasGravity; }
			set { hasGravity = value; }
		}
		/// <summary>
		/// Picks the body's collision group in Update (5 when true, 4 when false). When false, the
		/// middle rectangle also deals touch damage, and OnBodyCollision lets group-10 contacts
		/// pass through.
		/// </summary>
		public bool ActAsCollisionTile = true;
		public bool XReverseOnCollision = false;
		public bool XReverseAtEdge = false;
		public bool XReverseOnHitRad = false;
		public bool XReverseOnDamage = false;
		public bool XReverseAtScreenEdge = false;
		public bool YReverseOnCollision = false;
		public bool YReverseAtEdge = false;
		public bool YReverseOnHitRad = false;
		public bool YReverseOnDamage = false;
		public bool YReverseAtScreenEdge = false;
		public bool XFollowRad = false;
		public bool YFollowRad = false;
		/// <summary>
		/// JumpTime is the running timer measured against JumpInterval, and JumpForce is the
		/// impulse size; jumping needs both interval and force above zero.
		/// </summary>
		public int JumpInterval = 0;
		public int JumpTime = 0;
		public float JumpForce = 0;
		/// <summary>
		/// Sine motion runs on an axis only when both its period and radius are above zero; the
		/// period divides the elapsed milliseconds before cos or sin is taken.
		/// </summary>
		public float XSinPeriod = 0;
		public float XSinRadius = 0;
		public float YSinPeriod = 0;
		public float YSinRadius = 0;
		/// <summary>
		/// Glide target in camera-relative display units; -1 keeps that axis at its current value,
		/// and the glide only starts when at least one of the two is above zero.
		/// </summary>
		public short MoveToX = -1;
		public short MoveToY = -1;
		/// <summary>
		/// MoveToTime counts up to this duration and is not reset in this class after the glide
		/// ends, so one instance glides once; Clone starts the copy at zero.
		/// </summary>
		public int MoveToMilliseconds = 1000;
		public int MoveToTime = 0;
		public string MoveToDoneMode = string.Empty;
		/// <summary>
		/// Zero means not yet captured: on the first glide frame Update fills both from the body's
		/// camera-relative display position.
		/// </summary>
		public Vector2 MoveToStart = Vector2.Zero;
		public Vector2 MoveToTarget = Vector2.Zero;
		
		public bool ResetCounters = false;
		public bool AlwaysFaceRad = false;
		public bool TurnAwayFromRad = false;
		public bool IsLightSource = false;
		public bool AlwaysFaceLeft = false;
		public bool AlwaysFaceRight = false;
		public bool IgnoreWorldCollisions = false;
		/// <summary>
		/// Set by CheckCollisions; Update reads it for the follower step before calling
		/// CheckCollisions, so that read sees the previous frame's value.
		/// </summary>
		public bool touchingRad = false;
		/// <summary>
		/// Mode triggers hold a mode ID or "none". Those read in this class (OnHitRad, the
		/// OnCollision sides and MoveToDoneMode) are skipped when empty or equal to NONE in any
		/// letter case.
		/// </summary>
		public string OnDamaged = "none";
		public string OnHitRad = "none";
		public string OnHitByRad = "none";
		public string OnAnimationEnded = "none";
		public string AfterXMilliseconds = "none";
		public int AfterXMillisecondsValue = 0;
		public string OnHitPointPercent = "none";
		public short OnHitPointPercentValue = 0;
		public string OnXPixelsFromRad = "none";
		public bool OnXPixelsFromRadFront = true;
		public bool OnXPixelsFromRadBack = true;
		public bool OnYPixelsFromRadAbove = true;
		public bool OnYPixelsFromRadBelow = true;
		public bool OnXPixelsAwayRadFront = true;
		public bool OnXPixelsAwayRadBack = true;
		public bool OnYPixelsAwayRadAbove = true;
		public bool OnYPixelsAwayRadBelow = true;
		public int OnXPixelsFromRadValue = 0;
		public string OnYPixelsFromRad = "none";
		public int OnYPixelsFromRadValue = 0;
		public string OnXPixelsAwayRad = "none";
		public int OnXPixelsAwayRadValue = 0;
		public string OnYPixelsAwayRad = "none";
		public int OnYPixelsAwayRadValue = 0;
		public string SpawnAfterXMilliseconds = "none";
		public short SpawnAfterXMillisecondsValue = 0;
		public string SpawnAfterXMillisecondsDirection = "same";
		public short SpawnAfterXMillisecondsX = 0;
		public short SpawnAfterXMillisecondsY = 0;
		public short SpawnAfterXMillisecondsOffsetX = 0;
		public short SpawnAfterXMillisecondsOffsetY = 0;
		public string SpawnAfterXMillisecondsSound = "none";
		public string OnCondition = "none";
		public string OnConditionCounter = "none";
		public string OnConditionOperator = "none";
		public short OnConditionValue = 0;
		public string OnCollisionTop = "none";
		public string OnCollisionBottom = "none";
		public string OnCollisionLeft = "none";
		public string OnCollisionRight = "none";

		/// <summary>
		/// Phase clock shared by both sine motions; when both axes are on, it advances twice per
		/// frame, once in each block.
		/// </summary>
		public int sinTime = 0;
		/// <summary>
		/// Milliseconds of drain contact since the last drain tick; it only advances while the
		/// player is touching a damaging rectangle.
		/// </summary>
		int dpsTime = 0;
		bool moved = false;
		public EnemyVulnerability Vulnerability = EnemyVulnerability.vulnerable;
		/// <summary>
		/// Hit rectangles rebuilt by CheckCollisions on every Update that gets past the
		/// dead-animation check; radRect is the player's box in the same space.
		/// </summary>
		public Rectangle enemyRectMiddle = new Rectangle();
		public Rectangle enemyRectTop = new Rectangle();
		public Rectangle enemyRectTopTouch = new Rectangle();
		public Rectangle enemyRectBottom = new Rectangle();
		public Rectangle enemyRectFront = new Rectangle();
		public Rectangle enemyRectBack = new Rectangle();
		public Rectangle radRect = new Rectangle();
		/// <summary>
		/// Cooldown for collision reactions. Update adds elapsed milliseconds, and OnBodyCollision
		/// triggers side modes or reverses only once this reaches collisionTimeTotal (150),
		/// resetting it to zero on a reversal.
		/// </summary>
		int collisionTime = 0;
		int collisionTimeTotal = 150;
		/// <summary>
		/// Limits the delayed low-health dialogue to one scheduling per mode instance; Clone does
		/// not copy it.
		/// </summary>
		bool lowHealthDialogueScheduled = false;
		/// <summary>
		/// Copies the configuration into a new instance. MoveToTime is forced to zero, and
		/// MoveToStart, MoveToTarget, sinTime, dpsTime, collisionTime, touchingRad and the
		/// scheduling flag keep their defaults; JumpTime is copied as it stands.
		/// </summary>
		public EnemyMode Clone()
        {
			return new EnemyMode
			{
				OnModeStartSound = this.OnModeStartSound,
				IsLightSource=this.IsLightSource,
				IgnoreWorldCollisions=this.IgnoreWorldCollisions,
				AnimationName=this.AnimationName,
				ActAsCollisionTile=this.ActAsCollisionTile,
				AfterXMilliseconds=this.AfterXMilliseconds,
				AfterXMillisecondsValue=this.AfterXMillisecondsValue,
				AlwaysFaceRad=this.AlwaysFaceRad,
				TurnAwayFromRad=this.TurnAwayFromRad,
				AlwaysFaceLeft=this.AlwaysFaceLeft,
				AlwaysFaceRight=this.AlwaysFaceRight,
				HasGravity=this.HasGravity,
				ID=this.ID,
				JumpForce=this.JumpForce,
				JumpInterval=this.JumpInterval,
				JumpTime=this.JumpTime,
				LoopAnimation=this.LoopAnimation,
				OnAnimationEnded=this.OnAnimationEnded,
				OnCollisionBottom=this.OnCollisionBottom,
				OnCollisionLeft=this.OnCollisionLeft,
				OnCollisionRight=this.OnCollisionRight,
				OnCollisionTop=this.OnCollisionTop,
				OnCondition=this.OnCondition,
				OnConditionCounter=this.OnConditionCounter,
				OnConditionOperator=this.OnConditionOperator,
				OnConditionValue=this.OnConditionValue,
				OnDamaged=this.OnDamaged,
				OnHitByRad=this.OnHitByRad,
				OnHitPointPercent=this.OnHitPointPercent,
				OnHitPointPercentValue=this.OnHitPointPercentValue,
				OnHitRad = this.OnHitRad,
				OnXPixelsAwayRad=this.OnXPixelsAwayRad,
				OnXPixelsAwayRadValue=this.OnXPixelsAwayRadValue,
				OnXPixelsFromRad=this.OnXPixelsFromRad,
				OnXPixelsFromRadValue=this.OnXPixelsFromRadValue,
				OnYPixelsAwayRad=this.OnYPixelsAwayRad,
				OnYPixelsAwayRadValue=this.OnYPixelsAwayRadValue,
				OnYPixelsFromRad=this.OnYPixelsFromRad,
				OnYPixelsFromRadValue=this.OnYPixelsFromRadValue,
				ResetCounters=this.ResetCounters,
				SpawnAfterXMilliseconds=this.SpawnAfterXMilliseconds,
				SpawnAfterXMillisecondsDirection=this.SpawnAfterXMillisecondsDirection,
				SpawnAfterXMillisecondsOffsetX=this.SpawnAfterXMillisecondsOffsetX,
				SpawnAfterXMillisecondsOffsetY=this.SpawnAfterXMillisecondsOffsetY,
				SpawnAfterXMillisecondsSound=this.SpawnAfterXMillisecondsSound,
				SpawnAfterXMillisecondsValue=this.SpawnAfterXMillisecondsValue,
				SpawnAfterXMillisecondsX=this.SpawnAfterXMillisecondsX,
				SpawnAfterXMillisecondsY=this.SpawnAfterXMillisecondsY,
				Vulnerability=this.Vulnerability,
				XFollowRad=this.XFollowRad,
				XReverseAtEdge=this.XReverseAtEdge,
				XReverseAtScreenEdge=this.XReverseAtScreenEdge,
				XReverseOnCollision=this.XReverseOnCollision,
				XReverseOnDamage=this.XReverseOnDamage,
				XReverseOnHitRad=this.XReverseOnHitRad,
				YReverseAtEdge=this.YReverseAtEdge,
				YReverseAtScreenEdge=this.YReverseAtScreenEdge,
				YReverseOnCollision=this.YReverseOnCollision,
				YReverseOnDamage=this.YReverseOnDamage,
				YReverseOnHitRad=this.YReverseOnHitRad,
				XSinPeriod=this.XSinPeriod,
				XSinRadius=this.XSinRadius,
				XSpeed=this.XSpeed,
				XSpeedMax=this.XSpeedMax,
				YFollowRad=this.YFollowRad,
				YSinPeriod=this.YSinPeriod,
				YSinRadius=this.YSinRadius,
				YSpeed=this.YSpeed,
				YSpeedMax=this.YSpeedMax,

				MoveToX=this.MoveToX,
				MoveToY=this.MoveToY,
				MoveToTime=0,
				MoveToMilliseconds=this.MoveToMilliseconds,
				MoveToDoneMode=this.MoveToDoneMode,
				OnXPixelsFromRadFront=this.OnXPixelsFromRadFront,
				OnXPixelsFromRadBack=this.OnXPixelsFromRadBack,
				OnYPixelsFromRadAbove=this.OnYPixelsFromRadAbove,
				OnYPixelsFromRadBelow=this.OnYPixelsFromRadBelow,
				OnXPixelsAwayRadFront=this.OnXPixelsAwayRadFront,
				OnXPixelsAwayRadBack=this.OnXPixelsAwayRadBack,
				OnYPixelsAwayRadAbove=this.OnYPixelsAwayRadAbove,
				OnYPixelsAwayRadBelow=this.OnYPixelsAwayRadBelow
			};
        }
		/// <summary>
		/// Runs one frame of this mode and does nothing when gameTime is null. Later steps can
		/// overwrite earlier ones: fixed left or right facing overrides player-based facing, and
		/// the sine steps overwrite the position the speed step just set.
		/// </summary>
		public void Update(GameTime gameTime, Enemy enemy)
		{
			if (gameTime != null)
			{
				// For one named enemy whose mode-start low-health counter equals 5, this queues a
				// scheduler task with 15000 and a callback. The callback reads the enemy's current
				// mode when it runs and triggers the dialogue only if that mode's ID is not
				// givesUp.
				if(enemy.Name=="Deceivicon " && enemy.Counters["modestartlowhealthcount"]==5 && !lowHealthDialogueScheduled)
                {
					lowHealthDialogueScheduled = true;
					Scheduler.Tasks.Add(new Task(15000, () => 
					{
						if (enemy.Modes[enemy.CurrentModeIndex].ID != "givesUp")
						{
							DialogueHandler.TriggerDialogue("dialoguetext:106");
						}
					}));
				}

				// OnBodyCollision reads group 5 or 4 to tell solid enemies from pass-through ones;
				// checkpoints are then forced to 9999, which OnBodyCollision drops outright.
				if (ActAsCollisionTile)
                    enemy.body.CollisionGroup = 5;
                else
                    enemy.body.CollisionGroup = 4;
                if (enemy.IsCheckpoint)
                {
                    enemy.body.CollisionGroup = 9999;
                }
				collisionTime+= gameTime.ElapsedGameTime.Milliseconds;
				// Tile name under the enemy on the Entity layer, used only by the fish movement
				// rules below.
				string tile = MapHandler.GetTileNameByPosition("Entity", ConvertUnits.ToDisplayUnits(enemy.body.Position));
				// Handle max speed
				if (XSpeedMax > 0 && enemy.body.LinearVelocity.X > XSpeedMax)
                {
					// A max of zero or less disables the clamp; otherwise velocity is clipped
					// symmetrically, so XSpeedMax 3 turns -5 into -3 and leaves 2 alone. The
					// Vector2 is copied, edited and assigned back because LinearVelocity returns a
					// value.
					Vector2 v = enemy.body.LinearVelocity;
					v.X = XSpeedMax;
					enemy.body.LinearVelocity=v;
				}
                else if (XSpeedMax > 0 && enemy.body.LinearVelocity.X < -XSpeedMax)
                {
					Vector2 v = enemy.body.LinearVelocity;
					v.X = -XSpeedMax;
					enemy.body.LinearVelocity = v;
				}
				
				// The same symmetric clamp on Y.
				if (YSpeedMax > 0 && enemy.body.LinearVelocity.Y > YSpeedMax)
				{
					Vector2 v = enemy.body.LinearVelocity;
					v.Y = YSpeedMax; 
					enemy.body.LinearVelocity = v;
				}
				else if (YSpeedMax > 0 && enemy.body.LinearVelocity.Y < -YSpeedMax)
				{
					Vector2 v = enemy.body.LinearVelocity;
					v.Y = -YSpeedMax;                    
					enemy.body.LinearVelocity = v;
				}
				// Handle facing
				if (AlwaysFaceRad || XFollowRad)
				{
					// Direction is 1 when the player's body has the larger X, else -1; equal X
					// gives -1.
					if (enemy.body.Position.X < GameManager.player.body.Position.X)
						enemy.Direction = 1;
					else
						enemy.Direction = -1;
				}
				else if (TurnAwayFromRad)
				{
					// The reverse of the rule above.
					if (enemy.body.Position.X < GameManager.player.body.Position.X)
						enemy.Direction = -1;
					else
						enemy.Direction = 1;
				}
				// Fixed facing runs after the player-based rules, so it wins when both are set.
				if (AlwaysFaceLeft)
				{
					enemy.Direction = -1;
				}
				else if (AlwaysFaceRight)
				{
					enemy.Direction = 1;
				}
				// Timed glide: until MoveToTime passes MoveToMilliseconds, the body is placed
				// directly on a smoothed path instead of being moved by physics.
				if ((MoveToX > 0 || MoveToY > 0) && MoveToTime<=MoveToMilliseconds)
                {
					if(MoveToStart== Vector2.Zero)
					{
						// Start and target are kept relative to the camera; the camera position is
						// added back below, so the path follows the camera if it moves.
						int x = (int)ConvertUnits.ToDisplayUnits(enemy.body.Position.X) - (int)GameManager.camera.Position.X + enemy.OffsetX;
						int y= (int)ConvertUnits.ToDisplayUnits(enemy.body.Position.Y) - (int)GameManager.camera.Position.Y + enemy.OffsetY;
						MoveToStart = new Vector2(x,y);
                    }
					if (MoveToTarget == Vector2.Zero)
                    {
						int x = (int)ConvertUnits.ToDisplayUnits(enemy.body.Position.X) - (int)GameManager.camera.Position.X + enemy.OffsetX;
						int y = (int)ConvertUnits.ToDisplayUnits(enemy.body.Position.Y) - (int)GameManager.camera.Position.Y + enemy.OffsetY;
						// An axis left at -1 keeps the current coordinate, so MoveToX 400 with
						// MoveToY -1 glides horizontally only.
						if (MoveToX > -1)
							x = MoveToX;
						if (MoveToY > -1)
							y = MoveToY;
						MoveToTarget = new Vector2(x, y);
					}
					MoveToTime += gameTime.ElapsedGameTime.Milliseconds;
					// The elapsed fraction drives Vector2.SmoothStep, which eases in and out: with
					// 1000 ms total, 250 ms gives 0.15625 of the way and 500 ms gives exactly
					// half.
					Vector2 newPosition = Vector2.SmoothStep(MoveToStart, MoveToTarget, ((float)MoveToTime / (float)MoveToMilliseconds));
					newPosition.X=ConvertUnits.ToSimUnits(newPosition.X + (int)GameManager.camera.Position.X);
					newPosition.Y = ConvertUnits.ToSimUnits(newPosition.Y + (int)GameManager.camera.Position.Y);
					enemy.body.Position = newPosition;
					// Switches mode once the glide is complete, unless no follow-up mode is set.
					if (MoveToTime >= MoveToMilliseconds && !string.IsNullOrEmpty(MoveToDoneMode) && MoveToDoneMode.ToUpper()!="NONE")
                    {
						enemy.SetMode(MoveToDoneMode);
                    }
                }
				// A dead animation turns off gravity on the body for every enemy except one named
				// BROS in any case; an empty or null name counts as not BROS.
				if ((enemy.animationHelper.AnimationName.ToUpper() == "DEAD"
					&& string.IsNullOrEmpty(enemy.Name))
					|| (enemy.animationHelper.AnimationName.ToUpper() == "DEAD"
					&& !string.IsNullOrEmpty(enemy.Name)
					&& enemy.Name.ToUpper() != "BROS"))
				{
					enemy.body.IgnoreGravity = true;
				}
				// Movement, jumping, turning and touch effects all stop while the dead animation
				// plays.
				if (enemy.animationHelper.AnimationName.ToUpper() != "DEAD")
				{
					if (enemy.HasGravity)
					{
						// With gravity, the speeds act as a force each frame, and the clamp above
						// caps the resulting velocity on later frames.
						enemy.body.ApplyForce(new Vector2(XSpeed * enemy.Direction, YSpeed * enemy.YDirection));
						if (XSinPeriod > 0 && XSinRadius > 0)
						{
							Vector2 loc = enemy.body.Position;
							sinTime += gameTime.ElapsedGameTime.Milliseconds;
							// Overwrites X with a cosine offset around CenterX. The period divides
							// the time, so a full cycle takes 2π × XSinPeriod ms, about 628 ms for
							// a period of 100.
							loc.X = enemy.CenterX + ((float)Math.Cos(sinTime / XSinPeriod) * XSinRadius);
							enemy.body.Position = loc;
						}
						if (YSinPeriod > 0 && YSinRadius > 0)
						{
							Vector2 loc = enemy.body.Position;
							sinTime += gameTime.ElapsedGameTime.Milliseconds;
							loc.Y = enemy.CenterY + ((float)Math.Sin(sinTime / YSinPeriod) * YSinRadius);
							enemy.body.Position = loc;
						}
					}
					else
					{
						// Without gravity, the body is moved directly: XSpeed and YSpeed are
						// display units per frame, converted to simulation units and added to the
						// position, with no scaling by elapsed time.
						Vector2 loc = enemy.body.Position;
						if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name=="fish")
						{
							// The fish moves horizontally unless the tile name starts with either
							// listed prefix, in which case it moves only while the player is
							// swimming; the && binds before the ||.
							if (!tile.ToUpper().StartsWith("PLAYER:18") && !tile.ToUpper().StartsWith("PLAYER:17") || GameManager.player.Swimming)
							{
								loc.X += ConvertUnits.ToSimUnits(XSpeed * enemy.Direction);
							}
						}
                        else
                        {
							loc.X += ConvertUnits.ToSimUnits(XSpeed * enemy.Direction);
						}
						if(YFollowRad)
                        {
							// Vertical follow sets YDirection to 1 while the enemy is above the
							// player and to -1 otherwise, except that the fish gets 0 and holds
							// its height on tiles with those prefixes.
							if (enemy.body.Position.Y < GameManager.player.body.Position.Y)
							{
								enemy.YDirection = 1;
							}
							else
                            {
								if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name == "fish")
								{
									if (!tile.ToUpper().StartsWith("PLAYER:18") && !tile.ToUpper().StartsWith("PLAYER:17"))
									{
										enemy.YDirection = -1;
									}
									else
									{
										enemy.YDirection = 0;
									}
								}
								else
								{
									enemy.YDirection = -1;
								}
							}
						}
						// Uses the YDirection just chosen, so the vertical follow takes effect in
						// the same frame.
						loc.Y += ConvertUnits.ToSimUnits(YSpeed * enemy.YDirection);
						enemy.body.Position = loc;
						// Handle "follower" behavior by applying the same dYdX to the player, not allowing the player
						// to be "far away" on other modes
						if (touchingRad && enemy.CanMoveRad)
						{
							// Carries the player along by the enemy's per-frame step. The player's
							// body is woken first, and a grounded player still in a jump-fall or
							// jump-peak state is set to idle or tired idle.
							GameManager.player.body.Awake = true;
							Vector2 vRAD = GameManager.player.body.Position;
							if (GameManager.player.OnGround && (GameManager.player.activity.ToString().ToUpper().StartsWith("JUMP_FALL") || GameManager.player.activity.ToString().ToUpper().StartsWith("JUMP_PEAK")))
							{
								if (GameManager.player.IsTired)
								{
									GameManager.player.activity = animState.tired_idle;
								}
								else
								{
									GameManager.player.activity = animState.idle;
								}
							}
							vRAD.X += ConvertUnits.ToSimUnits(this.XSpeed * enemy.Direction);
							vRAD.Y += ConvertUnits.ToSimUnits(this.YSpeed * enemy.YDirection);
							GameManager.player.body.Position = vRAD;
						}
						if (XSinPeriod > 0 && XSinRadius > 0)
						{
							loc = enemy.body.Position;
							sinTime += gameTime.ElapsedGameTime.Milliseconds;
							loc.X = enemy.CenterX + ((float)Math.Cos(sinTime / XSinPeriod) * XSinRadius);
							enemy.body.Position = loc;
						}
						if (YSinPeriod > 0 && YSinRadius > 0)
						{
							loc = enemy.body.Position;
							sinTime += gameTime.ElapsedGameTime.Milliseconds;
							loc.Y = enemy.CenterY + ((float)Math.Sin(sinTime / YSinPeriod) * YSinRadius);
							enemy.body.Position = loc;
						}
					}
					// Handle jumping
					if (JumpInterval>0 && JumpForce>0)
					{
						// Each time the accumulated time reaches JumpInterval, the enemy gets an
						// upward impulse and jumpcount rises. The reset to 0 drops any overshoot:
						// at 17 ms frames and a 2000 ms interval, it fires at 2006 ms and the
						// extra 6 ms are lost.
						JumpTime += gameTime.ElapsedGameTime.Milliseconds;
                        if (JumpTime >= JumpInterval)
                        {
							enemy.Counters["jumpcount"]++;
							JumpTime = 0;
							Vector2 v = new Vector2();
							v.Y = (JumpForce * -1);
							enemy.body.ApplyLinearImpulse(v, enemy.body.Position);
                        }
                    }
					// Handle "hold formation at edge" behavior
					if (XReverseAtEdge)
					{
						// Ledge check: casts a ray to a point ahead of the body by half the width
						// plus 4 simulation units and below it by Height/2*4 converted. If the ray
						// meets no fixture, the enemy turns around and its velocities are cleared.
						enemyPosition = enemy.body.Position;
						tilePosition = enemy.body.Position;
						tilePosition.X += (ConvertUnits.ToSimUnits(enemy.Width / 2) + 4) * enemy.Direction;
						tilePosition.Y += ConvertUnits.ToSimUnits(enemy.Height / 2*4);
						bool hitFloor = false;
						// Returning the fraction clips the ray at each hit, and returning 0 ends
						// the cast.
						enemy.world.RayCast((fixture, point, normal, fraction) => {
							if (fixture != null)
							{
								hitFloor = true;
								return fraction;
							}
							return 0f;
						}, this.enemyPosition, this.tilePosition);
                        if (!hitFloor)
                        {
							enemy.Direction *= -1;
							enemy.body.Awake = true;
							enemy.body.ResetDynamics();
						}
					}
					if (XReverseAtScreenEdge)
					{
						// Turns around when moving left at or below 0, or moving right at or
						// beyond 1280, measured in display units from the camera. The direction
						// test stops an enemy that has already turned back from flipping again
						// while it is still out of range.
						int x = (int)ConvertUnits.ToDisplayUnits(enemy.body.Position.X) - (int)GameManager.camera.Position.X;
						if ((enemy.Direction == -1 && x <= 0))
						{
							enemy.Direction *= -1;
						}
                        else
                        {
                            if (enemy.Direction == 1 && x >= (1280))
                            {
								enemy.Direction *= -1;
							}
						}
					}
					if (YReverseAtScreenEdge)
					{
						// The same rule vertically, with limits 0 and 720.
						int y = (int)ConvertUnits.ToDisplayUnits(enemy.body.Position.Y) - (int)GameManager.camera.Position.Y;
						if ((enemy.YDirection == -1 && y <= 0))
						{
							enemy.YDirection *= -1;
						}
						else
						{
							if (enemy.YDirection == 1 && y >= 720)
							{
								enemy.YDirection *= -1;
							}
						}
					}
					// Rebuilds the rectangles and touchingRad before the checkpoint, name and
					// damage checks read them.
					CheckCollisions(enemy);
                    if (touchingRad && enemy.IsCheckpoint)
                    {
						GameManager.player.SetCheckpoint(enemy.Position);
                    }
					// Three specific names each raise their own GameManager flag on contact; the
					// Beam case tests only a copy of the top strip raised by 10.
					if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name == "Herr Metal Runaway")
                    {
						if (enemyRectFront.Intersects(radRect) || enemyRectBack.Intersects(radRect) || enemyRectTop.Intersects(radRect) || enemyRectBottom.Intersects(radRect) || enemyRectMiddle.Intersects(radRect))
						{
							GameManager.PlayerTouchedHerrMetalRunaway = true;
						}
					}
					else if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name == "Beam")
					{
						Rectangle intersect = new Rectangle(this.enemyRectTop.X, this.enemyRectTop.Y - 10, this.enemyRectTop.Width, this.enemyRectTop.Height);
						if (intersect.Intersects(radRect))
						{
							GameManager.PlayerTouchedWarsawBeam = true;
						}
					}
					else if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name == "warsawcheckpoint")
					{
						if (enemyRectFront.Intersects(radRect) || enemyRectBack.Intersects(radRect) || enemyRectTop.Intersects(radRect) || enemyRectBottom.Intersects(radRect) || enemyRectMiddle.Intersects(radRect))
						{
							GameManager.PlayerReachedWarsawCheckpoint = true;
						}
					}

					// A side strip deals damage only when the enemy's matching TouchDamage flag is
					// set, and the middle rectangle only for enemies that are not collision tiles.
					if (((enemyRectFront.Intersects(radRect) && enemy.TouchDamageFront)
						|| (enemyRectBack.Intersects(radRect) && enemy.TouchDamageBack)
						|| (enemyRectTop.Intersects(radRect) && enemy.TouchDamageTop)
						|| (enemyRectBottom.Intersects(radRect) && enemy.TouchDamageBottom)
						|| (!ActAsCollisionTile && enemyRectMiddle.Intersects(radRect))))
					{
						if (enemy.DieOnCollisionWithRad)
                        {
							enemy.Kill();
                        }
						// invulnerableignoreeverything skips every player effect below, though
						// DieOnCollisionWithRad has already killed the enemy.
						if (Vulnerability != EnemyVulnerability.invulnerableignoreeverything)
						{
							bool hitRad = true;
							if(!string.IsNullOrEmpty(enemy.Name) && enemy.Name.ToUpper()=="DEATH")
                            {
								GameManager.player.KillRad();
							}
							else if (enemy.DamagePoints > 0)
							{
								// A dash slide with a tile above kills a non-boss enemy instead of
								// hurting the player; hitRad stays true, so the hit counter and
								// OnHitRad still fire.
								if (GameManager.player.activity == animState.dash_slide && GameManager.player.TileAbove && !enemy.IsBoss)
								{
									enemy.Kill();
								}
								else
								{
									// The player's Damage result decides whether this touch counts
									// as a hit.
									hitRad = GameManager.player.Damage(enemy.DamagePoints);
									if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name.ToUpper() == "HAMMER")
                                    {
										GameManager.PlayerHitWithAHammer = true;
                                    }
									else if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name.ToUpper() == "SNAKE" && this.ID.ToUpper()=="WALKDOWN")
                                    {
										GameManager.PlayerTouchedWhiteSnake = true;
									}
								}
							}
							else if (enemy.DrainDamage > 0)
							{
								dpsTime += gameTime.ElapsedGameTime.Milliseconds;
								// The drain interval grows with the protective-case level as
								// interval + (interval × 0.075 × level)², truncated to int. For
								// example, an interval of 500 at level 2 gives 500 + 75², or 6125
								// ms between drains.
								int fireResistance=enemy.DrainDamageInterval + (int)Math.Pow((enemy.DrainDamageInterval*.075)*GameManager.PowerupAllocatedLevel_ProtectiveCase, 2);
								if (dpsTime >= fireResistance)
								{
									if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name.ToUpper() == "TRAINGAP")
                                    {
										GameManager.PlayerDiedFromNYCTrain = true;
                                    }
									else if (!string.IsNullOrEmpty(enemy.Name) && enemy.Name.ToUpper() == "TRAINEND")
									{
										GameManager.PlayerJumpedOffNYCTrain = true;
									}
									GameManager.player.Drain(enemy.DrainDamage);
									dpsTime = 0;
								}
							}
							// In the drain branch hitRad stays true on every frame of contact, so
							// hitradcount rises each frame and not only on drain ticks.
							if (hitRad)
							{
								enemy.Counters["hitradcount"]++;
								if (XReverseOnHitRad)
								{
									enemy.Direction *= -1;
								}
                                // The mode switch comes after the counter and the reversal.
                                if (!string.IsNullOrEmpty(OnHitRad.ToUpper()) && OnHitRad.ToUpper() != "NONE")
                                {
									enemy.SetMode(OnHitRad);
								}
							}
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds the hit strips and the player's box in one space: body position times 100, with
		/// sizes passed through ToSimUnits and then times 100. Front is the strip at the left edge
		/// and back the one at the right edge, whatever the Direction. Top sits 8 above the upper
		/// edge and top-touch sits THICKNESSCONSTANT above it.
		/// </summary>
		public void CheckCollisions(Enemy enemy)
        {
			// Thickness of the edge strips before conversion.
			int THICKNESSCONSTANT = 10;
			enemyRectMiddle.X = (int)(enemy.body.Position.X * 100) - (enemy.Width/2);
			enemyRectMiddle.Y = (int)(enemy.body.Position.Y * 100) - (enemy.Height/2);
			enemyRectMiddle.Width = (int)(ConvertUnits.ToSimUnits((int)enemy.Width) * 100);
			enemyRectMiddle.Height = (int)(ConvertUnits.ToSimUnits((int)enemy.Height) * 100);
			enemyRectFront.X = (int)(enemy.body.Position.X * 100) - (enemy.Width/2);
			enemyRectFront.Y = (int)(enemy.body.Position.Y * 100) - (enemy.Height / 2);
			enemyRectFront.Width = (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectFront.Height = (int)(ConvertUnits.ToSimUnits((int)enemy.Height) * 100);
			enemyRectBack.X = (int)(enemy.body.Position.X * 100) + (enemy.Width / 2) - (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectBack.Y = (int)(enemy.body.Position.Y * 100) - (enemy.Height / 2);
			enemyRectBack.Width = (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectBack.Height = (int)(ConvertUnits.ToSimUnits((int)enemy.Height) * 100);
			enemyRectTop.X = (int)(enemy.body.Position.X * 100) - (enemy.Width / 2);
			enemyRectTop.Y = (int)(enemy.body.Position.Y * 100) - (enemy.Height / 2) - (int)(ConvertUnits.ToSimUnits((int)8) * 100);
			enemyRectTop.Width = (int)(ConvertUnits.ToSimUnits((int)enemy.Width) * 100);
			enemyRectTop.Height = (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectTopTouch.X = (int)(enemy.body.Position.X * 100) - (enemy.Width / 2);
			enemyRectTopTouch.Y = (int)(enemy.body.Position.Y * 100) - (enemy.Height / 2) - (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectTopTouch.Width = (int)(ConvertUnits.ToSimUnits((int)enemy.Width) * 100);
			enemyRectTopTouch.Height = (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectBottom.X = (int)(enemy.body.Position.X * 100) - (enemy.Width / 2);
			enemyRectBottom.Y = (int)(enemy.body.Position.Y * 100) + (enemy.Height / 2) - (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);
			enemyRectBottom.Width = (int)(ConvertUnits.ToSimUnits((int)enemy.Width) * 100);
			enemyRectBottom.Height = (int)(ConvertUnits.ToSimUnits((int)THICKNESSCONSTANT) * 100);

			//Rectangles for player
			radRect.X = (int)(GameManager.player.body.Position.X * 100) - (int)(ConvertUnits.ToSimUnits((int)(GameManager.player.width+4)) * 100) / 2;
			radRect.Y = (int)(GameManager.player.body.Position.Y * 100) - (int)(ConvertUnits.ToSimUnits((int)GameManager.player.height) * 100) / 2;
			// When the current height differs from the standing height, the box moves down by half
			// of standing minus ducking; standing 64 and ducking 32 move it by 16.
			int h = (GameManager.player.Height_Standing - GameManager.player.Height_Ducking) / 2;
			if (GameManager.player.height != GameManager.player.Height_Standing)
				radRect.Y += (int)(ConvertUnits.ToSimUnits(h) * 100);
			radRect.Width = (int)(ConvertUnits.ToSimUnits((int)(GameManager.player.width+4)) * 100);
			radRect.Height = (int)(ConvertUnits.ToSimUnits((int)GameManager.player.height) * 100);
			// touchingRad uses front, back, bottom and the raised top-touch strip, but not the
			// middle rectangle.
			if (enemyRectFront.Intersects(radRect) || enemyRectBack.Intersects(radRect) || enemyRectTopTouch.Intersects(radRect) || enemyRectBottom.Intersects(radRect))
			{				
				this.touchingRad = true;
			}
			else
				this.touchingRad = false;
        }
		/// <summary>
		/// Contact filter for the enemy body: false drops the contact and true keeps it. Checks run
		/// in this order: the IgnoreWorldCollisions switch, 777 paired with 4 or 5, any 9999
		/// fixture, a restricted set for dead, laser or light-source enemies, then side modes and
		/// reversals.
		/// </summary>
		public bool OnBodyCollision(Enemy enemy, Fixture fix1, Fixture fix2, FarseerPhysics.Dynamics.Contacts.Contact contact)
		{
			if (this.IgnoreWorldCollisions)
				return false;
			else
			{
				//Ignore world collisions
				if ((fix1.CollisionGroup == 777 && fix2.CollisionGroup == 4)
					|| (fix1.CollisionGroup == 4 && fix2.CollisionGroup == 777)
					|| (fix1.CollisionGroup == 777 && fix2.CollisionGroup == 5)
					|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 777)
					)
				{
					return false;
				}
				else if (fix1.CollisionGroup == 9999 || fix2.CollisionGroup == 9999)
				{
					return false;
				}
				//Ignore all non-rad, non-enemy collisions when light source
				if ((enemy.animationHelper.AnimationName.ToUpper() == "DEAD" || enemy.Name == "laser" ||
					this.IsLightSource)
					&& !((fix1.CollisionGroup == 4 && fix2.CollisionGroup == 4)
					|| (fix1.CollisionGroup == 10 && fix2.CollisionGroup == 4)
					|| (fix1.CollisionGroup == 4 && fix2.CollisionGroup == 10)
					|| (fix1.CollisionGroup == 10 && fix2.CollisionGroup == 5)
					|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 10)
					|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 5)
					|| (fix1.CollisionGroup == 4 && fix2.CollisionGroup == 5)
					|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 4)
					|| (fix1.CollisionGroup == 88 && fix2.CollisionGroup == 4)
					|| (fix1.CollisionGroup == 4 && fix2.CollisionGroup == 88)
					|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 88)
					|| (fix1.CollisionGroup == 88 && fix2.CollisionGroup == 5)
					|| (fix1.CollisionGroup == 777 && fix2.CollisionGroup == 4)
					|| (fix1.CollisionGroup == 4 && fix2.CollisionGroup == 777)
					|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 777)
					|| (fix1.CollisionGroup == 777 && fix2.CollisionGroup == 5)))
				{

					// A dead, laser-named or light-source enemy keeps only contacts between the
					// listed group pairs; every other pair is dropped here.
					return false;
				}
				else
				{
					// Records which axis the side check used; a reversal below acts only on the
					// matching axis.
					bool collisionChangedX = false;
					bool collisionChangedY = false;
					// Side triggers fire only for pairs not dropped later and only after the 150
					// ms cooldown; group 10 against 4 qualifies only for collision-tile enemies.
					if ((!(fix1.CollisionGroup == 4 && fix2.CollisionGroup == 4) && !(fix1.CollisionGroup == 4 && fix2.CollisionGroup == 88) && !(fix1.CollisionGroup == 5 && fix2.CollisionGroup == 88) && !(fix1.CollisionGroup == 88 && fix2.CollisionGroup == 4) && !(fix1.CollisionGroup == 88 && fix2.CollisionGroup == 5) && !(fix1.CollisionGroup == 4 && fix2.CollisionGroup == 777) && !(fix1.CollisionGroup == 5 && fix2.CollisionGroup == 777) && !(fix1.CollisionGroup == 777 && fix2.CollisionGroup == 4) && !(fix1.CollisionGroup == 777 && fix2.CollisionGroup == 5) && ((!(fix1.CollisionGroup == 10 && fix2.CollisionGroup == 4) || ActAsCollisionTile) && (!(fix1.CollisionGroup == 4 && fix2.CollisionGroup == 10) || ActAsCollisionTile))) && collisionTime>= collisionTimeTotal)
					{
						// The manifold's local normal picks the side, and ties go vertical.
						// Positive Y triggers OnCollisionTop, negative Y OnCollisionBottom,
						// negative X OnCollisionRight and positive X OnCollisionLeft.
						Vector2 norm = contact.Manifold.LocalNormal;
						if (Math.Abs(norm.X) <= Math.Abs(norm.Y))
						{
							collisionChangedY = true;
							if (norm.Y > 0 && !string.IsNullOrEmpty(OnCollisionTop.ToUpper()) && OnCollisionTop.ToUpper()!="NONE")
                            {
								enemy.SetMode(OnCollisionTop);
							}
							else if (norm.Y < 0 && !string.IsNullOrEmpty(OnCollisionBottom.ToUpper()) && OnCollisionBottom.ToUpper()!="NONE")
							{
								enemy.SetMode(OnCollisionBottom);
							}
						}
						else
						{
							collisionChangedX = true;
							if (norm.X < 0 && !string.IsNullOrEmpty(OnCollisionRight.ToUpper()) && OnCollisionRight.ToUpper()!="NONE")
							{
								enemy.SetMode(OnCollisionRight);
							}
							else if (norm.X > 0 && !string.IsNullOrEmpty(OnCollisionLeft.ToUpper()) && OnCollisionLeft.ToUpper()!="NONE")
							{
								enemy.SetMode(OnCollisionLeft);
							}
						}
					}
					// These pairs are dropped after the side check, which already excludes them,
					// so they never trigger modes.
					if ((fix1.CollisionGroup == 4 && fix2.CollisionGroup == 4)
						|| (fix1.CollisionGroup == 4 && fix2.CollisionGroup == 88)
						|| (fix1.CollisionGroup == 5 && fix2.CollisionGroup == 88)
						|| (fix1.CollisionGroup == 88 && fix2.CollisionGroup == 4)
						|| (fix1.CollisionGroup == 88 && fix2.CollisionGroup == 5)
						)
					{
						return false;
					}
					else if (((fix1.CollisionGroup == 10 && fix2.CollisionGroup == 4) && !ActAsCollisionTile)
						|| ((fix1.CollisionGroup == 4 && fix2.CollisionGroup == 10) && !ActAsCollisionTile)
						|| ((fix1.CollisionGroup == 4 && fix2.CollisionGroup == 10) && this.Vulnerability == EnemyVulnerability.invulnerableignoreeverything)
						|| ((fix1.CollisionGroup == 10 && fix2.CollisionGroup == 4) && this.Vulnerability == EnemyVulnerability.invulnerableignoreeverything)
						|| ((fix1.CollisionGroup == 5 && fix2.CollisionGroup == 10) && this.Vulnerability == EnemyVulnerability.invulnerableignoreeverything)
						|| ((fix1.CollisionGroup == 10 && fix2.CollisionGroup == 5) && this.Vulnerability == EnemyVulnerability.invulnerableignoreeverything))
					{
						return false;
					}
					else
					{
						// Every contact from here on is kept; DestroyOnCollion kills the enemy
						// unless DieOnCollisionWithRad is also set.
						if (enemy.DestroyOnCollion && !enemy.DieOnCollisionWithRad)
                        {
							enemy.Kill();
                        }
						// A reversal resets the cooldown, so a second contact within 150 ms does
						// not flip the enemy back: contacts at 0 and 60 ms reverse only once.
						if (XReverseOnCollision && collisionTime>=collisionTimeTotal && collisionChangedX)
						{
							collisionTime = 0;
							enemy.Direction *= -1;
							return true;
						}
						else if (YReverseOnCollision && collisionTime>=collisionTimeTotal && collisionChangedY)
						{
							collisionTime = 0;
							enemy.YDirection *= -1;
							return true;
						}
						else
							return true;
					}
				}
			}
		}
		/// <summary>
		/// Wheel contacts are kept only for enemies with gravity.
		/// </summary>
		public bool OnWheelCollision(Enemy enemy, Fixture fix1, Fixture fix2, FarseerPhysics.Dynamics.Contacts.Contact contact)
        {
			if (!enemy.HasGravity)
				return false;
			else
				return true;
		}
	}
}
