/*
 * Runs the player character: a Farseer rectangle body plus an animation state machine, fed each
 * frame from keyboard or gamepad state. Update is the per-frame entry point. It runs shared timers
 * and tile triggers, then takes one of two branches: free eight-direction movement (flight,
 * swimming, god mode) or normal platforming with jetpack, arc cannon, ladders and dashes; the
 * normal branch calls HandleInput, which runs DoJump and then HandleRunning. The body's collision
 * and separation handlers, registered in the constructor, write OnGround, ladder and activity
 * state that the input code reads on the next frame. A single JetpackFuel pool pays for thrust,
 * shots, dashes, double jumps and arc shots, and Damage, Drain and KillRad handle hit points,
 * invulnerability and death.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Factories;
using GameEngine.Artwork;
using GameEngine.Sounds;

namespace GameEngine
{
    /// <summary>
    /// Keeps nearly all player state in fields, many of them public, so code outside the class can
    /// read and set it directly. Most timers follow one pattern: an int field accumulates
    /// ElapsedGameTime.Milliseconds each update and is compared against a matching ...Total field,
    /// then reset to zero or left to stop when the period ends. Horizontal facing is the int
    /// direction (+1 right, -1 left), and physics values live on the Farseer body in sim units
    /// while drawing and tile lookups use display pixels converted through ConvertUnits.
    /// </summary>
    public class Player
    {
        #region Private Variables

        /// <summary>
        /// Delay in seconds between one ground jump and the next. DoJump stores the negated value
        /// in jumpDelayTime after a jump and counts it back up; ground jumps are refused while it
        /// is below zero. At 0, jumpDelayTime becomes 0 immediately after a jump, so the next jump
        /// is never held back.
        /// </summary>
        private const float nextJumpDelayTime = 0;

        private Texture2D TileMarker;
        public Texture2D LifeBarEmpty, LifeBarFull, LifeBarDamage, LifeBarFlash;
        public Texture2D BatteryNearAlert;
        public Texture2D JetPackEmpty, JetPackFull, JetPackFlickerEmpty, JetPackFlickerFull;
        public Texture2D LivesImage;

        private SoundEffect soundShoot, soundThud, soundDeath, soundAwardment, soundDash, soundArcShot;

        public Texture2D spriteSheet;

        /// <summary>
        /// Farseer body built in the constructor. Position, velocity and the gravity switch all
        /// live here, and the polygon vertices of its fixtures are edited in place to change the
        /// collision box for ducking, sliding and eight-direction mode, so the box shape is part of
        /// the player state.
        /// </summary>
        public Body body;
        public Fixture fixture;

        /// <summary>
        /// Display-pixel gap between the spawn point and the body's center, measured once in the
        /// constructor after the body is placed. Position adds it back to the body center, so
        /// callers get a point aligned with where the player was spawned rather than the body's
        /// middle.
        /// </summary>
        private float centerOffset;

        /// <summary>
        /// Records which collision box the fixture vertices currently describe: Height_Standing,
        /// Height_Ducking or Height_8D. Every vertex edit tests this value first and updates it
        /// together with the vertices, so each 40 px or 8D shift is applied once and reversed once.
        /// Changing height without moving the vertices leaves the two out of step.
        /// </summary>
        public int height;
        /// <summary>
        /// Display width used for bullet spawn offsets and for the boom overlap test in
        /// body_OnCollision; it switches between Width_Default and Width_8D together with the
        /// eight-direction box.
        /// </summary>
        public int width;
        private float center;
        
        /// <summary>
        /// Spawn point in display pixels as passed to the constructor. It is not moved afterwards;
        /// Position reads the body instead, and KillRad only copies its Y into center.
        /// </summary>
        private Vector2 position;
        
        private Vector2 movement;

        /// <summary>
        /// Negative while a new ground jump is blocked; DoJump adds elapsed seconds each call until
        /// it reaches zero again.
        /// </summary>
        private float jumpDelayTime;
        /// <summary>
        /// Reused impulse vectors. Only the double jump writes jumpForce.X, and it writes 0, so
        /// ground and double jumps are purely vertical; airBackDashForce only ever has its X set.
        /// </summary>
        private Vector2 jumpForce;
        private Vector2 airBackDashForce;

        private World world;

        /// <summary>
        /// Shared energy pool between 0 and MaxJetpackFuel. Jetpack thrust, bullets, backdash and
        /// slide dash, double jumps, arc shots and power armor all spend from it. Dashes, double
        /// jumps, arc shots, jetpack ignition and power armor also zero JetpackRefillDelayTime, and
        /// refilling starts only once that delay has run its total again.
        /// </summary>
        public int JetpackFuel { get; set; }

        private float mass;

        /// <summary>
        /// Drives the player sprite sheet. Update passes activity.ToString() to SetState, so every
        /// animState name the code assigns must match an animation name in the XML it loads.
        /// </summary>
        private AnimationHelper animationHelper;

        /// <summary>
        /// Three prompt animations shown above the player. Update advances only the one whose
        /// trigger flag is set, and Draw shows the same one, with dialogue and story prompts
        /// sharing the dialogue set.
        /// </summary>
        private Texture2D dialogueSpritesheet;
        private AnimationHelper dialogueAnimationHelper;

        private Texture2D artworkSpritesheet;
        private AnimationHelper artworkAnimationHelper;

        private Texture2D pressupSpritesheet;
        private AnimationHelper pressupAnimationHelper;

        #endregion

        #region Public Variables

        /// <summary>
        /// Display-pixel point used for tile lookups, bullet spawn points, splashes and
        /// checkpoints: the body center converted from sim units, moved down by centerOffset.
        /// Example: spawned at (400, 600), the body center sits about 17 px higher at (400, 583),
        /// and Position returns about (400, 600) again.
        /// </summary>
        public Vector2 Position
        {
            get
            {
                return ConvertUnits.ToDisplayUnits(body.Position) + Vector2.UnitY * centerOffset;
            }
        }

        /// <summary>
        /// Horizontal flip chosen by Draw from direction; it only changes when Draw runs, so it can
        /// lag a direction change made in Update by one draw.
        /// </summary>
        public SpriteEffects Flip
        {
            get
            {
                return flip;
            }
        }

        /// <summary>
        /// Thumbstick deflection, from 0 to 1, past which stick input counts as a press in
        /// platforming. AnalogSensitivity8D is the lower threshold used for steering in
        /// eight-direction mode, so flight and swimming respond to smaller tilts.
        /// </summary>
        public float AnalogSensitivity = 0.6f;
        public float AnalogSensitivity8D = 0.3f;

        /// <summary>
        /// Copy of the left thumbstick taken at the start of every Update, available to other code
        /// through these public fields.
        /// </summary>
        public float GamepadX = 0;
        public float GamepadY = 0;

        public int FixedCount = 0;

        /// <summary>
        /// Set by ShowExhausted when an action costs more fuel than remains. It selects the tired_*
        /// animation variants and is cleared in Update, and in the normal-mode refill, once
        /// JetpackFuel rises above 10.
        /// </summary>
        public bool IsTired = false;
        
        /// <summary>
        /// Latch so HandleEndOfLevel runs its map-completion logic only once while the player
        /// stands on the end-of-level tile across many frames; Reset clears it.
        /// </summary>
        private bool EndingLevel = false;

        public bool ReturningToLastCheckpoint = false;
        
        /// <summary>
        /// Stops the three-beep low-health warning from repeating every frame; cleared again once
        /// health climbs back above 25 percent.
        /// </summary>
        public bool PlayedHealthWarning = false;

        /// <summary>
        /// Blink phase of the energy display. It toggles every energyFlickerTimeTotal (100) ms
        /// while energyFlickerDuration is below its total and is forced off once the window ends.
        /// </summary>
        public bool EnergyFlickerOn = false;
        
        private int energyFlickerTime = 0;
        private int energyFlickerTimeTotal = 100;

        /// <summary>
        /// Starts equal to its total so no flicker runs at load. ShowExhausted zeroes it, which
        /// opens a 2000 ms window in which EnergyFlickerOn toggles every 100 ms, about 20 toggles.
        /// </summary>
        private int energyFlickerDuration = 2000;
        private int energyFlickerDurationTotal = 2000;

        /// <summary>
        /// Raised by AddScrap, DeductScrap and AddExtraLife; this class only ever sets them to
        /// true.
        /// </summary>
        public bool BitsAdded = false;
        public bool ExtraLifeAdded = false;

        /// <summary>
        /// Scratch rectangles reused across contacts by the run-into-boom overlap test in
        /// body_OnCollision.
        /// </summary>
        private Rectangle BoomRect = new Rectangle();
        private Rectangle RadBoomRect = new Rectangle();

        /// <summary>
        /// True while a dash slide has a tile above it, updated every slide frame in Update. Damage
        /// then skips the velocity reset, the hurt animation and the knockback, though the hit
        /// still costs health and starts invulnerability.
        /// </summary>
        private bool SlidingInOneTileGap = false;

        /// <summary>
        /// Terminal falling speed in sim units per second, applied in every Update before either
        /// mode's own speed caps.
        /// </summary>
        private float MaxLinearVelocityY = 9f;

        /// <summary>
        /// Dash smoke timing: dropSmokeTime limits the whole trail to 1400 ms after
        /// ResetSlideSmoke, and drop1SmokeTime spaces the puffs 70 ms apart within it, about 20
        /// puffs per dash.
        /// </summary>
        private int dropSmokeTime = 0;
        private int dropSmokeTimeTotal = 1400;

        private int drop1SmokeTime = 0;
        private int drop1SmokeTimeTotal = 70;

        /// <summary>
        /// Interval between dark smoke puffs while the tired run animation plays.
        /// </summary>
        private int runSmokeTime = 0;
        private int runSmokeTimeTotal = 200;

        /// <summary>
        /// Damage per tick and tick interval while Swimming. Every swimming update rewrites both
        /// from the protective case level, so these starting values only matter before the first
        /// swim.
        /// </summary>
        public int WaterDamage = 6;
        public int WaterDamageTime = 0;
        public int WaterDamageTimeBaseTotal = 1000;
        public int WaterDamageTimeTotal = 1000;

        /// <summary>
        /// Copied from GameManager in the constructor. The gameplay formulas in this class read
        /// GameManager.PowerupAllocatedLevel_* instead of these fields; only the backlight and
        /// protective case values are acted on here, at construction.
        /// </summary>
        public int PowerupLevel_DamageBoost = 1;
        public int PowerupLevel_ArcDamageBoost = 0;
        public int PowerupLevel_PowerArmor = 1;
        public int PowerupLevel_EnergyRegen = 1;
        public int PowerupLevel_DashBattery = 1;
        public int PowerupLevel_RaygunBattery = 0;
        public int PowerupLevel_Backlight = 0;
        public int PowerupLevel_ProtectiveCase = 0;

        public bool HasBacklight = false;

        /// <summary>
        /// Accumulates while GameManager.PulsingBits is set and DisplayScrap is still below
        /// TotalScrap; see the scrap counter step in Update.
        /// </summary>
        private int ScrapTickTime = 0;
        private int ScrapTickTimeTotal = 100;
		
		/// <summary>
		/// DisplayScrap is the counted-up figure, TotalScrap the real one. AddScrap raises
		/// TotalScrap at once and leaves DisplayScrap behind, and Update counts DisplayScrap up to
		/// it with a beep per unit while bits are pulsing.
		/// </summary>
		public int DisplayScrap = 0;
		public int TotalScrap = 0;

        /// <summary>
        /// Incremented once for each contact that reaches the end of body_OnCollision, that is,
        /// each contact kept without an earlier return.
        /// </summary>
        public int CollisionCount = 0;

        /// <summary>
        /// Entity-layer tile names at Position and 80 px above it, refreshed in Update. Trigger
        /// handling matches onTile by upper-cased name or prefix, and ladder descent checks
        /// aboveTile.
        /// </summary>
        public string aboveTile = String.Empty;
        public string onTile = String.Empty;

        public bool Swimming = false;

        /// <summary>
        /// Milliseconds spent out of water. Entering water plays a splash only if at least 1000 ms
        /// have passed, so hopping in and out quickly splashes once.
        /// </summary>
        private int OutOfWaterTime = 0;
        private int OutOfWaterTimeTotal = 1000;

        /// <summary>
        /// Set outside this class. In eight-direction mode it forces the freefall animations and,
        /// in both modes, lets fuel refill while the jetpack is on.
        /// </summary>
        public bool Freefalling = false;

        public bool MovingUp8D = false, MovingDown8D = false;

        /// <summary>
        /// Under water, a single bubble is spawned every bubbleTimeTotal (2000) ms.
        /// </summary>
        public int bubbleTime = 0;
        public int bubbleTimeTotal = 2000;

        /// <summary>
        /// Set whenever a contact arrives while climbing and cleared while pressing up, or down
        /// below a ladder tile. The ladder side-jump in DoJump requires it to be true.
        /// </summary>
        public bool OnLadderInsideGeometry = false;

        public List<Achievements.IAchievement> Achievements = new List<Achievements.IAchievement>();

        /// <summary>
        /// Final death flag, set when the dead animation finishes or by the task KillRad schedules.
        /// isDying covers the time between KillRad and this flag.
        /// </summary>
        public bool IsDead = false;

        public int ShootEnergy = 1;
        public int JumpEnergy = 0;
        public int DoubleJumpEnergy = 1;
        public int SlideEnergy = 10;
        public int BackdashEnergy = 10;

        /// <summary>
        /// Health regeneration while idle or ducking: every EnergyRegenTimeTotal ms HitPoints gains
        /// EnergyRegenStep when idle or EnergyRegenDuckStep when ducking, capped at MaxHitPoints.
        /// With the default steps of 0 nothing is gained until they are set from outside.
        /// </summary>
        private int EnergyRegenTime = 0;
        public int EnergyRegenTimeTotal = 0;
        public int EnergyRegenStep = 0;
        public int EnergyRegenDuckStep = 0;

        /// <summary>
        /// Draw shows the battery alert icon only while both BatteryIsNear and ShowBatteryNearAlert
        /// are true. Update toggles ShowBatteryNearAlert every batteryNearAlertTimeTotal ms, so the
        /// icon blinks 500 ms on and 500 ms off.
        /// </summary>
        public bool BatteryIsNear = false;
        public bool ShowBatteryNearAlert = false;
        private int batteryNearAlertTime = 0;
        public int batteryNearAlertTimeTotal = 500;
        public int batteryNearAlertTimeFixed = 500;

        /// <summary>
        /// Tick shared by draining and refilling fuel. Draining 2 per 30 ms tick empties a full 100
        /// in 50 ticks, about 1.5 s of thrust; refilling 1 per tick takes about 3 s from empty once
        /// the refill delay has passed.
        /// </summary>
        private int jetpackTime = 0;
        private int jetpackTimeTotal = 30;
        private int jetpackRefillTime = 4000;
        private int jetpackFuelStepDown = 2;
        public int jetpackFuelStepUp = 1;

        public bool JetpackOn = false;

        private int JetPackStepY = 8;

        private int JetpackDropSmokeTime = 0;
        private int JetpackDropSmokeTimeTotal = 80;

        /// <summary>
        /// After the tank runs dry, JetpackCooldownTime is zeroed and the jetpack cannot be lit
        /// again until 1000 ms of non-thrust time has accumulated. It also starts at 0, so the
        /// jetpack is locked for the first second after spawning.
        /// </summary>
        private int JetpackCooldownTime = 0;
        private int JetpackCooldownTimeTotal = 1000;

        /// <summary>
        /// Milliseconds since fuel was last spent by an action that zeroes it; refill begins only
        /// once it reaches JetpackRefillDelayTimeTotal (2000).
        /// </summary>
        public int JetpackRefillDelayTime = 0;
        public int JetpackRefillDelayTimeTotal = 2000;

        public int MaxJetpackFuel = 100;

        /// <summary>
        /// Kept in step with GameManager.PlayerLives by AddExtraLife and RemoveLevelExtraLives.
        /// </summary>
        public int Lives = 3;

        public int EnergyCellCount = 0;

        /// <summary>
        /// Ability unlocks. The backdash, air dash, jetpack and arc shot flags are loaded from
        /// GameManager in the constructor, and ArcAimEnabled is seeded from the same arc shot flag;
        /// DashSlideEnabled is not consulted in this class.
        /// </summary>
        public bool DashSlideEnabled = true;
        public bool DashAirEnabled = false;
        public bool DashBackEnabled = false;

        public bool ArcShotEnabled = false;
        public bool ArcAimEnabled = false;

        public bool ArmorUpgradeEnabled = false;

        public int ArmorMaxHitPoints = 0;
        public bool JetPackEnabled = false;

        /// <summary>
        /// Edge latch so the bubble pair is spawned once per pass through animation frame 3 instead
        /// of every update spent on that frame.
        /// </summary>
        private bool madeBubbles = false;
        /// <summary>
        /// Set by EnableGodMode. body_OnCollision then drops every contact, so the body passes
        /// through all geometry, and Damage and Drain return at once.
        /// </summary>
        public bool GodMode = false;
        public bool IsFrozen = false;
        
        public bool UsingGamepad = false;

        /// <summary>
        /// Single-shot gate: cleared when a bullet fires and set again only once the shoot button
        /// is seen released, so holding the button fires one bullet.
        /// </summary>
        private bool CanShoot = true;
        /// <summary>
        /// True while a horizontal direction is held on the ground; ducking is refused while it is
        /// set.
        /// </summary>
        private bool IsMoving = false;

        /// <summary>
        /// Milliseconds since the last bullet. Shooting poses fall back to their base pose once it
        /// reaches shootTimeTotal (300), and in eight-direction mode shooting animations play until
        /// then.
        /// </summary>
        private int shootTime = 0;
        private int shootTimeTotal = 300;

        /// <summary>
        /// Ladder climb direction this update. The ladder animation only advances while one is set,
        /// and stepping off the top of a ladder requires PressingUp.
        /// </summary>
        private bool PressingDown = false;
        private bool PressingUp = false;

        private Fixture nearestTile = null;
        /// <summary>
        /// While true the body ignores gravity, is moved with SetTransform rather than forces, and
        /// most contacts are dropped in body_OnCollision so the player can climb through the
        /// geometry around the ladder.
        /// </summary>
        private bool onLadder = false;

        private int underTilesTime = 0;
        private int underTilesTimeTotal = 100;

        private int spriteOffsetY = 1;

        private Vector2 BackdashTargetPosition = Vector2.Zero;
        private Vector2 StartMovePosition = Vector2.Zero;

        private float CurrentMoveTime = 0;

        /// <summary>
        /// Current animation and behaviour state. Much of the logic tests its enum name by prefix
        /// ("jump", "dash", "arc", "duck", "tired_run", "ladder") or suffix ("shoot"), and Update
        /// feeds the name to the animation helper, so new animState members must follow the same
        /// naming to join those groups.
        /// </summary>
        public animState activity = animState.idle;
        /// <summary>
        /// activity as it was at the start of HandleInput. Landing checks require both this and
        /// activity to be jump states, so a jump must last two frames before a contact can end it.
        /// </summary>
        private animState previousActivity = animState.idle;

        /// <summary>
        /// +1 facing right, -1 facing left. It multiplies every horizontal impulse, chooses bullet
        /// direction and spawn side, and decides the sprite flip.
        /// </summary>
        public int direction = 1;

        /// <summary>
        /// Set by KillRad; guards KillRad so the death sequence runs once and keeps input and most
        /// state changes from running while the death animation plays.
        /// </summary>
        private bool isDying = false;

        /// <summary>
        /// Bullet damage; any value above 1 marks the bullet as powered, which is what enables
        /// ApplyShootKnockback. BombDamagePoints works the same way with a threshold of 2.
        /// </summary>
        public short DamagePoints = 1;
        public short BombDamagePoints = 2;
        /// <summary>
        /// HitPoints starts at 100 but the constructor's delayed task and Reset replace it with
        /// MaxHitPoints. HitPointsPrevious keeps the value from before the last hit and catches up
        /// with HitPoints once HitPointsFlashTime reaches its total.
        /// </summary>
        public int HitPoints = 100;
        public int HitPointsPrevious = 100;

        /// <summary>
        /// MaxHitPoints = MaxHitPointsBase + allocated PowerArmor level ×
        /// GameManager.HitPointsPerLevel, recomputed by the constructor's delayed task and by
        /// Reset.
        /// </summary>
        public int MaxHitPointsBase = 15;
        public int MaxHitPoints = 15;

        /// <summary>
        /// Life bar flash after a hit: LifeBarFlashing lasts HitPointsFlashTimeTotal ms, and within
        /// it LifeFlashOn toggles every LifeFlashOnTimeTotal ms, about ten toggles per hit.
        /// </summary>
        public int HitPointsFlashTime = 0;
        public int HitPointsFlashTimeTotal = 1000;
        public int LifeFlashTime = 0;
        public int LifeFlashTimeTotal = 1000;

        public int LifeFlashOnTime = 0;
        public int LifeFlashOnTimeTotal = 100;
        public bool LifeFlashOn = false;

        public bool LifeBarFlashing = false;

        /// <summary>
        /// Invulnerability after a hit: Damage ignores further hits until damageTime reaches
        /// damageTimeTotal (1500 ms). Meanwhile ShowBlink toggles every blinkTimeTotal (100) ms and
        /// Draw skips the sprite while it is true.
        /// </summary>
        public bool BeingDamaged = false;

        private int damageTime = 0;
        private int damageTimeTotal = 1500;

        private int blinkTime = 0;
        private int blinkTimeTotal = 100;

        /// <summary>
        /// The hurt pose and the knockback speed cap last only damageShowTimeTotal (500) ms, while
        /// showingDamage is true; for the remaining 1000 ms of invulnerability the player only
        /// blinks and input is accepted again.
        /// </summary>
        private int damageShowTime = 0;
        private int damageShowTimeTotal = 500;

        private bool showingDamage = false;

        /// <summary>
        /// Set by HaltInput for a scheduled interval; blocks HandleInput and the jump phase changes
        /// in Update until the task clears it.
        /// </summary>
        private bool haltingInput = false;

        private float ExhaustedRedPercent = .90f;
        private float ExhaustedBluePercent = .90f;
        private float ExhaustedGreenPercent = .90f;

        public bool ShowBlink = false;
        private int damageMoveTime = 0;
        private int damageMoveTimeTotal = 50;

        /// <summary>
        /// Speed caps in sim units per second, applied in normal-mode Update: the ground pair when
        /// not in a jump state, the Air pair during jumps. Dash states skip these caps.
        /// </summary>
        public float MaxVelocityX = 2.7f;
        public float MaxVelocityY = 10f;

        public float MaxVelocityAirX = 2.9f;
        public float MaxVelocityAirY = 10f;
        
        /// <summary>
        /// Per-axis speed cap in eight-direction mode, far below the ground caps. EnableGodMode
        /// raises it to 6 and DisableGodMode restores OriginalMaxVelocity8D.
        /// </summary>
        public float MaxVelocity8D = 0.09999993f;
        public float OriginalMaxVelocity8D = 0.09999993f;
        
        /// <summary>
        /// Written by the collision and separation handlers as well as by input code. It gates
        /// running, ducking, arc aiming, idling after a jetpack and the pose chosen at the end of a
        /// backdash.
        /// </summary>
        public bool OnGround = true;

        public bool MovingIn8Directions = false;

        /// <summary>
        /// Locked facing in eight-direction mode, set by the PLAYER:12 and PLAYER:13 tiles and
        /// cleared by the PLAYER:6 tile.
        /// </summary>
        public bool AlwaysFaceLeft = false, AlwaysFaceRight = false;

        /// <summary>
        /// Fuel charged per action. EnergyCostShoot and EnergyCostPowerArmor default to 0, which
        /// makes shots free and turns off armor absorption in Damage until they are raised.
        /// </summary>
        public int EnergyCostShoot = 0;
        public int EnergyCostArcShot = 2;
        public int EnergyCostPowerArmor = 0;
        public int EnergyCostBatteryCharge = 0;
        public int EnergyCostDash = 16;
        public int EnergyCostDoubleJump = 10;

        /// <summary>
        /// Prompt flags. While one is set, a press of up in HandleInput performs its action, and
        /// Draw shows the matching icon above the player. The artwork and press-up flags are set
        /// and cleared each Update from the tile under the player.
        /// </summary>
        public bool ShowingDialogueTrigger = false;
        public bool ShowingStoryTrigger = false;

        public bool ShowingArtworkTrigger = false;
        public bool ShowingPressUpTrigger = false;

        public string ArtworkTileName = String.Empty;
        public string PressUpTileName = String.Empty;

        /// <summary>
        /// Horizontal impulse added every frame a direction is held during a jump; the air speed
        /// cap, not this value, limits the speed that results.
        /// </summary>
        public float AirMoveImpulse = 2.9f;
        /// <summary>
        /// Knockback impulses for powered shots, scaled by the damage boost level in
        /// ApplyShootKnockback. They are negative, so multiplied by direction they push against the
        /// facing.
        /// </summary>
        public float shootImpulse = -5f;
        public float shootAirImpulse = -2f;
        public float shootMaxImpulse = -8f;
        public float shootMaxAirImpulse = -5f;

        /// <summary>
        /// Horizontal knockback from Damage, applied against the facing direction; while
        /// showingDamage, Update caps the speed that results at MaxDamageVelocity.
        /// </summary>
        public float DamageImpulse = 5f;

        public float MaxDamageVelocity = 10f;

        /// <summary>
        /// Friction copied to the body whenever it is not in a jump state. EnableIce lowers it and
        /// DisableIce restores DefaultBodyFriction.
        /// </summary>
        public float BodyFriction = 2.4f;
        public float DefaultBodyFriction = 2.4f;
        public float WheelFriction = 6f;
        public float MotorTorque = 1165;

        public float Mass = 20.6f;

        /// <summary>
        /// After an arc shot, arcShotTime counts to arcShotTimeTotal (150) ms before bombReloaded
        /// is set and the player returns to idle; until then releasing the cannon button again does
        /// not fire.
        /// </summary>
        private int arcShotTime = 0;
        private int arcShotTimeTotal = 150;

        public bool shootingArc = false;
        private bool bombReloaded = true;
        /// <summary>
        /// True until up or down aim is chosen; while true, holding the cannon button shows
        /// straight aim. Set again after each release and by Damage.
        /// </summary>
        private bool isInitialArc = true;

        /// <summary>
        /// Rate limit for eight-direction arc shots: one per InFlightArcShotTimeTotal (750) ms of
        /// eight-direction time.
        /// </summary>
        private int InFlightArcShotTime = 0;
        private int InFlightArcShotTimeTotal = 750;

        private int sinTime = 0;

        /// <summary>
        /// Size of the bullet pool filled in LoadContent. At most three bullets are alive at once,
        /// because GetNextBullet returns null while every pooled bullet is in flight.
        /// </summary>
        private int MAX_BULLETS = 3;
        public List<Bullet> Bullets = new List<Bullet>();
        public List<ProjectileOneParabolic> Bombs = new List<ProjectileOneParabolic>();

        private Vector2 force = Vector2.Zero;

        /// <summary>
        /// Sim units moved per update while climbing, applied with SetTransform and not scaled by
        /// elapsed time.
        /// </summary>
        public float ladderSpeed = .04f;
        /// <summary>
        /// Force, not impulse, applied each frame a direction is held on the ground; the ground
        /// speed cap in Update limits the speed that results.
        /// </summary>
        public float runSpeed = 53.5f;
        /// <summary>
        /// Negative Y points up on screen. These are linear impulses, so the speed change each
        /// gives is the impulse divided by the body's mass.
        /// </summary>
        public float jumpImpulse = -26.8f;
        public float doubleJumpImpulse = -23.2f;
        public float backDashImpulse = -30.0f;
        public float slideImpulse = 30.4f;
        public float damageImpulse = -50.0f;

        /// <summary>
        /// canDoubleJump is spent by a double jump and restored on landing, on grabbing a ladder
        /// and when hit. canCancelJump allows one jump cancel per airborne phase and is restored
        /// the same way.
        /// </summary>
        public bool canDoubleJump = true;
        public bool canCancelJump = true;
        /// <summary>
        /// Cleared when a backdash is used, when the jetpack is turned off or runs dry, and at the
        /// end of a backdash; Update sets both backdash flags again after coolDownBackDashTimeTotal
        /// ms.
        /// </summary>
        public bool canBackDash = true;
        private bool canSlideDash = true;
        public bool canAirBackDash = true;

        /// <summary>
        /// Result of the ceiling ray cast made on each update of a dash slide.
        /// </summary>
        public bool TileAbove = false;

        /// <summary>
        /// A backdash lasts dashTimeTotal ms with gravity off; a slide lasts dashSlideTimeTotal ms
        /// unless a tile above keeps it going.
        /// </summary>
        private int dashTime = 0;
        public int dashTimeTotal = 310;

        private int dashSlideTime = 0;
        public int dashSlideTimeTotal = 500;

        public int coolDownBackDashTime = 0;
        public int coolDownBackDashTimeTotal = 1500;

        /// <summary>
        /// Overwritten every normal-mode Update with coolDownBackDashTimeTotal, so both dashes end
        /// up with the same cooldown length.
        /// </summary>
        public int coolDownSlideDashTime = 0;
        private int coolDownSlideDashTimeTotal = 1500;

        protected SpriteEffects flip = SpriteEffects.None;

        /// <summary>
        /// Per-axis input direction of -1, 0 or 1. UpdateAutoScroll turns it into a direct position
        /// step, and eight-direction mode into an impulse, both scaled by AutoScrollVelocity.
        /// </summary>
        private Vector2 AutoScrollMovement = new Vector2(0, 0);
        private float AutoScrollVelocity = 10.0f;

        /// <summary>
        /// Nominal heights for the box variants. The physics box itself is 100 px tall; ducking
        /// moves its top edge down 40 px, and the eight-direction shape lowers the top 30 px and
        /// raises the bottom 10 px.
        /// </summary>
        public int Height_Standing = 90;
        public int Height_Ducking = 45;
        public int Height_Ladder = 45;
        public int Width_Default = 71;

        public int Height_8D = 50;
        public int Width_8D = 80;

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the physics body and copies persistent progress from GameManager. The body's
        /// contact handlers are registered here, and final hit points are set by a delayed task
        /// rather than immediately.
        /// </summary>
        public Player(World world, Vector2 position, float mass, ContentManager Content)
        {
            IsTired = false;
            JetpackFuel = MaxJetpackFuel;
            // world is stored before LoadContent runs because the pooled arc bomb is initialized
            // with it.
            this.world = world;
            this.position = position;
            this.Mass = mass;

            LoadContent(Content);

            width = 71;
            height = Height_Standing;
            // The physics box is 100 px tall although height starts at Height_Standing (90); the
            // 40 px duck shift and the eight-direction shift are measured against this box.
            float bodyHeight = 100;

            body = BodyFactory.CreateRectangle(world, ConvertUnits.ToSimUnits(width), ConvertUnits.ToSimUnits(bodyHeight), 6f, mass);
            // Group 10 marks the player's own fixtures; the collision handlers look for it
            // (GameManager.COL_RAD, per the note there) to tell which fixture of a pair belongs to
            // the player.
            body.CollisionGroup = 10;
            
            body.BodyType = BodyType.Dynamic;
            // Fixed rotation keeps the box upright under off-center contacts, and zero restitution
            // stops bouncing on landing.
            body.FixedRotation = true;
            body.Restitution = 0;
            body.Friction = BodyFriction;
            // The body is placed width/4 above the spawn point; with integer division 71/4 is 17,
            // so the body center is 17 px higher.
            body.Position = ConvertUnits.ToSimUnits(position - Vector2.UnitY * (width / 4));

            // Measured after the body is placed so the pixel-to-sim round trip is included;
            // Position adds this offset back.
            centerOffset = position.Y - (float)ConvertUnits.ToDisplayUnits(body.Position.Y);

            // Farseer raises these for contacts on the body's fixtures. Returning false from the
            // collision handler drops that contact for the step.
            body.OnSeparation += new OnSeparationEventHandler(body_OnSeparation);
            body.OnCollision += new OnCollisionEventHandler(body_OnCollision);

            DashBackEnabled = GameManager.PlayerDashBackEnabled;
            DashAirEnabled = GameManager.PlayerDashAirEnabled;
            JetPackEnabled = GameManager.PlayerJetPackEnabled;
            ArcShotEnabled = GameManager.PlayerArcShotEnabled;
            // Arc aiming is unlocked by the same GameManager flag as the arc shot itself.
            ArcAimEnabled = GameManager.PlayerArcShotEnabled;

			TotalScrap = GameManager.TotalScrap;
			DisplayScrap = GameManager.TotalScrap;
            EnergyCellCount = GameManager.TotalEnergyUnits;
            
            PowerupLevel_ArcDamageBoost = GameManager.PowerupLevel_ArcDamageBoost;
            PowerupLevel_Backlight = GameManager.PowerupLevel_Backlight;
            PowerupLevel_DamageBoost = GameManager.PowerupLevel_DamageBoost;
            PowerupLevel_DashBattery = GameManager.PowerupLevel_DashBattery;
            PowerupLevel_EnergyRegen = GameManager.PowerupLevel_EnergyRegen;
            PowerupLevel_PowerArmor = GameManager.PowerupLevel_PowerArmor;
            PowerupLevel_RaygunBattery = GameManager.PowerupLevel_RaygunBattery;
            PowerupLevel_ProtectiveCase = GameManager.PowerupLevel_ProtectiveCase;

            // Marks the pause-menu powerup entries earned for upgrades already owned. The entries
            // are found by their labels on the form, and the result is used directly, so these
            // labels must match the form's controls.
            if (PowerupLevel_ProtectiveCase > 0)
            {
                GameEngine.Forms.PowerupDistributor pd = GameManager.PauseMenuPowerupsForm.FindControl("PRTCTV CASE") as GameEngine.Forms.PowerupDistributor;
                pd.Earned = true;
            }

            if (PowerupLevel_Backlight > 0)
            {
                HasBacklight = true;

                GameEngine.Forms.PowerupDistributor pd = GameManager.PauseMenuPowerupsForm.FindControl("BACKLIGHT") as GameEngine.Forms.PowerupDistributor;
                pd.Earned = true;
            }
            
            // MaxHitPoints depends on the allocated PowerArmor level and is recalculated after a
            // scheduled delay of 500, refilling HitPoints to the new maximum; until the task runs
            // HitPoints keeps its default of 100.
            Scheduler.Tasks.Add(new Task(500, delegate()
            {
                MaxHitPoints = MaxHitPointsBase + GameManager.PowerupAllocatedLevel_PowerArmor * GameManager.HitPointsPerLevel;
                HitPoints = MaxHitPoints;
            }));
        }

        /// <summary>
        /// Runs when a contact on the body ends. It decides whether the player has left the ground,
        /// using velocity and a short downward ray, and flags GameManager when the player leaves a
        /// group 777 fixture.
        /// </summary>
        private void body_OnSeparation(Fixture fixtureA, Fixture fixtureB)
        {
            // Ground is dropped when vertical speed exceeds horizontal speed, except in arc aiming
            // and idle states, which keep OnGround as it is.
            if (Math.Abs(body.LinearVelocity.Y) > Math.Abs(body.LinearVelocity.X) &&
                (!activity.ToString().ToUpper().Contains("ARC") && !activity.ToString().ToUpper().Contains("IDLE")))
            {
                OnGround = false;
            }

            // Take the player's own fixture of the pair, group 10, as the origin for the probe.
            Fixture fix = fixtureA;
            if (fixtureB.CollisionGroup == 10)
                fix = fixtureB;

            // Probe from that body's center to 1 sim unit straight below it.
            Vector2 from = fix.Body.Position;
            Vector2 to = from;
            to.Y += 1f;

            float theFraction = 0;
            bool tileBelow = false;

            // Callback contract: returning the fraction clips the ray at that hit, returning 0
            // ends the cast. Hits closer than 0.005 of the ray length end the cast without
            // counting as ground.
            world.RayCast((fixture, point, normal, fraction) =>
            {
                theFraction = fraction;
                
                if (fraction >= 0.005)
                {
                    tileBelow = true;
                    return fraction;
                }

                return 0;
            }, from, to);

            // Nothing solid within the probe: the player is airborne.
            if (!tileBelow)
            {
                OnGround = false;
            }
            
            // Separating from a group 777 fixture sets GameManager.PlayerIsBitRider; this handler
            // never clears it.
            if ((fixtureA.CollisionGroup == 10 && fixtureB.CollisionGroup == 777)
                    || (fixtureA.CollisionGroup == 777 && fixtureB.CollisionGroup == 10))
            {
                GameManager.PlayerIsBitRider = true;
            }
        }

        /// <summary>
        /// Swaps in the alternate sprite sheet through GameManager's content manager. The animation
        /// helper and its frame rectangles are kept, so the alternate sheet must share the original
        /// layout.
        /// </summary>
        public void LoadColor()
        {
            spriteSheet = GameManager.contentManager.Load<Texture2D>("radNEW_SS_Color");
        }

        /// <summary>
        /// Loads textures, sounds and the three prompt animations, and fills the projectile pools:
        /// MAX_BULLETS bullets and one arc bomb. The pools are created once here, and firing reuses
        /// whichever pooled object is not alive.
        /// </summary>
        public void LoadContent(ContentManager content)
        {
            spriteSheet = content.Load<Texture2D>("radNEW_SS");
            animationHelper = new AnimationHelper("animations/newradanimations.xml", "radNEW_SS");

            dialogueAnimationHelper = new AnimationHelper("animations/dialogueanimations.xml", "Dialogue");
            dialogueSpritesheet = Utilities.GetSpritesheetFromXml(GameManager.Graphics, "animations/dialogueanimations.xml");

            artworkAnimationHelper = new AnimationHelper("animations/artworkanimations.xml", "Artwork");
            artworkSpritesheet = Utilities.GetSpritesheetFromXml(GameManager.Graphics, "animations/artworkanimations.xml");

            pressupAnimationHelper = new AnimationHelper("animations/pressupanimations.xml", "PressUp");
            pressupSpritesheet = Utilities.GetSpritesheetFromXml(GameManager.Graphics, "animations/pressupanimations.xml");

            List<Texture2D> spriteList = new List<Texture2D>();
            spriteList.Add(content.Load<Texture2D>("Bullet"));

            // Each pooled bullet is initialized at (-50, -50) with the shared bullet texture until
            // it is fired.
            for (int i = 0; i < MAX_BULLETS; i++)
            {
                Bullet b = new Bullet();
                b.Initialize(-50, -50, 30, 0, ProjectileDirection.East, 1, 1280, 720, spriteList);
                Bullets.Add(b);
            }

            List<Texture2D> ProjectileOneSprites = new List<Texture2D>();
            ProjectileOneSprites.Add(content.Load<Texture2D>("ProjectileOne_0"));

            // Only one bomb exists, so only one arc shot can be in the air at a time: GetNextBomb
            // returns null while it is alive.
            ProjectileOneParabolic p1 = new ProjectileOneParabolic();
            p1.Initialize(world, -50, -50, 24, 24, ProjectileDirection.South, 2, 1280, 720, ProjectileOneSprites);
            Bombs.Add(p1);

            TileMarker = content.Load<Texture2D>("TileMarker");
            LifeBarFull = content.Load<Texture2D>("lifebarfull");
            LifeBarDamage = content.Load<Texture2D>("lifebardamage");
            LifeBarEmpty = content.Load<Texture2D>("lifebarempty");
            LifeBarFlash = content.Load<Texture2D>("lifebarflash");
            BatteryNearAlert = content.Load<Texture2D>("battery-near-alert");

            JetPackEmpty = content.Load<Texture2D>("jetpackbar");
            JetPackFull = content.Load<Texture2D>("jetpackbaron");
            JetPackFlickerEmpty = content.Load<Texture2D>("jetpackbarflicker");
            JetPackFlickerFull = content.Load<Texture2D>("jetpackbarflickeron");

            LivesImage = content.Load<Texture2D>("lives");

            soundShoot = content.Load<SoundEffect>("radshot");
            soundArcShot = content.Load<SoundEffect>("radshotarc");
            soundThud = content.Load<SoundEffect>("thud");
            soundDeath = content.Load<SoundEffect>("drop on knees then die");
            soundAwardment = content.Load<SoundEffect>("extra life");
            soundDash = content.Load<SoundEffect>("woosh dash");
        }

        /// <summary>
        /// Blocks input for a scheduled interval of 500. Running animations are swapped for their
        /// idle counterparts first, and haltingInput keeps Update from calling HandleInput or
        /// changing jump phase until the task clears it.
        /// </summary>
        public void HaltInput()
        {
            if (activity == animState.run || activity == animState.runshoot)
            {
                activity = animState.idle;
                animationHelper.SetState("idle");
            }
            else if (activity == animState.tired_run || activity == animState.tired_runshoot)
            {
                activity = animState.tired_idle;
                animationHelper.SetState("tired_idle");
            }

            haltingInput = true;

            Scheduler.Tasks.Add(new Task(500, delegate()
            {
                haltingInput = false;
            }));
        }
        
        /// <summary>
        /// Rounds each axis down to a multiple of the 80 px tile size by truncating the quotient.
        /// Example: (173, 245) becomes (160, 240). The int cast truncates toward zero, so (-10, 5)
        /// becomes (0, 0).
        /// </summary>
        public Vector2 SnapToGrid(Vector2 position)
        {
            Vector2 snap = new Vector2(position.X, position.Y);
            snap.X = (int)(snap.X / 80f) * 80;
            snap.Y = (int)(snap.Y / 80f) * 80;

            return snap;
        }

        /// <summary>
        /// Landing and ladder contact logic built like the ladder branch of body_OnCollision, but
        /// matching exact normal values (1, 0, -1) and probing 50 px below Position for the ladder
        /// top. Returning false drops the contact.
        /// </summary>
        public bool OnCollision(Fixture fix1, Fixture fix2, Contact contact)
        {
            Vector2 normal = contact.Manifold.LocalNormal;

            // Landing rule: in a jump state now and at the start of the last input pass, and not
            // moving up (Y velocity of 0 or more). The pose returns to idle unless dying, and the
            // double jump and jump cancel allowances come back.
            if (activity.ToString().StartsWith("jump") && previousActivity.ToString().StartsWith("jump") && body.LinearVelocity.Y >= 0)
            {
                if (!isDying)
                {
                    if (IsTired)
                    {
                        activity = animState.tired_idle;
                    }
                    else
                    {
                        activity = animState.idle;
                    }
                }

                canDoubleJump = true;
                canCancelJump = true;
            }

            // While climbing, contacts with normal Y of 1 or 0 are dropped so the player passes
            // through the geometry around the ladder. A normal Y of -1 ends the climb unless the
            // tile 50 px below Position is still a ladder tile; any other normal keeps the
            // contact.
            if (onLadder)
            {
                OnLadderInsideGeometry = true;

                if (normal.Y == 1 || normal.Y == 0)
                {
                    return false;
                }
                else if (normal.Y == -1)
                {
                    Vector2 testTop = Position;
                    testTop.Y += 50;

                    string ladderTop = MapHandler.GetTileNameByPosition("Entity", testTop);

                    if (ladderTop.StartsWith("ladders"))
                    {
                        return false;
                    }

                    if (!isDying)
                    {
                        if (IsTired)
                        {
                            activity = animState.tired_idle;
                        }
                        else
                        {
                            activity = animState.idle;
                        }
                    }

                    onLadder = false;
                    body.IgnoreGravity = false;
                    OnGround = true;
                }
                else
                {
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Main contact filter for the player's body: returning false drops the contact for this
        /// step, true keeps it. Besides filtering it updates OnGround, ends the hurt pose on
        /// landing, returns jumps to idle, ends climbs at a ladder top, lets running pass through
        /// booms unless truly overlapping, and bounces a dash slide off walls.
        /// </summary>
        public bool body_OnCollision(Fixture fix1, Fixture fix2, Contact contact)
        {
            // God mode: every contact is dropped, so the body passes through all geometry.
            if (GodMode)
                return false;

            // 10 rad, 1111 hole
            if (((fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_HOLE)
                || (fix1.CollisionGroup == GameManager.COL_HOLE && fix2.CollisionGroup == GameManager.COL_RAD))
                && Math.Abs(contact.Manifold.LocalNormal.X) >= Math.Abs(contact.Manifold.LocalNormal.Y))
            {
                // Hole fixtures block only through mostly vertical contacts; contacts whose normal
                // is at least as horizontal as vertical are dropped here.
                return false;
            }

            // Mostly vertical contact, such as floor or ceiling: the normal's Y part is at least
            // as large as its X part.
            if (Math.Abs(contact.Manifold.LocalNormal.X) <= Math.Abs(contact.Manifold.LocalNormal.Y))
            {
                bool fixTileJump = false;
                // fixTileJump is true when either fixture belongs to the ground, block or platform
                // groups.
                if (fix1.CollisionGroup == GameManager.COL_GROUND || fix2.CollisionGroup == GameManager.COL_GROUND || fix1.CollisionGroup == GameManager.COL_BLOCK ||
                    fix2.CollisionGroup == GameManager.COL_BLOCK || fix1.CollisionGroup == GameManager.COL_PLATS || fix2.CollisionGroup == GameManager.COL_PLATS)
                {
                    fixTileJump = true;
                }

                bool onPlat = false;

                if (fix1.CollisionGroup == GameManager.COL_BLOCK || fix2.CollisionGroup == GameManager.COL_BLOCK)
                {
                    onPlat = true;
                }

                // OnGround is set for non-tile contacts whose normal Y is below 1, and always for
                // block contacts; ground and platform contacts leave OnGround to other code.
                if ((contact.Manifold.LocalNormal.Y < 1 && !fixTileJump) || onPlat)
                {
                    OnGround = true;
                }

                // A vertical contact with something other than ground, block or platform while
                // hurt ends the hurt pose, unless swimming, climbing or in eight-direction mode.
                if (BeingDamaged)
                {
                    if (!fixTileJump && !Swimming && !onLadder && !MovingIn8Directions)
                    {
                        if (IsTired)
                        {
                            activity = animState.tired_idle;
                        }
                        else
                        {
                            activity = animState.idle;
                        }
                    }
                }
            }
            else
            {
                // Mostly horizontal contact during a jump against something that is not ground,
                // block or platform: an upward impulse of 1.5 lifts the player.
                if (activity.ToString().ToUpper().StartsWith("JUMP"))
                {
                    bool fixTile = false;
                    if (fix1.CollisionGroup == GameManager.COL_GROUND || fix2.CollisionGroup == GameManager.COL_GROUND || fix1.CollisionGroup == GameManager.COL_BLOCK ||
                        fix2.CollisionGroup == GameManager.COL_BLOCK || fix1.CollisionGroup == GameManager.COL_PLATS || fix2.CollisionGroup == GameManager.COL_PLATS)
                    {
                        fixTile = true;
                    }

                    if (!fixTile)
                    {
                        Vector2 newImpulse = new Vector2(0, -1.5f);
                        body.ApplyLinearImpulse(ref newImpulse);
                    }
                }
            }

            // Pass-through pairs: the player never collides with holes past the side-contact check
            // above, nor with the BOIT, ARCS or ARCBLOCK groups, nor with another group 10
            // fixture.
            if ((fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_HOLE)
                    || (fix1.CollisionGroup == GameManager.COL_HOLE && fix2.CollisionGroup == GameManager.COL_RAD)
                    || (fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_BOIT)
                    || (fix1.CollisionGroup == GameManager.COL_BOIT && fix2.CollisionGroup == GameManager.COL_RAD)
                    || (fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_ARCS)
                    || (fix1.CollisionGroup == GameManager.COL_ARCS && fix2.CollisionGroup == GameManager.COL_RAD)
                    || (fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_RAD)
                    || (fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_ARCBLOCK)
                    || (fix1.CollisionGroup == GameManager.COL_ARCBLOCK && fix2.CollisionGroup == GameManager.COL_RAD))
                return false;

            // While dying or hurt and not climbing, every remaining contact is kept and the rest
            // of the handler is skipped.
            if ((isDying || BeingDamaged) && !onLadder)
            {
                return true;
            }
            
            if (onLadder)
            {
                OnLadderInsideGeometry = true;

                // While climbing, any contact whose normal Y is above -0.999 is dropped; only a
                // normal pointing within that tolerance of -1 is considered below.
                if (contact.Manifold.LocalNormal.Y > -0.999 || contact.Manifold.LocalNormal.Y == 0)
                {
                    OnLadderInsideGeometry = true;
                    return false;
                }
                else if (contact.Manifold.LocalNormal.Y <= -0.999) // 1px off
                {
                    // End the climb unless the tile 40 px below Position is still a ladder tile,
                    // in which case the contact is dropped and climbing continues.
                    Vector2 testTop = Position;
                    testTop.Y += 40;

                    string ladderTop = MapHandler.GetTileNameByPosition("Entity", testTop);

                    if (ladderTop.StartsWith("ladders"))
                    {
                        return false;
                    }

                    // Leftover climbing velocity is cleared before gravity is turned back on.
                    body.ResetDynamics();

                    if (!isDying)
                    {
                        if (IsTired)
                        {
                            activity = animState.tired_idle;
                        }
                        else
                        {
                            activity = animState.idle;
                        }
                    }

                    onLadder = false;
                    body.IgnoreGravity = false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // Landing rule as in OnCollision, restricted here to mostly vertical normals; it
                // also needs the player not to be dying before the allowances come back.
                if (Math.Abs(contact.Manifold.LocalNormal.X) <= Math.Abs(contact.Manifold.LocalNormal.Y) && activity.ToString().StartsWith("jump") && previousActivity.ToString().StartsWith("jump") && body.LinearVelocity.Y >= 0)
                {
                    if (!isDying)
                    {
                        if (IsTired)
                        {
                            activity = animState.tired_idle;
                        }
                        else
                        {
                            activity = animState.idle;
                        }
                        canDoubleJump = true;
                        canCancelJump = true;
                    }
                }
                else if (Math.Abs(contact.Manifold.LocalNormal.X) > Math.Abs(contact.Manifold.LocalNormal.Y) && activity.ToString().ToLower().StartsWith("run"))
				{
                    // 10 = rad, 66 = booms
                    if ((fix1.CollisionGroup == GameManager.COL_RAD && fix2.CollisionGroup == GameManager.COL_BOOM)
                        || (fix1.CollisionGroup == GameManager.COL_BOOM&& fix2.CollisionGroup == GameManager.COL_RAD))
                    {
                        // Running into a boom fixture: the contact is kept only if a player
                        // rectangle widened 8 px on each side and 16 px shorter than height
                        // overlaps the boom's 80 by 80 rectangle, both placed at their bodies'
                        // centers in display pixels. Otherwise the player passes through.
                        if (fix1.CollisionGroup == GameManager.COL_BOOM)
                        {
                            BoomRect.X = (int)ConvertUnits.ToDisplayUnits(fix1.Body.Position.X);
                            BoomRect.Y = (int)ConvertUnits.ToDisplayUnits(fix1.Body.Position.Y);

                            BoomRect.Height = 80;
                            BoomRect.Width = 80;

                            RadBoomRect.X = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 8;
                            RadBoomRect.Y = (int)ConvertUnits.ToDisplayUnits(body.Position.Y);
                            RadBoomRect.Width = this.width + 16;
                            RadBoomRect.Height = this.height - 16;

                            if (RadBoomRect.Intersects(BoomRect))
                            {
                                return true;
                            }

                            return false;
                        }
                        else if (fix2.CollisionGroup == GameManager.COL_BOOM)
                        {
                            // Same test with the boom as the second fixture of the pair.
                            BoomRect.X = (int)ConvertUnits.ToDisplayUnits(fix2.Body.Position.X);
                            BoomRect.Y = (int)ConvertUnits.ToDisplayUnits(fix2.Body.Position.Y);

                            BoomRect.Height = 80;
                            BoomRect.Width = 80;

                            RadBoomRect.X = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 8;
                            RadBoomRect.Y = (int)ConvertUnits.ToDisplayUnits(body.Position.Y);

                            RadBoomRect.Width = this.width + 16;
                            RadBoomRect.Height = this.height - 16;

                            if (RadBoomRect.Intersects(BoomRect))
                            {
                                return true;
                            }

                            return false;
                        }
                    }
                }
                else if (Math.Abs(contact.Manifold.LocalNormal.X) > Math.Abs(contact.Manifold.LocalNormal.Y) && activity == animState.dash_slide)
                {
                    // Dash slide meeting a side contact other than the plain player-to-ground pair
                    // bounces. Example: sliding right (direction 1) into a wall, direction becomes
                    // -1, smoke is spawned facing 1, velocity is cleared and an impulse of 30.4 ×
                    // -1 sends the slide back to the left.
                    if ((fix1.CollisionGroup != GameManager.COL_RAD || fix2.CollisionGroup != GameManager.COL_GROUND) && (fix1.CollisionGroup != GameManager.COL_GROUND || fix2.CollisionGroup != GameManager.COL_RAD))
                    {
                        direction *= -1;

                        SpecialEffects.SlideSmoke slideSmokeRight = new SpecialEffects.SlideSmoke();
                        slideSmokeRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, -direction);

                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(slideSmokeRight.ID, slideSmokeRight);
                        
                        body.ResetDynamics();

                        Vector2 newImpulse = new Vector2();
                        newImpulse.X = slideImpulse * direction;

                        body.ApplyLinearImpulse(newImpulse, body.Position);
                    }
                }
            }

            // Counts only contacts that reached this point without an earlier return.
            CollisionCount++;

            return true;
        }

        /// <summary>
        /// Per-frame input for normal mode, called from Update only when not hurt, dying or halted.
        /// Prompt actions come first, then DoJump, then HandleRunning, which is skipped in jump
        /// states so air control stays in DoJump, then HandleIdle. A jump begun in DoJump changes
        /// activity, which keeps HandleRunning from adding ground force in the same frame.
        /// </summary>
        private void HandleInput(KeyboardState previousKeyboardState, KeyboardState keyboardState, GamePadState previousGamePadState, GamePadState gamepadState, GameTime gameTime)
        {
            // Saved before anything changes activity, so the landing checks can see two
            // consecutive jump frames.
            previousActivity = activity;

            if (ShowingDialogueTrigger)
            {
                // The keyboard needs a fresh press of up; the gamepad branch reacts to up being
                // held, since the previous gamepad state is not compared here.
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyDown(GameManager.KEY_UP)) || (UsingGamepad && (gamepadState.ThumbSticks.Left.Y > AnalogSensitivity || gamepadState.DPad.Up == ButtonState.Pressed)))
                {
                    Dialogue.DialogueHandler.TriggerDialogue(Dialogue.DialogueHandler.PlayerTriggeredDialogue);
                    ShowingDialogueTrigger = false;
                }
            }
            else if (ShowingStoryTrigger)
            {
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyDown(GameManager.KEY_UP)) || (UsingGamepad && (gamepadState.ThumbSticks.Left.Y > AnalogSensitivity || gamepadState.DPad.Up == ButtonState.Pressed)))
                {
                    GameManager.TriggerStoryTextFromPlayer();
                    ShowingStoryTrigger = false;
                }
            }
            else if (ShowingArtworkTrigger)
            {
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyDown(GameManager.KEY_UP)) || (UsingGamepad && (gamepadState.ThumbSticks.Left.Y > AnalogSensitivity || gamepadState.DPad.Up == ButtonState.Pressed)))
                {
                    ArtworkHandler.ShowArtwork(ArtworkTileName);
                    ShowingArtworkTrigger = false;
                    ArtworkTileName = string.Empty;
                }
            }
            else if (ShowingPressUpTrigger)
            {
                if ((previousKeyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyDown(GameManager.KEY_UP)) || (UsingGamepad && (gamepadState.ThumbSticks.Left.Y > AnalogSensitivity || gamepadState.DPad.Up == ButtonState.Pressed)))
                {
                    // Press-up tile actions by name: PLAYER:33 and PLAYER:34 set GameManager
                    // screen flags, PLAYER:19 and PLAYER:20 open the upgrade screen with
                    // Initialize(false) and Initialize(true) respectively and clear
                    // CanShowUpgradeBuyScreen.
                    if (PressUpTileName.ToUpper() == "PLAYER:33")
                    {
                        GameManager.ShowingJukebox = true;
                    }
                    else if (PressUpTileName.ToUpper() == "PLAYER:34")
                    {
                        GameManager.ShowingBeastiary = true;
                        Bestiary.BestiaryHandler.Reset();
                    }
                    else if (PressUpTileName.ToUpper() == "PLAYER:19")
                    {
                        UpgradeBuyScreen.Initialize(false);
                        GameManager.ShowingUpgradeBuyScreen = true;
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                        GameManager.CanShowUpgradeBuyScreen = false;
                    }
                    else if (PressUpTileName.ToUpper() == "PLAYER:20")
                    {
                        UpgradeBuyScreen.Initialize(true);
                        GameManager.ShowingUpgradeBuyScreen = true;
                        SoundHandler.SoundEffects["menuSelect"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                        GameManager.CanShowUpgradeBuyScreen = false;
                    }
                    
                    ShowingPressUpTrigger = false;
                    PressUpTileName = string.Empty;
                }
            }

            DoJump(keyboardState, previousKeyboardState, gamepadState, previousGamePadState, gameTime);

            if (!activity.ToString().StartsWith("jump"))
            {
                HandleRunning(keyboardState, previousKeyboardState, gamepadState, previousGamePadState, gameTime);
            }

            if (!activity.ToString().StartsWith("jump") && activity != animState.run && activity != animState.tired_run && !activity.ToString().StartsWith("dash"))
            {
                HandleIdle(keyboardState, previousKeyboardState, gameTime);
            }

            // Releasing shoot on the device in use rearms CanShoot for the next press.
            if ((keyboardState.IsKeyUp(GameManager.KEY_SHOOT) && !UsingGamepad) || (gamepadState.IsButtonUp(GameManager.GAMEPAD_SHOOT) && UsingGamepad))
            {
                CanShoot = true;
            }
        }

        /// <summary>
        /// Ground movement and most shooting for normal mode: ducking, running, shooting while
        /// running, standing or ducking, ladder entry and climbing, the return to idle, backdash
        /// and slide dash. It does nothing in dash states or while frozen. Sections run in order,
        /// and later ones can replace the activity chosen by earlier ones.
        /// </summary>
        private void HandleRunning(KeyboardState keyboardState, KeyboardState previousKeyboardState, GamePadState gamepad, GamePadState previousGamepad, GameTime gameTime)
        {
            if (!activity.ToString().StartsWith("dash") && !IsFrozen)
            {
                // Duck: down held on the ground, not climbing, aiming or already ducking, and no
                // horizontal movement held. Velocity is zeroed and the box shortened.
                if ((keyboardState.IsKeyDown(GameManager.KEY_DOWN) || (UsingGamepad && (gamepad.ThumbSticks.Left.Y < -AnalogSensitivity || gamepad.DPad.Down == ButtonState.Pressed))) 
                    && (OnGround && !onLadder && !activity.ToString().ToUpper().StartsWith("ARC") && !activity.ToString().ToUpper().StartsWith("DUCK")) && !IsMoving)
                {
                    OnGround = true;
                    body.ResetDynamics();

                    if (activity.ToString().Contains("shoot"))
                    {
                        activity = animState.duck_shoot;
                    }
                    else
                    {
                        activity = animState.duck;
                    }

                    // Shorten the box: the first two vertices move 40 px in +Y, down on screen,
                    // leaving a 60 px box out of 100. height records the change, so the standing
                    // branch below reverses it exactly once.
                    if (height == Height_Standing)
                    {
                        height = Height_Ducking;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.Y += ConvertUnits.ToSimUnits(40);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.Y += ConvertUnits.ToSimUnits(40);
                            ps.Vertices[1] = v;
                        }
                    }
                }

                // Running adds runSpeed as a force each held frame, and the velocity cap in Update
                // sets the top speed. While aiming the arc cannon the force is withheld but the
                // facing still turns.
                if ((keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || (UsingGamepad && (gamepad.ThumbSticks.Left.X > AnalogSensitivity || gamepad.DPad.Right == ButtonState.Pressed))) && OnGround && !onLadder)
                {
                    if (!activity.ToString().ToUpper().StartsWith("ARC"))
                    {
                        movement.X = 1;
                        body.ApplyForce(new Vector2(runSpeed, 0f));

                        if (activity != animState.runshoot)
                        {
                            if (IsTired)
                            {
                                activity = animState.tired_run;
                            }
                            else
                            {
                                activity = animState.run;
                            }
                        }
                    }

                    direction = 1;

                    IsMoving = true;
                }
                else if ((keyboardState.IsKeyDown(GameManager.KEY_LEFT) || (UsingGamepad && (gamepad.ThumbSticks.Left.X < -AnalogSensitivity || gamepad.DPad.Left == ButtonState.Pressed))) && OnGround && !onLadder)
                {
                    if (!activity.ToString().ToUpper().StartsWith("ARC"))
                    {
                        movement.X = -1;
                        body.ApplyForce(new Vector2(-runSpeed, 0f));

                        if (activity != animState.runshoot)
                        {
                            if (IsTired)
                            {
                                activity = animState.tired_run;
                            }
                            else
                            {
                                activity = animState.run;
                            }
                        }
                    }

                    direction = -1;

                    IsMoving = true;
                }
                else
                {
                    // No horizontal input: IsMoving is cleared, which allows a duck on the next
                    // frame.
                    IsMoving = false;
                }

                if (!IsFrozen)
                {
                    // Move and shoot to the right. Unlike the sections above, this test reads
                    // keyboard and gamepad together without checking UsingGamepad.
                    if ((keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamepad.ThumbSticks.Left.X > AnalogSensitivity || gamepad.DPad.Right == ButtonState.Pressed) 
                        && (!onLadder && !activity.ToString().StartsWith("dash") && !activity.ToString().StartsWith("arc") && activity != animState.duck 
                        && (keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamepad.IsButtonDown(GameManager.GAMEPAD_SHOOT))))
                    {
                        // With a shot available, the running pose is swapped for its shooting
                        // version without restarting the animation, so the run cycle keeps its
                        // frame.
                        if (CanShoot)
                        {
                            if (!activity.ToString().StartsWith("jump"))
                            {
                                if (IsTired)
                                {
                                    activity = animState.tired_runshoot;
                                    animationHelper.SetStateWithoutReset("tired_runshoot");
                                }
                                else
                                {
                                    activity = animState.runshoot;
                                    animationHelper.SetStateWithoutReset("runshoot");
                                }
                            }
                            else
                            {
                                // Airborne poses map to their shooting versions; swimming is
                                // matched by name and freefall by the flag.
                                if (activity == animState.jump_ascend)
                                    activity = animState.jump_ascend_shoot;
                                else if (activity == animState.jump_fall)
                                    activity = animState.jump_fall_shoot;
                                else if (activity == animState.jump_peak)
                                    activity = animState.jump_peak_shoot;
                                else if (activity.ToString().Contains("swim"))
                                    activity = animState.swimShoot;
                                else if (Freefalling)
                                    activity = animState.freefallShoot;
                            }

                            direction = 1;
                            IsMoving = true;

                            PressingDown = false;
                            PressingUp = false;

                            // Pool lookup. With all MAX_BULLETS in flight nothing fires and
                            // CanShoot stays true, so a bullet leaves as soon as one frees up
                            // while the button is still held.
                            Bullet b = GetNextBullet();
                            if (b != null)
                            {
                                b.IsAlive = true;

                                // Shot rules shared by every fire site: damage above 1 makes the
                                // bullet powered. If fuel cannot cover EnergyCostShoot, the player
                                // is shown exhausted and the bullet drops to 1 damage, unpowered.
                                // Fuel is then charged and clamped at 0, so a short tank still
                                // fires.
                                short damagePoints = DamagePoints;

                                if (DamagePoints > 1)
                                {
                                    b.IsPowered = true;
                                }
                                else
                                {
                                    b.IsPowered = false;
                                }

                                if (JetpackFuel < EnergyCostShoot)
                                {
                                    ShowExhausted();
                                    damagePoints = 1;
                                    b.IsPowered = false;
                                }

                                JetpackFuel -= EnergyCostShoot;

                                if (JetpackFuel < 0)
                                    JetpackFuel = 0;

                                // Spawn 24 px past the right edge of the body and 30 px above
                                // Position. Example: Position (400, 600) and width 71 give (400 +
                                // 35 + 24, 570) = (459, 570).
                                b.Fire((int)Position.X + (width / 2) + 24, (int)Position.Y - 30, damagePoints, ProjectileDirection.East);

                                soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                                CanShoot = false;
                                shootTime = 0;

                                // The camera kicks opposite the facing, then powered bullets push
                                // the player back.
                                GameManager.camera.ReactToShot(-direction);

                                ApplyShootKnockback(b.IsPowered);
                            }
                        }
                        else
                        {
                            // No shot available because the button is still held from the last
                            // one: the input acts as plain running to the right.
                            IsMoving = true;
                            movement.X = 1;
                            body.ApplyForce(new Vector2(runSpeed, 0f));

                            if (activity != animState.runshoot && activity != animState.tired_runshoot)
                            {
                                if (IsTired)
                                {
                                    activity = animState.tired_run;
                                }
                                else
                                {
                                    activity = animState.run;
                                }
                            }

                            direction = 1;

                            PressingDown = false;
                            PressingUp = false;
                        }
                    }
                    else if ((keyboardState.IsKeyDown(GameManager.KEY_LEFT) || gamepad.ThumbSticks.Left.X < -AnalogSensitivity || gamepad.DPad.Left == ButtonState.Pressed) 
                        && (!onLadder && !activity.ToString().StartsWith("dash") && !activity.ToString().StartsWith("arc") && activity != animState.duck 
                        && (keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamepad.IsButtonDown(GameManager.GAMEPAD_SHOOT))))
                    {
                        if (CanShoot)
                        {
                            if (!activity.ToString().StartsWith("jump"))
                            {
                                if (IsTired)
                                {
                                    activity = animState.tired_runshoot;
                                    animationHelper.SetStateWithoutReset("tired_runshoot");
                                }
                                else
                                {
                                    activity = animState.runshoot;
                                    animationHelper.SetStateWithoutReset("runshoot");
                                }
                            }
                            else
                            {
                                if (activity.ToString().StartsWith("duck"))
                                    activity = animState.duck_shoot;
                                else if (activity == animState.jump_ascend)
                                    activity = animState.jump_ascend_shoot;
                                else if (activity == animState.jump_fall)
                                    activity = animState.jump_fall_shoot;
                                else if (activity == animState.jump_peak)
                                    activity = animState.jump_peak_shoot;
                                else if (activity.ToString().Contains("swim"))
                                    activity = animState.swimShoot;
                                else if (Freefalling)
                                    activity = animState.freefallShoot;
                            }

                            direction = -1;
                            IsMoving = true;

                            PressingDown = false;
                            PressingUp = false;

                            Bullet b = GetNextBullet();
                            if (b != null)
                            {
                                b.IsAlive = true;

                                short damagePoints = DamagePoints;

                                if (DamagePoints > 1)
                                {
                                    b.IsPowered = true;
                                }
                                else
                                {
                                    b.IsPowered = false;
                                }

                                if (JetpackFuel < EnergyCostShoot)
                                {
                                    ShowExhausted();
                                    damagePoints = 1;
                                    b.IsPowered = false;
                                }

                                JetpackFuel -= EnergyCostShoot;
                                if (JetpackFuel < 0)
                                    JetpackFuel = 0;

                                // Mirror of the right-hand shot: 24 px past the left edge of the
                                // body.
                                b.Fire((int)Position.X - (width / 2) - 24, (int)Position.Y - 30, damagePoints, ProjectileDirection.West);
                                soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                                CanShoot = false;
                                shootTime = 0;

                                GameManager.camera.ReactToShot(-direction);

                                ApplyShootKnockback(b.IsPowered);
                            }
                        }
                        else
                        {
                            IsMoving = true;
                            movement.X = -1;
                            body.ApplyForce(new Vector2(-runSpeed, 0f));
                            if (activity != animState.runshoot)
                            {
                                if (IsTired)
                                {
                                    activity = animState.tired_run;
                                }
                                else
                                {
                                    activity = animState.run;
                                }
                            }

                            direction = -1;

                            PressingDown = false;
                            PressingUp = false;
                        }
                    }
                    else if (onLadder && (keyboardState.IsKeyDown(GameManager.KEY_LEFT) || gamepad.ThumbSticks.Left.X < -AnalogSensitivity || gamepad.ThumbSticks.Left.X > AnalogSensitivity || keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamepad.DPad.Left == ButtonState.Pressed || gamepad.DPad.Right == ButtonState.Pressed)
                        && (keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamepad.IsButtonDown(GameManager.GAMEPAD_SHOOT)))
                    {
                        // Shot from a ladder: the facing follows the stick with a fixed 0.4
                        // threshold, the bullet leaves from the body edge 28 px above Position,
                        // and no knockback is applied.
                        Bullet b = GetNextBullet();

                        if (CanShoot && b != null)
                        {
                            activity = animState.laddershoot;
                            if (keyboardState.IsKeyDown(GameManager.KEY_LEFT) || gamepad.ThumbSticks.Left.X < -0.4 || gamepad.DPad.Left == ButtonState.Pressed)
                            {
                                direction = -1;
                            }
                            else if (keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamepad.ThumbSticks.Left.X > 0.4 || gamepad.DPad.Right == ButtonState.Pressed)
                            {
                                direction = 1;
                            }

                            b.IsAlive = true;

                            short damagePoints = DamagePoints;

                            if (DamagePoints > 1)
                            {
                                b.IsPowered = true;
                            }
                            else
                            {
                                b.IsPowered = false;
                            }

                            if (JetpackFuel < EnergyCostShoot)
                            {
                                ShowExhausted();
                                damagePoints = 1;
                                b.IsPowered = false;
                            }

                            JetpackFuel -= EnergyCostShoot;
                            if (JetpackFuel < 0)
                                JetpackFuel = 0;

                            if (direction == 1)
                            {
                                b.Fire((int)Position.X + (width / 2), (int)Position.Y - 28, damagePoints, ProjectileDirection.East);
                                soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                            }
                            else
                            {
                                b.Fire((int)Position.X - (width / 2), (int)Position.Y - 28, damagePoints, ProjectileDirection.West);
                                soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                            }

                            CanShoot = false;
                            shootTime = 0;

                            GameManager.camera.ReactToShot(-direction);
                        }
                    }
                    else if (!IsFrozen && (keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamepad.IsButtonDown(GameManager.GAMEPAD_SHOOT)) && (!onLadder && !activity.ToString().StartsWith("dash")) && !activity.ToString().StartsWith("arc"))
                    {
                        // Shot with no horizontal input, in one of three poses: ducking fires 22
                        // px above Position, standing, swimming or freefall fires 34 px above and
                        // clears velocity so the player plants, and jumping fires 15 px above.
                        if (CanShoot)
                        {
                            Bullet b = GetNextBullet();

                            if (b != null)
                            {
                                b.IsAlive = true;

                                if (((UsingGamepad && (gamepad.ThumbSticks.Left.Y < AnalogSensitivity || gamepad.DPad.Down == ButtonState.Pressed)) || (!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_DOWN))) && activity.ToString().StartsWith("duck"))
                                {
                                    short damagePoints = DamagePoints;

                                    if (DamagePoints > 1)
                                    {
                                        b.IsPowered = true;
                                    }
                                    else
                                    {
                                        b.IsPowered = false;
                                    }

                                    if (JetpackFuel < EnergyCostShoot)
                                    {
                                        ShowExhausted();
                                        damagePoints = 1;
                                        b.IsPowered = false;
                                    }

                                    JetpackFuel -= EnergyCostShoot;
                                    if (JetpackFuel < 0)
                                        JetpackFuel = 0;

                                    if (direction == 1)
                                    {
                                        b.Fire((int)Position.X + (width / 2), (int)Position.Y - 22, damagePoints, ProjectileDirection.East);
                                        soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                                    }
                                    else
                                    {
                                        b.Fire((int)Position.X - (width / 2), (int)Position.Y - 22, damagePoints, ProjectileDirection.West);
                                        soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                                    }

                                    activity = animState.duck_shoot;
                                    animationHelper.SetState("duck_shoot");
                                }
                                else if (!activity.ToString().StartsWith("jump"))
                                {
                                    short damagePoints = DamagePoints;

                                    if (DamagePoints > 1)
                                    {
                                        b.IsPowered = true;
                                    }
                                    else
                                    {
                                        b.IsPowered = false;
                                    }

                                    if (JetpackFuel < EnergyCostShoot)
                                    {
                                        ShowExhausted();
                                        damagePoints = 1;
                                        b.IsPowered = false;
                                    }

                                    JetpackFuel -= EnergyCostShoot;
                                    if (JetpackFuel < 0)
                                        JetpackFuel = 0;
                                    

                                    if (direction == 1)
                                    {
                                        b.Fire((int)Position.X + (width / 2), (int)Position.Y - 34, damagePoints, ProjectileDirection.East);
                                        soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                                    }
                                    else
                                    {
                                        b.Fire((int)Position.X - (width / 2), (int)Position.Y - 34, damagePoints, ProjectileDirection.West);
                                        soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                                    }

                                    if (IsTired)
                                    {
                                        activity = animState.tired_shoot;
                                    }
                                    else
                                    {
                                        activity = animState.shoot;
                                    }

                                    if (Swimming)
                                    {
                                        activity = animState.swimShoot;
                                    }
                                    else if (Freefalling)
                                    {
                                        activity = animState.freefallShoot;
                                    }

                                    // A standing shot stops the player where they stand.
                                    body.ResetDynamics();
                                    movement.X = 0;
                                }
                                else if (activity.ToString().StartsWith("jump") && !activity.ToString().EndsWith("shoot"))
                                {
                                    short damagePoints = DamagePoints;

                                    if (DamagePoints > 1)
                                    {
                                        b.IsPowered = true;
                                    }
                                    else
                                    {
                                        b.IsPowered = false;
                                    }

                                    if (JetpackFuel < EnergyCostShoot)
                                    {
                                        ShowExhausted();
                                        damagePoints = 1;
                                        b.IsPowered = false;
                                    }

                                    JetpackFuel -= EnergyCostShoot;
                                    if (JetpackFuel < 0)
                                        JetpackFuel = 0;
                                    

                                    if (direction == 1)
                                    {
                                        b.Fire((int)Position.X + (width / 2), (int)Position.Y - 15, damagePoints, ProjectileDirection.East);
                                        soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                                    }
                                    else
                                    {
                                        b.Fire((int)Position.X - (width / 2), (int)Position.Y - 15, damagePoints, ProjectileDirection.West);
                                        soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                                    }

                                    if (activity == animState.jump_ascend)
                                        activity = animState.jump_ascend_shoot;
                                    else if (activity == animState.jump_fall)
                                        activity = animState.jump_fall_shoot;
                                    else if (activity == animState.jump_peak)
                                        activity = animState.jump_peak_shoot;
                                }

                                shootTime = 0;

                                CanShoot = false;

                                IsMoving = false;

                                GameManager.camera.ReactToShot(-direction);

                                ApplyShootKnockback(b.IsPowered);
                            }
                        }
                    }
                    else
                    {
                        // Up without shooting: grab a ladder if the Entity tile 10 px below
                        // Position is a ladder tile. The body is centered on the ladder column and
                        // switched to gravity-free climbing. Example: Position.X 173 → column 160
                        // → body X set to 200 px.
                        if ((keyboardState.IsKeyDown(GameManager.KEY_UP) || (UsingGamepad && (gamepad.ThumbSticks.Left.Y > AnalogSensitivity || gamepad.DPad.Up == ButtonState.Pressed))) && !onLadder && !(activity.ToString().ToUpper().StartsWith("ARC")))
                        {
                            Vector2 testTop = Position;
                            testTop.Y += 10;

                            string ladderTop = MapHandler.GetTileNameByPosition("Entity", testTop);

                            if (!onLadder && ladderTop.StartsWith("ladders"))
                            {
                                activity = animState.ladder;
                                animationHelper.SetState("ladder");

                                JetpackOn = false;

                                onLadder = true;
                                canDoubleJump = true;
                                canCancelJump = true;
                                movement.X = 0;
                                movement.Y = 0;

                                body.ResetDynamics();
                                body.Inertia = 0;
                                body.IgnoreGravity = true;

                                int x = (int)(Position.X / 80) * 80 + 40;

                                Vector2 pos = body.Position;
                                pos.X = ConvertUnits.ToSimUnits(x);
                                body.Position = pos;
                            }
                        }
                        else if ((keyboardState.IsKeyDown(GameManager.KEY_UP) || (UsingGamepad && (gamepad.ThumbSticks.Left.Y > AnalogSensitivity || gamepad.DPad.Up == ButtonState.Pressed))) && onLadder)
                        {
                            // Climbing up moves the body directly by ladderSpeed per update, 1.75
                            // times that with the jetpack button held, which also burns fuel.
                            // Velocity is then cleared so physics adds nothing.
                            OnLadderInsideGeometry = false;

                            PressingUp = true;

                            Vector2 pos = body.Position;
                            if (JetPackEnabled && (keyboardState.IsKeyDown(GameManager.KEY_JETPACK) || (UsingGamepad && gamepad.IsButtonDown(GameManager.GAMEPAD_JETPACK))) && JetpackFuel > 0 && JetpackCooldownTime >= JetpackCooldownTimeTotal)
                            {
                                pos.Y -= ladderSpeed * 1.75f;
                                JetpackOn = true;

                                DropJetpackSmokeLadder(gameTime);
                            }
                            else
                            {
                                pos.Y -= ladderSpeed;
                                JetpackOn = false;
                            }

                            body.SetTransform(ref pos, 0);
                            body.ResetDynamics();
                        }
                        else if ((keyboardState.IsKeyDown(GameManager.KEY_DOWN) || (UsingGamepad && (gamepad.ThumbSticks.Left.Y < -AnalogSensitivity || gamepad.DPad.Down == ButtonState.Pressed))) && onLadder)
                        {
                            // Climbing down steps by ladderSpeed, then leaves the ladder as soon
                            // as the tile 70 px below Position is no longer a ladder tile.
                            if (aboveTile.ToUpper().StartsWith("LADDER"))
                            {
                                OnLadderInsideGeometry = false;
                            }

                            PressingDown = true;

                            Vector2 pos = body.Position;
                            pos.Y += ladderSpeed;

                            body.SetTransform(ref pos, 0);
                            body.ResetDynamics();

                            Vector2 testTop = Position;
                            testTop.Y += 70;

                            string ladderTop = MapHandler.GetTileNameByPosition("Entity", testTop);

                            if (!ladderTop.StartsWith("ladders"))
                            {
                                body.ResetDynamics();

                                if (IsTired)
                                {
                                    activity = animState.tired_idle;
                                }
                                else
                                {
                                    activity = animState.idle;
                                }

                                onLadder = false;
                                body.IgnoreGravity = false;
                            }
                        }
                        else if ((keyboardState.IsKeyDown(GameManager.KEY_DOWN) || (UsingGamepad && (gamepad.ThumbSticks.Left.Y < -AnalogSensitivity || gamepad.DPad.Down == ButtonState.Pressed)))
                            && !onLadder && !(activity.ToString().ToUpper().StartsWith("ARC")))
                        {
                            // Down while standing over a ladder top (a ladder tile 55 px below
                            // Position): drop onto the ladder, snapping to the column center and
                            // to 26 px below the row line. Example: Position (173, 245) → body
                            // placed at (200, 266).
                            Vector2 testBottom = Position;
                            testBottom.Y += 55;

                            string ladderBottom = MapHandler.GetTileNameByPosition("Entity", testBottom);

                            if (ladderBottom.StartsWith("ladders"))
                            {
                                PressingDown = true;

                                activity = animState.ladder;
                                onLadder = true;
                                canDoubleJump = true;
                                canCancelJump = true;

                                body.Inertia = 0;
                                body.IgnoreGravity = true;

                                int x = (int)(Position.X / 80) * 80 + 40;
                                int y = (int)(Position.Y / 80) * 80 + 26;

                                Vector2 pos = body.Position;
                                pos.X = ConvertUnits.ToSimUnits(x);
                                pos.Y = ConvertUnits.ToSimUnits(y);
                                body.Position = pos;
                                body.Awake = true;

                                body.ResetDynamics();
                            }
                        }
                        else
                        {
                            PressingUp = false;
                            PressingDown = false;
                        }
                    }
                }

                // No vertical input while climbing clears the vertical movement intent.
                if (onLadder && ((!UsingGamepad && keyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyUp(GameManager.KEY_DOWN))
                    || (UsingGamepad && gamepad.ThumbSticks.Left.Y > -AnalogSensitivity && gamepad.ThumbSticks.Left.Y < AnalogSensitivity && Extensions.DpadIsUp(gamepad))))
                {
                    movement.Y = 0;
                }

                // Restore the standing box whenever not ducking, dashing or in eight-direction
                // mode, undoing the 40 px shift made by a duck or slide.
                if (!activity.ToString().Contains("duck") && !activity.ToString().Contains("dash") && !MovingIn8Directions)
                {
                    if (height != Height_Standing)
                    {
                        height = Height_Standing;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[1] = v;
                        }
                    }
                }

                // No horizontal or down input, and not in a state that owns the pose (climbing,
                // shooting, aiming, hurt, dying, jetpack, eight-direction mode or its start):
                // return to idle.
                if (((UsingGamepad && gamepad.ThumbSticks.Left.X < AnalogSensitivity && gamepad.ThumbSticks.Left.X > -AnalogSensitivity && gamepad.ThumbSticks.Left.Y > -AnalogSensitivity && (gamepad.ThumbSticks.Left.Y < AnalogSensitivity && Extensions.DpadIsUp(gamepad))) 
                    || (!UsingGamepad && keyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyUp(GameManager.KEY_RIGHT) && keyboardState.IsKeyUp(GameManager.KEY_DOWN)))
                        && (!onLadder && !activity.ToString().Contains("shoot") && !activity.ToString().ToUpper().StartsWith("ARC")
                        && !BeingDamaged && !isDying && !JetpackOn && !MovingIn8Directions && activity != animState.start8D))
                {
                    movement.X = 0;

                    if (!isDying)
                    {
                        if (IsTired)
                        {
                            activity = animState.tired_idle;
                        }
                        else
                        {
                            activity = animState.idle;
                        }
                    }
                }

                // While ducking, the facing still turns toward a held direction.
                if (activity.ToString().StartsWith("duck") && ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_LEFT)) || (UsingGamepad && (gamepad.ThumbSticks.Left.X < -AnalogSensitivity || gamepad.DPad.Left == ButtonState.Pressed))))
                {
                    direction = -1;
                }
                else if (activity.ToString().StartsWith("duck") && ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_RIGHT)) || (UsingGamepad && (gamepad.ThumbSticks.Left.X > AnalogSensitivity || gamepad.DPad.Right == ButtonState.Pressed))))
                {
                    direction = 1;
                }

                // Ground backdash on a fresh press, if unlocked, off cooldown and not climbing or
                // on jetpack. It costs EnergyCostDash (16) fuel and applies backDashImpulse ×
                // direction, a push backwards. Without enough fuel the player is shown exhausted;
                // the dash state and cooldown still start, but no impulse is applied.
                if (((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_BACKDASH) && previousKeyboardState.IsKeyUp(GameManager.KEY_BACKDASH)) || (UsingGamepad && (gamepad.IsButtonDown(GameManager.GAMEPAD_BACKDASH) && previousGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH))))
                    && (DashBackEnabled && canBackDash && !onLadder && canAirBackDash) && !JetpackOn)
                {
                    if (JetpackFuel < EnergyCostDash)
                    {
                        ShowExhausted();
                        
                        SoundHandler.SoundEffects["oilsplatv2"].Play();
                    }
                    else
                    {
                        JetpackFuel -= EnergyCostDash;
                        JetpackRefillDelayTime = 0;

                        // Gravity is turned off for the dash; the dash_back handling in Update
                        // turns it back on after dashTimeTotal.
                        body.IgnoreGravity = true;
                        body.ResetDynamics();

                        soundDash.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                        
                        Vector2 newImpulse = new Vector2();
                        newImpulse.X = backDashImpulse * direction;

                        body.ApplyLinearImpulse(newImpulse, body.Position);
                    }

                    canBackDash = false;

                    dashTime = 0;
                    coolDownBackDashTime = 0;

                    activity = animState.dash_back;
                    ResetSlideSmoke();

                    SpecialEffects.SlideSmoke slideSmoke = new SpecialEffects.SlideSmoke();
                    slideSmoke.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, direction);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(slideSmoke.ID, slideSmoke);
                }

                // Slide dash: down held plus a fresh jump press, off cooldown and not climbing. It
                // costs EnergyCostDash; without enough fuel the slide still starts with zero
                // impulse. The box is shortened as for a duck.
                if ((((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_DOWN) && keyboardState.IsKeyDown(GameManager.KEY_JUMP) && previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP)) || (UsingGamepad &&
                    ((gamepad.ThumbSticks.Left.Y < -AnalogSensitivity || gamepad.DPad.Down == ButtonState.Pressed) && (gamepad.IsButtonDown(GameManager.GAMEPAD_JUMP) && previousGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP)))) && canSlideDash && !onLadder)))
                {
                    Vector2 newImpulse = new Vector2();

                    if (JetpackFuel < EnergyCostDash)
                    {
                        ShowExhausted();
                        
                        SoundHandler.SoundEffects["oilsplatv2"].Play();

                        newImpulse.X = 0;
                    }
                    else
                    {
                        soundDash.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                        JetpackFuel -= EnergyCostDash;
                        JetpackRefillDelayTime = 0;

                        newImpulse.X = slideImpulse * direction;
                    }
                    
                    canSlideDash = false;

                    dashSlideTime = 0;
                    coolDownSlideDashTime = 0;

                    Vector2 removeFriction = body.Position;
                    Vector2 pushDown = body.Position;
                    removeFriction.X += ConvertUnits.ToSimUnits(35) * direction;
                    pushDown.Y -= 1;

                    body.ApplyLinearImpulse(newImpulse, body.Position);

                    if (height == Height_Standing)
                    {
                        height = Height_Ducking;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.Y += ConvertUnits.ToSimUnits(40);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.Y += ConvertUnits.ToSimUnits(40);
                            ps.Vertices[1] = v;
                        }
                    }

                    activity = animState.dash_slide;
                    ResetSlideSmoke();

                    SpecialEffects.SlideSmoke slideSmoke = new SpecialEffects.SlideSmoke();
                    slideSmoke.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, -direction);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(slideSmoke.ID, slideSmoke);
                }
            }
        }
        
        /// <summary>
        /// Jetpack-assisted ladder climb: every jetpackTimeTotal (30) ms it burns
        /// jetpackFuelStepDown (2) fuel and applies a small upward force. Running dry shuts the
        /// jetpack, locks both backdashes and restarts the jetpack cooldown. Every 80 ms two smoke
        /// puffs are spawned 22 px to either side of the body.
        /// </summary>
        private void DropJetpackSmokeLadder(GameTime gameTime)
        {
            jetpackTime += gameTime.ElapsedGameTime.Milliseconds;

            if (jetpackTime >= jetpackTimeTotal)
            {
                jetpackTime = 0;
                JetpackFuel -= jetpackFuelStepDown;

                Vector2 BoostUp = Vector2.Zero;
                BoostUp.Y = -10;

                body.ApplyForce(BoostUp, body.Position);

                if (JetpackFuel <= 0)
                {
                    coolDownBackDashTime = 0;
                    canBackDash = false;
                    canAirBackDash = false;

                    JetpackFuel = 0;
                    JetpackOn = false;

                    JetpackCooldownTime = 0;
                }
            }

            JetpackDropSmokeTime += gameTime.ElapsedGameTime.Milliseconds;

            if (JetpackDropSmokeTime >= JetpackDropSmokeTimeTotal)
            {
                JetpackDropSmokeTime = 0;

                if (direction == 1)
                {
                    SpecialEffects.SmokeDark smokeLeft = new SpecialEffects.SmokeDark();
                    smokeLeft.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 22, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SmokeDark smokeRight = new SpecialEffects.SmokeDark();
                    smokeRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 22, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeLeft.ID, smokeLeft);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeRight.ID, smokeRight);
                }
                else
                {
                    SpecialEffects.SmokeDark smokeLeft = new SpecialEffects.SmokeDark();
                    smokeLeft.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 22, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SmokeDark smokeRight = new SpecialEffects.SmokeDark();
                    smokeRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 22, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeLeft.ID, smokeLeft);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeRight.ID, smokeRight);
                }
            }
        }

        /// <summary>
        /// Feedback for an action the fuel cannot cover: sets IsTired, opens the 2000 ms energy
        /// flicker window, shows a low-energy dialogue once outside boss rush, switches to the
        /// exhausted palette, plays a sound and puffs smoke. It does not cancel the action; each
        /// caller decides what happens next.
        /// </summary>
        private void ShowExhausted()
        {
            IsTired = true; 
            
            energyFlickerTime = 0;
            energyFlickerDuration = 0;

            EnergyFlickerOn = true;
            
            if (!GameManager.InBossRush)
            {
                // The dialogue appears at most once: it must exist, not be in the shown list and
                // not be flagged as explained, and it is held back while the stage clear screen is
                // up.
                if (Dialogue.DialogueHandler.DialogueItems.ContainsKey("dialoguetext:100") && !Dialogue.DialogueHandler.DialoguesShown.Contains("dialoguetext:100")
                        && !GameManager.ExplainedLowEnergy
                        && !GameManager.ShowingStageClear)
                {
                    GameManager.ExplainedLowEnergy = true;

                    Dialogue.DialogueHandler.DialoguesShown.Add("dialoguetext:100");

                    Dialogue.DialogueHandler.ShowingDialogue = true;
                    Dialogue.DialogueHandler.CurrentDialogue = "dialoguetext:100";
                    Dialogue.DialogueHandler.DialogueItems[Dialogue.DialogueHandler.CurrentDialogue].StartDialogue();
                }
            }

            GameManager.ShowExhaustedPalette();
            GameEngine.Sounds.SoundHandler.SoundEffects["damageAlternate"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

            SpecialEffects.SmokeDark smokeDark = new SpecialEffects.SmokeDark();
            smokeDark.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20, -direction);
            SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeDark.ID, smokeDark);
        }

        /// <summary>
        /// Fallback so activity is never left at none.
        /// </summary>
        private void HandleIdle(KeyboardState keyboardState, KeyboardState oldState, GameTime gameTime)
        {
            if (activity == animState.none)
            {
                if (IsTired)
                {
                    activity = animState.tired_idle;
                }
                else
                {
                    activity = animState.idle;
                }
            }
        }

        /// <summary>
        /// Increments both life counters and GameManager.LevelExtraLives, the tally
        /// RemoveLevelExtraLives uses to take back lives gained during the level.
        /// </summary>
        public void AddExtraLife()
        {
            ExtraLifeAdded = true;

            GameEngine.Sounds.SoundHandler.SoundEffects["extra life"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

            Lives++;

            GameManager.PlayerLives++;

            GameManager.LevelExtraLives++;
        }

        /// <summary>
        /// Subtracts this level's extra lives from both counters; GameManager.LevelExtraLives
        /// itself is left unchanged here.
        /// </summary>
        public void RemoveLevelExtraLives()
        {
            GameManager.PlayerLives -= GameManager.LevelExtraLives;
            Lives -= GameManager.LevelExtraLives;
        }

        /// <summary>
        /// Raises TotalScrap at once and leaves DisplayScrap behind so Update can count it up.
        /// LevelScrap tracks this level's gains for RemoveLevelScrap, and RemoveScrapOnDeath also
        /// subtracts from it.
        /// </summary>
        public void AddScrap(int scrapCount)
        {
            BitsAdded = true;

            TotalScrap += scrapCount;

            GameManager.LevelScrap += scrapCount;
            GameManager.TotalScrap = TotalScrap;
        }

        /// <summary>
        /// Spending scrap moves both counters to the new total together, with no count-down.
        /// </summary>
        public void DeductScrap(int scrapCount)
        {
            BitsAdded = true;

            TotalScrap -= scrapCount;
            DisplayScrap = TotalScrap;
            
            GameManager.TotalScrap = TotalScrap;
        }
        
        /// <summary>
        /// Takes back everything gained this level from both totals and shows the new figure
        /// immediately.
        /// </summary>
        public void RemoveLevelScrap()
        {
            GameManager.TotalScrap -= GameManager.LevelScrap;
            TotalScrap -= GameManager.LevelScrap;
            DisplayScrap = TotalScrap;
        }

        private void ResetSlideSmoke()
        {
            dropSmokeTime = 0;
            drop1SmokeTime = 0;
        }

        /// <summary>
        /// IsFrozen blocks running, shooting, jumping, ladder and jetpack input, but physics and
        /// timers keep running.
        /// </summary>
        public void Freeze()
        {
            IsFrozen = true;
            activity = animState.idle;
            animationHelper.SetState("idle");
        }

        public void UnFreeze()
        {
            IsFrozen = false;
        }

        /// <summary>
        /// Jump input: shooting and steering while airborne, ground jump, double jump, ladder
        /// side-jump and air backdash. Called first in HandleInput, so a jump it starts keeps
        /// HandleRunning from adding ground force that frame.
        /// </summary>
        private void DoJump(KeyboardState state, KeyboardState oldState, GamePadState gamepad, GamePadState previousGamepad, GameTime gameTime)
        {
            if (jumpDelayTime < 0)
            {
                jumpDelayTime += (float)gameTime.ElapsedGameTime.TotalSeconds;
            }

            // Airborne section, entered only in a jump state: shooting in the air and steering.
            if (activity.ToString().StartsWith("jump") && !IsFrozen && !activity.ToString().StartsWith("arc"))
            {
                if (!IsFrozen && !onLadder && !(activity.ToString().StartsWith("dash")) && !(activity.ToString().StartsWith("arc")) && activity != animState.duck && (state.IsKeyDown(GameManager.KEY_SHOOT) || gamepad.IsButtonDown(GameManager.GAMEPAD_SHOOT)))
                {
                    if (CanShoot)
                    {
                        if (!activity.ToString().StartsWith("jump"))
                        {
                            if (IsTired)
                            {
                                activity = animState.tired_runshoot;
                                animationHelper.SetStateWithoutReset("tired_runshoot");
                            }
                            else
                            {
                                activity = animState.runshoot;
                                animationHelper.SetStateWithoutReset("runshoot");
                            }
                        }
                        else
                        {
                            if (activity.ToString().StartsWith("duck"))
                                activity = animState.duck_shoot;
                            else if (activity == animState.jump_ascend)
                                activity = animState.jump_ascend_shoot;
                            else if (activity == animState.jump_fall)
                                activity = animState.jump_fall_shoot;
                            else if (activity == animState.jump_peak)
                                activity = animState.jump_peak_shoot;
                        }

                        Bullet b = GetNextBullet();

                        if (b != null)
                        {
                            b.IsAlive = true;

                            short damagePoints = DamagePoints;

                            if (DamagePoints > 1)
                            {
                                b.IsPowered = true;
                            }
                            else
                            {
                                b.IsPowered = false;
                            }

                            if (JetpackFuel < EnergyCostShoot)
                            {
                                ShowExhausted();
                                damagePoints = 1;
                                b.IsPowered = false;
                            }

                            JetpackFuel -= EnergyCostShoot;
                            if (JetpackFuel < 0)
                                JetpackFuel = 0;

                            // Air shots leave from the body edge 42 px above Position.
                            if (direction == -1)
                            {
                                b.Fire((int)Position.X - (width / 2), (int)Position.Y - 42, damagePoints, ProjectileDirection.West);
                            }
                            else
                            {
                                b.Fire((int)Position.X + (width / 2), (int)Position.Y - 42, damagePoints, ProjectileDirection.East);
                            }

                            soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                            CanShoot = false;
                            shootTime = 0;

                            GameManager.camera.ReactToShot(-direction);

                            ApplyShootKnockback(b.IsPowered);
                        }
                    }
                }

                // Air steering adds AirMoveImpulse each frame a direction is held, and turns the
                // facing. The right check is gated by UsingGamepad, while the left check reads
                // both devices.
                if ((!UsingGamepad && state.IsKeyDown(GameManager.KEY_RIGHT)) || (UsingGamepad && (gamepad.ThumbSticks.Left.X > AnalogSensitivity || gamepad.DPad.Right == ButtonState.Pressed)))
                {
                    Vector2 impulse = new Vector2();
                    impulse.X = AirMoveImpulse;
                    body.ApplyLinearImpulse(impulse);
                    direction = 1;
                }
                else if (state.IsKeyDown(GameManager.KEY_LEFT) || gamepad.ThumbSticks.Left.X <= -AnalogSensitivity || gamepad.DPad.Left == ButtonState.Pressed)
                {
                    Vector2 impulse = new Vector2();
                    impulse.X = AirMoveImpulse * -1;
                    body.ApplyLinearImpulse(impulse);
                    direction = -1;
                }
                else if ((state.IsKeyDown(GameManager.KEY_UP) || gamepad.ThumbSticks.Left.Y > AnalogSensitivity || gamepad.DPad.Up == ButtonState.Pressed) && onLadder)
                {
                    Vector2 testTop = Position;
                    testTop.Y += 10;

                    string ladderTop = MapHandler.GetTileNameByPosition("Entity", testTop);

                    if (!onLadder && ladderTop.StartsWith("ladders"))
                    {
                        activity = animState.ladder;

                        onLadder = true;
                        canDoubleJump = true;
                        canCancelJump = true;
                        movement.X = 0;
                        movement.Y = 0;
                        
                        body.ResetDynamics();
                        body.Inertia = 0;
                        body.IgnoreGravity = true;

                        int x = (int)(Position.X / 80) * 80 + 40;

                        Vector2 pos = body.Position;
                        pos.X = ConvertUnits.ToSimUnits(x);
                        body.Position = pos;
                    }
                }
            }

            if (!IsFrozen && !activity.ToString().StartsWith("arc"))
            {
                // Ground jump on a fresh jump press with down not held (down plus jump is the
                // slide dash), when not already jumping, dashing, climbing, ducking or on jetpack.
                // Velocity is cleared first, so jump height does not depend on earlier motion.
                if ((((!UsingGamepad && state.IsKeyUp(GameManager.KEY_DOWN) && oldState.IsKeyUp(GameManager.KEY_JUMP) && state.IsKeyDown(GameManager.KEY_JUMP)) || (UsingGamepad &&
                    ((gamepad.ThumbSticks.Left.Y > -AnalogSensitivity && gamepad.DPad.Down == ButtonState.Released) && (previousGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) && gamepad.IsButtonDown(GameManager.GAMEPAD_JUMP))))) && 
                    (!UsingGamepad && !oldState.IsKeyDown(GameManager.KEY_JUMP) || UsingGamepad && previousGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP)) && !(activity.ToString().StartsWith("jump"))
                    && !(activity.ToString().StartsWith("dash")) && (!onLadder && !(activity.ToString().StartsWith("duck"))) && !JetpackOn))
                {
                    if (jumpDelayTime >= 0)
                    {
                        body.ResetDynamics();
                        jumpForce.Y = jumpImpulse;
                        body.ApplyLinearImpulse(jumpForce, body.Position);
                        // Arms the re-jump delay described at nextJumpDelayTime.
                        jumpDelayTime = -nextJumpDelayTime;
                        activity = animState.jump_ascend;
                        OnGround = false;
                    }
                }
                else
                    if ((((!UsingGamepad && state.IsKeyDown(GameManager.KEY_JUMP) && oldState.IsKeyUp(GameManager.KEY_JUMP)) || (UsingGamepad && gamepad.IsButtonDown(GameManager.GAMEPAD_JUMP) 
                        && previousGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP))) && (activity.ToString().StartsWith("jump") && canDoubleJump) && !JetpackOn))
                {
                    // Double jump: a fresh press in a jump state with the allowance unspent.
                    // Without enough fuel DoJump returns here, so the air backdash check below is
                    // skipped that frame.
                    if (JetpackFuel < EnergyCostDoubleJump)
                    {
                        ShowExhausted();
                        return;
                    }

                    JetpackFuel -= EnergyCostDoubleJump;
                    JetpackRefillDelayTime = 0;

                    SpecialEffects.SmokeDarkUp smokeR = new SpecialEffects.SmokeDarkUp();
                    smokeR.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 32, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SmokeDarkUp smokeC = new SpecialEffects.SmokeDarkUp();
                    smokeC.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SmokeDarkUp smokeL = new SpecialEffects.SmokeDarkUp();
                    smokeL.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 32, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeR.ID, smokeR);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeC.ID, smokeC);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeL.ID, smokeL);

                    canDoubleJump = false;
                    // Vertical velocity is zeroed and horizontal kept before the upward impulse,
                    // so a double jump while falling gives the same lift as one at the peak.
                    Vector2 vel = body.LinearVelocity;
                    body.ResetDynamics();
                    vel.Y = 0;
                    body.LinearVelocity = vel;
                    jumpForce.X = 0;
                    jumpForce.Y = doubleJumpImpulse;

                    body.ApplyLinearImpulse(jumpForce, body.Position);
                }
                else
                    if ((((!UsingGamepad && (state.IsKeyDown(GameManager.KEY_LEFT) || state.IsKeyDown(GameManager.KEY_RIGHT)))
                        || (UsingGamepad && (gamepad.ThumbSticks.Left.X < -AnalogSensitivity || gamepad.ThumbSticks.Left.X > AnalogSensitivity || gamepad.DPad.Left == ButtonState.Pressed || gamepad.DPad.Right == ButtonState.Pressed))) 
                        && ((!UsingGamepad && state.IsKeyDown(GameManager.KEY_JUMP) && !oldState.IsKeyDown(GameManager.KEY_JUMP)) || (UsingGamepad && gamepad.IsButtonDown(GameManager.GAMEPAD_JUMP) && previousGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP))) && onLadder && !body.Awake && OnLadderInsideGeometry))
                {
                    // Ladder side-jump: a direction plus a fresh jump while climbing, with the
                    // body asleep (Update sleeps it in the ladder pose) and a contact recorded
                    // inside geometry. It releases the ladder, removes friction and zeroes
                    // velocity; no jump impulse is applied.
                    onLadder = false;
                    activity = animState.jump_ascend;

                    body.Friction = 0;

                    body.IgnoreGravity = false;
                    body.ResetDynamics();
                }

                // Air backdash in a jump state with the air dash unlocked and available; same cost
                // and impulse as the ground backdash.
                if ((activity.ToString().StartsWith("jump") && ((state.IsKeyDown(GameManager.KEY_BACKDASH) && oldState.IsKeyUp(GameManager.KEY_BACKDASH)) || (gamepad.IsButtonDown(GameManager.GAMEPAD_BACKDASH) && previousGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH))) && (canAirBackDash && DashAirEnabled)) && !JetpackOn)
                {
                    if (JetpackFuel < EnergyCostDash)
                    {
                        ShowExhausted();
                        return;
                    }

                    JetpackFuel -= EnergyCostDash;
                    JetpackRefillDelayTime = 0;

                    canBackDash = false;
                    canAirBackDash = false;

                    dashTime = 0;
                    coolDownBackDashTime = 0;

                    body.IgnoreGravity = true;
                    body.ResetDynamics();

                    airBackDashForce.X = backDashImpulse * direction;

                    body.ApplyLinearImpulse(airBackDashForce, body.Position);
                    activity = animState.dash_back;
                    ResetSlideSmoke();

                    soundDash.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                    SpecialEffects.RichochetLight slideSmokeRight = new SpecialEffects.RichochetLight();
                    slideSmokeRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, direction);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(slideSmokeRight.ID, slideSmokeRight);
                }
            }
        }

        private void FixAirMovement()
        {
        }

        /// <summary>
        /// Per-frame update for auto-scroll sections. The player is moved directly by input at
        /// AutoScrollVelocity, kept inside a 1280 by 720 display area and can only shoot. It
        /// repeats Update's flash, health warning and flicker timers, forces the jump_ascend_shoot
        /// pose when not hurt, and updates bullets without camera offsets.
        /// </summary>
        public void UpdateAutoScroll(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState keyboardState, GamePadState previousGamePadState, GamePadState gamePadState)
        {
            if (LifeBarFlashing)
            {
                HitPointsFlashTime += gameTime.ElapsedGameTime.Milliseconds;
                
                if (HitPointsFlashTime >= HitPointsFlashTimeTotal)
                {
                    LifeBarFlashing = false;
                    LifeFlashOn = false;
                }

                LifeFlashOnTime += gameTime.ElapsedGameTime.Milliseconds;

                if (LifeFlashOnTime >= LifeFlashOnTimeTotal)
                {
                    LifeFlashOnTime = 0;

                    LifeFlashOn = !LifeFlashOn;
                }
            }

            // HitPointsPrevious catches up with HitPoints once the flash time has passed.
            HitPointsFlashTime += gameTime.ElapsedGameTime.Milliseconds;

            if (HitPointsFlashTime >= HitPointsFlashTimeTotal)
            {
                HitPointsPrevious = HitPoints;
            }
            
            // Low-health warning at 25 percent or less: beeps at once and after delays of 200 and
            // 400, once until health recovers above 25 percent. Example: with MaxHitPoints 15, 3
            // HP (0.2) beeps and 4 HP (0.27) does not.
            float per = (float)HitPoints / (float)MaxHitPoints;

            if (per <= 0.25f && !PlayedHealthWarning && !isDying)
            {
                GameEngine.Sounds.SoundHandler.SoundEffects["beep2"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                Scheduler.Tasks.Add(new Task(200, delegate()
                {
                    GameEngine.Sounds.SoundHandler.SoundEffects["beep2"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                }));

                Scheduler.Tasks.Add(new Task(400, delegate()
                {
                    GameEngine.Sounds.SoundHandler.SoundEffects["beep2"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                }));

                PlayedHealthWarning = true;
            }

            if (per > 0.25f && PlayedHealthWarning)
            {
                PlayedHealthWarning = false;
            }

            // The slide dash stays locked while no Dash Battery level is allocated.
            if (GameManager.PowerupAllocatedLevel_DashBattery < 1)
            {
                canSlideDash = false;
            }

            if (energyFlickerDuration < energyFlickerDurationTotal)
            {
                energyFlickerTime += gameTime.ElapsedGameTime.Milliseconds;
                energyFlickerDuration += gameTime.ElapsedGameTime.Milliseconds;

                if (energyFlickerTime >= energyFlickerTimeTotal)
                {
                    energyFlickerTime = 0;

                    EnergyFlickerOn = !EnergyFlickerOn;
                }
            }
            else
            {
                EnergyFlickerOn = false;
            }

            if (!isDying && !BeingDamaged)
            {
                activity = animState.jump_ascend_shoot;
            }
            else if (BeingDamaged && !isDying)
            {
                blinkTime += gameTime.ElapsedGameTime.Milliseconds;

                if (blinkTime >= blinkTimeTotal)
                {
                    ShowBlink = !ShowBlink;
                    blinkTime = 0;
                }

                damageTime += gameTime.ElapsedGameTime.Milliseconds;

                if (damageTime >= damageTimeTotal)
                {
                    damageTime = 0;
                    BeingDamaged = false;
                    ShowBlink = false;
                }

                damageShowTime += gameTime.ElapsedGameTime.Milliseconds;

                if (damageShowTime >= damageShowTimeTotal)
                {
                    damageShowTime = 0;

                    if (!isDying)
                        activity = animState.jetPackIdle;

                    if (!isDying && Swimming)
                    {
                        activity = animState.swimIdle;
                    }
                    showingDamage = false;
                }
            }

            animationHelper.SetState(activity.ToString());
            animationHelper.Update(gameTime);

            if (!IsFrozen && !isDying)
            {
                // On maps whose background repeats vertically, the facing points toward the middle
                // of the 1280 px wide screen, x 640.
                if (MapHandler.CurrentMap["Background"].RepeatDirection.ToUpper() == "Y")
                {
                    if ((int)ConvertUnits.ToDisplayUnits(body.Position.X) > 640)
                    {
                        direction = -1;
                    }
                    else
                    {
                        direction = 1;
                    }
                }

                if ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_LEFT)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.X < -AnalogSensitivity || gamePadState.DPad.Left == ButtonState.Pressed)))
                {
                    AutoScrollMovement.X = -1;
                }

                if (keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamePadState.ThumbSticks.Left.X > AnalogSensitivity || gamePadState.DPad.Right == ButtonState.Pressed)
                {
                    AutoScrollMovement.X = 1;
                }

                if (((!UsingGamepad) && keyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyUp(GameManager.KEY_RIGHT)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.X > -0.4f && gamePadState.ThumbSticks.Left.X < 0.4f && Extensions.DpadIsUp(gamePadState))))
                {
                    AutoScrollMovement.X = 0;
                }

                if ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_UP)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y > AnalogSensitivity || gamePadState.DPad.Up == ButtonState.Pressed)))
                {
                    AutoScrollMovement.Y = -1;
                }

                if ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_DOWN)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y < AnalogSensitivity || gamePadState.DPad.Down == ButtonState.Pressed)))
                {
                    AutoScrollMovement.Y = 1;
                }

                if ((!UsingGamepad) && keyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyUp(GameManager.KEY_DOWN) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y > -AnalogSensitivity && gamePadState.ThumbSticks.Left.Y < AnalogSensitivity && Extensions.DpadIsUp(gamePadState))))
                {
                    AutoScrollMovement.Y = 0;
                }

                // Direct position step, not a force: AutoScrollVelocity (10) sim units per second
                // along each held axis, scaled by elapsed seconds.
                body.Position += AutoScrollMovement * AutoScrollVelocity * (float)gameTime.ElapsedGameTime.TotalSeconds;
                
                if (!BeingDamaged && !isDying)
                {
                    if ((keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamePadState.IsButtonDown(GameManager.GAMEPAD_SHOOT)))
                    {
                        if (CanShoot)
                        {
                            Bullet b = GetNextBullet();

                            if (b != null)
                            {
                                ProjectileDirection dir = ProjectileDirection.East;

                                if (direction == -1)
                                    dir = ProjectileDirection.West;

                                b.IsAlive = true;

                                short damagePoints = DamagePoints;

                                if (DamagePoints > 1)
                                {
                                    b.IsPowered = true;
                                }
                                else
                                {
                                    b.IsPowered = false;
                                }

                                if (JetpackFuel < EnergyCostShoot)
                                {
                                    ShowExhausted();
                                    damagePoints = 1;
                                    b.IsPowered = false;
                                }

                                JetpackFuel -= EnergyCostShoot;
                                if (JetpackFuel < 0)
                                    JetpackFuel = 0;

                                b.Fire((int)Position.X + (width / 2) - 10, (int)Position.Y - 42, damagePoints, dir);

                                soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                                CanShoot = false;
                                shootTime = 0;

                                GameManager.camera.ReactToShot(-direction);

                                ApplyShootKnockback(b.IsPowered);
                            }
                        }
                    }
                }
            }

            // Keep the body center inside 0..1280 by 0..720 display pixels.
            if (ConvertUnits.ToDisplayUnits(body.Position.X) < 0)
            {
                Vector2 pos = body.Position;
                pos.X = 0;
                body.Position = pos;
            }
            else if (ConvertUnits.ToDisplayUnits(body.Position.X) > 1280)
            {
                Vector2 pos = body.Position;
                pos.X = ConvertUnits.ToSimUnits(1280);
                body.Position = pos;
            }

            if (ConvertUnits.ToDisplayUnits(body.Position.Y) < 0)
            {
                Vector2 pos = body.Position;
                pos.Y = 0;
                body.Position = pos;
            }
            else if (ConvertUnits.ToDisplayUnits(body.Position.Y) > 720)
            {
                Vector2 pos = body.Position;
                pos.Y = ConvertUnits.ToSimUnits(720);
                body.Position = pos;
            }

            if ((!UsingGamepad && keyboardState.IsKeyUp(GameManager.KEY_SHOOT)) || (UsingGamepad && gamePadState.IsButtonUp(GameManager.GAMEPAD_SHOOT)))
            {
                CanShoot = true;
            }

            foreach (Bullet b in Bullets)
            {
                b.Update(gameTime);
            }
        }

        /// <summary>
        /// Recoil for powered bullets only. Ground and air shots use different base impulses, both
        /// scaled by the allocated damage boost level out of 6; ducking shots get none.
        /// </summary>
        private void ApplyShootKnockback(bool isPowered)
        {
            if (!isPowered)
                return;

            // At Dash Battery level 6 powered shots give no recoil.
            if (GameManager.PowerupAllocatedLevel_DashBattery == 6)
            {
            }
            else
            {
                Vector2 newImpulse = new Vector2();

                // Air shots use the weaker air impulse; ducking leaves newImpulse at zero.
                // Example: on the ground, damage boost 3, facing right: -5 × 1 × (3 / 6) = -2.5, a
                // push to the left. At level 6 the larger shootMaxImpulse (-8) applies at full
                // scale.
                if (activity.ToString().ToUpper().StartsWith("JUMP"))
                {
                    float impulse = shootAirImpulse;

                    if (GameManager.PowerupAllocatedLevel_DamageBoost == 6)
                    {
                        impulse = shootMaxAirImpulse;
                    }

                    newImpulse.X = impulse * direction * (GameManager.PowerupAllocatedLevel_DamageBoost / 6.0f);
                }
                else if (!activity.ToString().ToUpper().Contains("DUCK"))
                {
                    float impulse = shootImpulse;

                    if (GameManager.PowerupAllocatedLevel_DamageBoost == 6)
                    {
                        impulse = shootMaxImpulse;
                    }
                    
                    newImpulse.X = impulse * direction * (GameManager.PowerupAllocatedLevel_DamageBoost / 6.0f);
                }

                body.ApplyLinearImpulse(newImpulse, body.Position);
            }
        }

        /// <summary>
        /// Per-frame player update. Shared timers, smoke, the fall speed cap, the death check,
        /// health warning, water damage, the scrap counter and regeneration run first; then one
        /// branch runs, eight-direction mode or normal mode. Normal mode calls HandleInput late,
        /// after animation and projectiles are updated, so input changes show in the animation on
        /// the next frame.
        /// </summary>
        public void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState keyboardState, GamePadState previousGamePadState, GamePadState gamePadState)
        {
            if (!Swimming)
            {
                OutOfWaterTime += gameTime.ElapsedGameTime.Milliseconds;
            }
            
            batteryNearAlertTime += gameTime.ElapsedGameTime.Milliseconds;

            if (batteryNearAlertTime >= batteryNearAlertTimeTotal)
            {
                ShowBatteryNearAlert = !ShowBatteryNearAlert;

                batteryNearAlertTime = 0;
            }

            // Flight deaths lower world gravity in KillRad so the body drifts; once the
            // dead_flight animation passes frame 19 gravity is set to 20 and the body falls.
            if (activity == animState.dead_flight && animationHelper.AnimationIndex > 19)
            {
                GameManager.world.Gravity = new Vector2(0, 20);
            }
            
            // Only the prompt that is showing is animated.
            if (ShowingDialogueTrigger || ShowingStoryTrigger)
            {
                dialogueAnimationHelper.Update(gameTime);
            }
            else if (ShowingArtworkTrigger)
            {
                artworkAnimationHelper.Update(gameTime);
            }
            else if (ShowingPressUpTrigger)
            {
                pressupAnimationHelper.Update(gameTime);
            }

            GamepadX = gamePadState.ThumbSticks.Left.X;
            GamepadY = gamePadState.ThumbSticks.Left.Y;

            FixAirMovement();

            // Smoke trail for dashes: a puff every 70 ms for the first 1400 ms after
            // ResetSlideSmoke.
            if (activity == animState.dash_slide || activity == animState.dash_back)
            {
                dropSmokeTime += gameTime.ElapsedGameTime.Milliseconds;

                drop1SmokeTime += gameTime.ElapsedGameTime.Milliseconds;

                if (dropSmokeTime < dropSmokeTimeTotal)
                {
                    if (drop1SmokeTime >= drop1SmokeTimeTotal)
                    {
                        SpecialEffects.SmokeDarkUp smokeDark = new SpecialEffects.SmokeDarkUp();
                        smokeDark.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 16 * direction, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 34, -direction);
                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeDark.ID, smokeDark);

                        drop1SmokeTime = 0;
                    }
                }
            }

            if (activity.ToString().ToUpper().StartsWith("TIRED_RUN"))
            {
                runSmokeTime += gameTime.ElapsedGameTime.Milliseconds;

                if (runSmokeTime >= runSmokeTimeTotal)
                {
                    SpecialEffects.SmokeDarkUp smokeDark = new SpecialEffects.SmokeDarkUp();
                    smokeDark.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 16 * direction, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, -direction);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeDark.ID, smokeDark);

                    runSmokeTime = 0;
                }
            }

            // Cap falling speed before either mode's own speed caps.
            if (body.LinearVelocity.Y > MaxLinearVelocityY)
            {
                Vector2 vel = body.LinearVelocity;
                vel.Y = MaxLinearVelocityY;
                body.LinearVelocity = vel;
            }
            
            // Death by hit points; the isDying guard inside KillRad keeps this from restarting the
            // death sequence on later frames.
            if (HitPoints <= 0 && (!IsDead || !isDying))
            {
                KillRad();
            }

            if (LifeBarFlashing)
            {
                HitPointsFlashTime += gameTime.ElapsedGameTime.Milliseconds;

                if (HitPointsFlashTime >= HitPointsFlashTimeTotal)
                {
                    LifeBarFlashing = false;
                    LifeFlashOn = false;
                }

                LifeFlashOnTime += gameTime.ElapsedGameTime.Milliseconds;

                if (LifeFlashOnTime >= LifeFlashOnTimeTotal)
                {
                    LifeFlashOnTime = 0;

                    LifeFlashOn = !LifeFlashOn;
                }
            }

            HitPointsFlashTime += gameTime.ElapsedGameTime.Milliseconds;

            if (HitPointsFlashTime >= HitPointsFlashTimeTotal)
            {
                HitPointsPrevious = HitPoints;
            }
            
            float per = (float)HitPoints / (float)MaxHitPoints;

            if (per <= 0.25f && !PlayedHealthWarning && !isDying)
            {
                GameEngine.Sounds.SoundHandler.SoundEffects["beep2"].Play(GameManager.SoundVolume, 0.0f, 0.0f);

                Scheduler.Tasks.Add(new Task(200, delegate()
                {
                    GameEngine.Sounds.SoundHandler.SoundEffects["beep2"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                }));

                Scheduler.Tasks.Add(new Task(400, delegate()
                {
                    GameEngine.Sounds.SoundHandler.SoundEffects["beep2"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                }));

                PlayedHealthWarning = true;
            }

            if (per > 0.25f && PlayedHealthWarning)
            {
                PlayedHealthWarning = false;
            }

            if (GameManager.PowerupAllocatedLevel_DashBattery < 1)
            {
                canSlideDash = false;
            }

            if (energyFlickerDuration < energyFlickerDurationTotal)
            {
                energyFlickerTime += gameTime.ElapsedGameTime.Milliseconds;
                energyFlickerDuration += gameTime.ElapsedGameTime.Milliseconds;

                if (energyFlickerTime >= energyFlickerTimeTotal)
                {
                    energyFlickerTime = 0;

                    EnergyFlickerOn = !EnergyFlickerOn;
                }
            }
            else
            {
                EnergyFlickerOn = false;
            }

            if (activity != animState.dash_slide)
            {
                SlidingInOneTileGap = false;
            }

            // Water damage: Drain every WaterDamageTimeTotal ms while swimming, with the amount
            // and interval set from the allocated protective case level.
            if (Swimming)
            {
                WaterDamageTime += gameTime.ElapsedGameTime.Milliseconds;
                WaterDamageTimeTotal = WaterDamageTimeBaseTotal + (int)Math.Pow(WaterDamageTimeBaseTotal * .0075 * GameManager.PowerupAllocatedLevel_ProtectiveCase, 2);

                // Level 0: 10 damage every 250 ms. Level 1: 5 per 250 ms. Level 2: 1 per 250 ms.
                // Level 3: 1 per 2000 ms. Level 4 or more: no water damage, since WaterDamage is
                // 0.
                switch (GameManager.PowerupAllocatedLevel_ProtectiveCase)
                {
                    case 0:
                        WaterDamage = 10;
                        WaterDamageTimeTotal = 250;
                        break;

                    case 1:
                        WaterDamage = 5;
                        WaterDamageTimeTotal = 250;
                        break;

                    case 2:
                        WaterDamage = 1;
                        WaterDamageTimeTotal = 250;
                        break;

                    case 3:
                        WaterDamage = 1;
                        WaterDamageTimeTotal = 2000;
                        break;

                    default: // survive
                        WaterDamage = 0;
                        WaterDamageTimeTotal = 0;
                        break;
                }

                // Drain ignores the hurt window, so water keeps hurting while the player blinks.
                if (WaterDamageTime >= WaterDamageTimeTotal && WaterDamage > 0)
                {
                    WaterDamageTime = 0;

                    Drain(WaterDamage);
                }
            }

            // While bits are pulsing, DisplayScrap climbs toward TotalScrap one unit at a time
            // with a beep once ScrapTickTime has passed 100 ms; when it catches up the pulsing
            // flag is cleared.
            if (GameManager.PulsingBits)
            {
				if (DisplayScrap < TotalScrap)
                {
                    ScrapTickTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (ScrapTickTime >= ScrapTickTimeTotal)
                    {
						DisplayScrap++;
                        GameEngine.Sounds.SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1.0f, 0.0f);
                    }
                }
                else
                {
                    GameManager.PulsingBits = false;
                }
            }

            shootTime += gameTime.ElapsedGameTime.Milliseconds;

            // In a ladder pose the body is put to sleep, holding it in place against physics;
            // other poses on a ladder, such as shooting, keep it awake. The ladder side-jump in
            // DoJump requires the sleeping state.
            if (onLadder && activity.ToString().ToUpper().StartsWith("LADDER"))
            {
                body.Awake = false;
            }
            else if (onLadder && !activity.ToString().ToUpper().StartsWith("LADDER"))
            {
                body.Awake = true;
            }

            // On auto-panning maps the player dies once the body is more than 80 px outside the
            // 1280 px view on one side: right of 1360 when the pan speed is negative, left of -80
            // when it is positive.
            if (MapHandler.CurrentMap["Paralax"].AutoPanSpeed != 0)
            {
                int x = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;

                if ((MapHandler.CurrentMap["Paralax"].AutoPanSpeed < 0 && x > (1280 + 80)) || (MapHandler.CurrentMap["Paralax"].AutoPanSpeed > 0 && x < (0 - 80)))
                {
                    KillRad();
                }
            }
            
            // A normal death ends when the dead animation finishes; water and flight deaths rely
            // on the task scheduled in KillRad.
            if (activity == animState.dead && animationHelper.AnimationIsDone())
                IsDead = true;

            // Regeneration ticks only in idle, tired idle or duck.
            if (activity == animState.idle || activity == animState.duck || activity == animState.tired_idle)
            {
                EnergyRegenTime += gameTime.ElapsedGameTime.Milliseconds;

                if (EnergyRegenTime >= EnergyRegenTimeTotal)
                {
                    EnergyRegenTime = 0;

                    if (activity == animState.idle || activity == animState.tired_idle)
                        HitPoints += EnergyRegenStep;
                    else if (activity == animState.duck)
                        HitPoints += EnergyRegenDuckStep;

                    if (HitPoints > MaxHitPoints)
                        HitPoints = MaxHitPoints;
                }
            }

            // Under water, a bubble pair is spawned on each entry into animation frame 3 and a
            // single bubble every 2000 ms; all bubbles shift 30 px left when facing left.
            if (GameManager.UnderWater)
            {
                if (animationHelper.AnimationIndex == 3 && !madeBubbles)
                {
                    madeBubbles = true;

                    int dirBubble = 0;

                    if (direction == -1)
                        dirBubble = 30;

                    SpecialEffects.Bubble bubbleRight = new SpecialEffects.Bubble();
                    bubbleRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 20 - dirBubble, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 28, 1);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(bubbleRight.ID, bubbleRight);

                    SpecialEffects.Bubble bubbleLeft = new SpecialEffects.Bubble();
                    bubbleLeft.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 30 - dirBubble, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 28, 1);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(bubbleLeft.ID, bubbleLeft);
                }
                else if (animationHelper.AnimationIndex != 3)
                {
                    madeBubbles = false;
                }

                bubbleTime += gameTime.ElapsedGameTime.Milliseconds;

                if (bubbleTime >= bubbleTimeTotal)
                {
                    bubbleTime = 0;
                    
                    int dirBubble = 0;

                    if (direction == -1)
                        dirBubble = 30;

                    SpecialEffects.Bubble bubbleCenter = new SpecialEffects.Bubble();
                    bubbleCenter.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 10 - dirBubble, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20, 1);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(bubbleCenter.ID, bubbleCenter);
                }
            }

            // Recover from tired once fuel exceeds 10, switching tired poses to their normal
            // versions without restarting the animation.
            if (JetpackFuel > 10 && IsTired)
            {
                IsTired = false;

                if (activity == animState.tired_idle)
                {
                    activity = animState.idle;

                    animationHelper.SetStateWithoutReset("idle");
                }
                else if (activity == animState.tired_run)
                {
                    activity = animState.run;

                    animationHelper.SetStateWithoutReset("run");
                }
            }

            // Eight-direction mode (flight, swimming, god mode): gravity is off, the body is
            // steered by impulses per held axis, and speed is capped at MaxVelocity8D on each
            // axis.
            if (MovingIn8Directions)
            {
                InFlightArcShotTime += gameTime.ElapsedGameTime.Milliseconds;

                // Once the start animation finishes, settle into the swimming or jetpack idle
                // pose.
                if (activity == animState.start8D && animationHelper.AnimationIsDone())
                {
                    if (Swimming && !onLadder)
                    {
                        activity = animState.swimIdle;
                    }
                    else if (activity != animState.jetPackIdle && !onLadder)
                    {
                        activity = animState.jetPackIdle;
                    }
                }
                
                // Tile triggers under Position, compared in upper case. The chain below is checked
                // in order and only the first match acts.
                onTile = MapHandler.GetTileNameByPosition("Entity", Position);

                if (!onTile.ToUpper().StartsWith("STORYTEXT"))
                {
                    ShowingStoryTrigger = false;
                }

                if (onTile.ToUpper().StartsWith("PLAYER:6"))
                {
                    AlwaysFaceLeft = false;
                    AlwaysFaceRight = false;
                    // The PLAYER:6 tile leaves eight-direction mode and clears the forced facing.
                    Disable8Directions();
                }
                else if (onTile.ToUpper() == "PLAYER:21" || onTile.ToUpper() == "PLAYER:22" || onTile.ToUpper() == "PLAYER:23" || onTile.ToUpper() == "PLAYER:24" || onTile.ToUpper() == "PLAYER:25"
                    || onTile.ToUpper() == "PLAYER:26" || onTile.ToUpper() == "PLAYER:27" || onTile.ToUpper() == "PLAYER:28" || onTile.ToUpper() == "PLAYER:29" || onTile.ToUpper() == "PLAYER:30" ||
                    onTile.ToUpper() == "PLAYER:31" || onTile.ToUpper() == "PLAYER:32")
                {
                    ShowingArtworkTrigger = true;
                    ArtworkTileName = onTile;
                }
                else if (onTile.ToUpper() == "PLAYER:33" || onTile.ToUpper() == "PLAYER:34")
                {
                    ShowingPressUpTrigger = true;
                    PressUpTileName = onTile;
                }
                else if (onTile.ToUpper() == "PLAYER:2")
                {
                    SetCheckpoint(Position);
                }
                else if (onTile.ToUpper().StartsWith("LADDER") && !onLadder && !GodMode)
                {
                    // In eight-direction mode a ladder is entered with up: the mode ends and the
                    // body snaps to the ladder column as in a normal grab.
                    if (keyboardState.IsKeyDown(GameManager.KEY_UP) || (UsingGamepad && (gamePadState.DPad.Up == ButtonState.Pressed || gamePadState.ThumbSticks.Left.Y > AnalogSensitivity)))
                    {
                        Disable8Directions();

                        AutoScrollMovement.X = 0;
                        activity = animState.ladder;

                        onLadder = true;
                        canDoubleJump = true;
                        canCancelJump = true;
                        movement.X = 0;
                        movement.Y = 0;

                        body.ResetDynamics();
                        body.Inertia = 0;
                        body.IgnoreGravity = true;

                        int x = (int)(Position.X / 80) * 80 + 40;

                        Vector2 pos = body.Position;
                        pos.X = ConvertUnits.ToSimUnits(x);
                        body.Position = pos;
                    }
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:7") && !GameManager.LightsOut)
                {
                    GameManager.LightsFadingIn = false;
                    GameManager.LightsOut = true;
                    GameManager.LightFadeOutTime = 0;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:8") && GameManager.LightsOut)
                {
                    GameManager.LightsFadingIn = true;
                    GameManager.LightFadeInTime = 0;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:9") && !GameManager.UnderWater)
                {
                    GameManager.UnderWater = true;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:10") && GameManager.UnderWater)
                {
                    GameManager.UnderWater = false;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:11"))
                {
                    HandleEndOfLevel();
                }
                else if (onTile.ToUpper().StartsWith("STORYTEXT"))
                {
                    GameManager.ShowStoryText(onTile, GameManager.StoryText[onTile], GameManager.StoryTextPercentTime[onTile], GameManager.StoryTextAlign[onTile], GameManager.StoryTextPlayerTriggered[onTile]);
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:15"))
                {
                    EnableIce();
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:16"))
                {
                    DisableIce();
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:17"))
                {
                    // Entering water: a splash plays only after 1000 ms out of water, the damage
                    // timer is preloaded with its interval so the first drain comes on the next
                    // swimming update, and swimming starts in eight-direction mode.
                    if (!Swimming)
                    {
                        if (OutOfWaterTime >= OutOfWaterTimeTotal)
                        {
                            Particles.ParticleEngine splash = Particles.ParticleHandler.Roster["particles:7"].Clone();
                            splash.ID = Guid.NewGuid();

                            Vector2 loc = new Vector2();
                            loc.X = Position.X;
                            loc.Y = Position.Y;

                            splash.EmitterLocation = loc;
                            splash.IsAlive = true;
                            splash.OnScreen = true;

                            Particles.ParticleHandler.OnScreenEmitters.Add(splash.ID, splash);

                            OutOfWaterTime = 0;
                        }

                        WaterDamageTime = WaterDamageTimeTotal;
                        Swimming = true;
                        Enable8Directions(false);
                    }
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:18"))
                {
                    // Leaving water ends eight-direction mode and returns from Update at once,
                    // skipping animation, shooting and refill for this frame.
                    Swimming = false;

                    Disable8Directions();

                    return;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:19"))
                {
                    ShowingPressUpTrigger = true;
                    PressUpTileName = onTile;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:20"))
                {
                    ShowingPressUpTrigger = true;
                    PressUpTileName = onTile;
                }

                // Prompts are cleared when the player is no longer on their tiles.
                if (!(onTile.ToUpper() == "PLAYER:21") && !(onTile.ToUpper() == "PLAYER:22") && !(onTile.ToUpper() == "PLAYER:23") && !(onTile.ToUpper() == "PLAYER:24") && !(onTile.ToUpper() == "PLAYER:25")
                    && !(onTile.ToUpper() == "PLAYER:26") && !(onTile.ToUpper() == "PLAYER:27") && !(onTile.ToUpper() == "PLAYER:28") && !(onTile.ToUpper() == "PLAYER:29") && !(onTile.ToUpper() == "PLAYER:30")
                    && !(onTile.ToUpper() == "PLAYER:31") && !(onTile.ToUpper() == "PLAYER:32"))
                {
                    ShowingArtworkTrigger = false;
                }

                if (!(onTile.ToUpper() == "PLAYER:33") && !(onTile.ToUpper() == "PLAYER:34"))
                {
                    ShowingPressUpTrigger = false;
                }
                
                // Releasing horizontal input stops horizontal speed at once, and the block below
                // does the same for vertical input, so eight-direction motion does not drift.
                if (!onLadder)
                {
                    if ((UsingGamepad == false && (previousKeyboardState.IsKeyDown(GameManager.KEY_LEFT) || previousKeyboardState.IsKeyDown(GameManager.KEY_RIGHT))
                        && (keyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyUp(GameManager.KEY_RIGHT)))
                        || (UsingGamepad && (previousGamePadState.ThumbSticks.Left.X < -AnalogSensitivity || previousGamePadState.ThumbSticks.Left.X > AnalogSensitivity || Extensions.DpadIsDown(previousGamePadState)) && gamePadState.ThumbSticks.Left.X > -AnalogSensitivity && gamePadState.ThumbSticks.Left.X < AnalogSensitivity && Extensions.DpadIsUp(gamePadState)))
                    {
                        Vector2 linear = body.LinearVelocity;
                        linear.X = 0;
                        body.LinearVelocity = linear;
                    }
                }

                if ((UsingGamepad == false && (previousKeyboardState.IsKeyDown(GameManager.KEY_UP) || previousKeyboardState.IsKeyDown(GameManager.KEY_DOWN))
                        && (keyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyUp(GameManager.KEY_DOWN)))
                        || (UsingGamepad && (previousGamePadState.ThumbSticks.Left.Y < -AnalogSensitivity || previousGamePadState.ThumbSticks.Left.Y > AnalogSensitivity || Extensions.DpadIsDown(previousGamePadState)) && gamePadState.ThumbSticks.Left.Y > -AnalogSensitivity 
                        && gamePadState.ThumbSticks.Left.Y < AnalogSensitivity && Extensions.DpadIsUp(gamePadState)))
                {
                    Vector2 linear = body.LinearVelocity;
                    linear.Y = 0;
                    body.LinearVelocity = linear;
                }

                // Per-axis cap at MaxVelocity8D. The impulse for this frame is added further down,
                // after these caps, so it is clamped on the next update.
                if (body.LinearVelocity.X > MaxVelocity8D)
                {
                    Vector2 linear = body.LinearVelocity;
                    linear.X = MaxVelocity8D;
                    body.LinearVelocity = linear;
                }
                else if (body.LinearVelocity.X < -MaxVelocity8D)
                {
                    Vector2 linear = body.LinearVelocity;
                    linear.X = -MaxVelocity8D;
                    body.LinearVelocity = linear;
                }

                if (body.LinearVelocity.Y > MaxVelocity8D)
                {
                    Vector2 linear = body.LinearVelocity;

                    linear.Y = MaxVelocity8D;
                    body.LinearVelocity = linear;
                }
                else if (body.LinearVelocity.Y < -MaxVelocity8D)
                {
                    Vector2 linear = body.LinearVelocity;
                    linear.Y = -MaxVelocity8D;
                    body.LinearVelocity = linear;
                }

                // Pose choice: shooting versions for shootTimeTotal ms after a shot, then idle or
                // up/down poses; the start animation is left to finish.
                if (!isDying && !BeingDamaged)
                {
                    if (Swimming)
                    {
                        if (shootTime < shootTimeTotal)
                        {
                            activity = animState.swimShoot;
                        }
                        else if (activity != animState.start8D && !onLadder)
                        {
                            activity = animState.swimIdle;
                        }
                    }
                    else if (Freefalling)
                    {
                        if (shootTime < shootTimeTotal)
                        {
                            activity = animState.freefallShoot;
                        }
                        else if (activity != animState.start8D)
                        {
                            activity = animState.freefall;
                        }
                    }
                    else if (activity != animState.start8D)
                    {
                        if (shootTime < shootTimeTotal)
                        {
                            if (MovingUp8D)
                            {
                                activity = animState.jetpackUpShoot;
                            }
                            else if (MovingDown8D)
                            {
                                activity = animState.jetpackDownShoot;
                            }
                            else
                            {
                                activity = animState.jetPackidleShoot;
                            }
                        }
                        else if (!Freefalling)
                        {
                            if (MovingUp8D)
                            {
                                activity = animState.jetpackUp;
                            }
                            else if (MovingDown8D)
                            {
                                activity = animState.jetpackDown;
                            }
                            else if (activity != animState.jetPackIdle)
                            {
                                activity = animState.jetPackIdle;
                            }
                        }
                    }
                }
                else if (BeingDamaged && !isDying)
                {
                    // Same invulnerability timers as normal mode: blink every 100 ms, end after
                    // 1500 ms, drop the hurt pose after 500 ms.
                    blinkTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (blinkTime >= blinkTimeTotal)
                    {
                        ShowBlink = !ShowBlink;
                        blinkTime = 0;
                    }

                    damageTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (damageTime >= damageTimeTotal)
                    {
                        damageTime = 0;
                        BeingDamaged = false;
                        ShowBlink = false;
                    }

                    damageShowTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (damageShowTime >= damageShowTimeTotal)
                    {
                        damageShowTime = 0;

                        if (!isDying)
                            activity = animState.jetPackIdle;

                        if (!isDying && Swimming)
                        {
                            activity = animState.swimIdle;
                        }
                        showingDamage = false;
                    }
                }

                if (Freefalling && activity != animState.freefall && activity != animState.swimShoot && activity != animState.freefallShoot)
                {
                    activity = animState.freefall;
                }

                animationHelper.SetState(activity.ToString());
                animationHelper.Update(gameTime);

                if (!IsFrozen && !isDying)
                {
                    if (!onLadder)
                    {
                        // Horizontal steering uses the lower AnalogSensitivity8D threshold. While
                        // the camera auto-pans, movement stops within 80 px of the view's left
                        // edge or past x 1200 of the view.
                        if (keyboardState.IsKeyDown(GameManager.KEY_LEFT) || gamePadState.ThumbSticks.Left.X < -AnalogSensitivity8D || gamePadState.DPad.Left == ButtonState.Pressed)
                        {
                            AutoScrollMovement.X = -1;
                            direction = -1;

                            if (GameManager.camera.AutoPanning)
                            {
                                int x = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;

                                if (x < 80)
                                {
                                    AutoScrollMovement.X = 0;
                                }
                            }
                        }

                        if (keyboardState.IsKeyDown(GameManager.KEY_RIGHT) || gamePadState.ThumbSticks.Left.X > AnalogSensitivity8D || gamePadState.DPad.Right == ButtonState.Pressed)
                        {
                            AutoScrollMovement.X = 1;
                            direction = 1;

                            if (GameManager.camera.AutoPanning)
                            {
                                int x = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X;

                                if (x > 1200)
                                {
                                    AutoScrollMovement.X = 0;
                                }
                            }
                        }
                    }

                    if (((!UsingGamepad) && keyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyUp(GameManager.KEY_RIGHT)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.X > -AnalogSensitivity8D && gamePadState.ThumbSticks.Left.X < AnalogSensitivity8D && gamePadState.DPad.Right == ButtonState.Released && gamePadState.DPad.Left == ButtonState.Released)))
                    {
                        AutoScrollMovement.X = 0;
                    }

                    if (keyboardState.IsKeyDown(GameManager.KEY_UP) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y > AnalogSensitivity8D || gamePadState.DPad.Up == ButtonState.Pressed)))
                    {
                        AutoScrollMovement.Y = -1;

                        MovingUp8D = true;
                        MovingDown8D = false;

                        if (onLadder)
                        {
                            animationHelper.UpdateLadder(gameTime, JetpackOn);
                        }
                    }

                    if (keyboardState.IsKeyDown(GameManager.KEY_DOWN) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y < -AnalogSensitivity8D || gamePadState.DPad.Down == ButtonState.Pressed)))
                    {
                        AutoScrollMovement.Y = 1;
                        MovingDown8D = true;
                        MovingUp8D = false;

                        if (onLadder)
                        {
                            animationHelper.UpdateLadder(gameTime, JetpackOn);
                        }
                    }

                    if ((!UsingGamepad) && keyboardState.IsKeyUp(GameManager.KEY_UP) && keyboardState.IsKeyUp(GameManager.KEY_DOWN) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y > -AnalogSensitivity8D && gamePadState.ThumbSticks.Left.Y < AnalogSensitivity8D && gamePadState.DPad.Up == ButtonState.Released && gamePadState.DPad.Down == ButtonState.Released)))
                    {
                        AutoScrollMovement.Y = 0;
                        MovingDown8D = false;
                        MovingUp8D = false;
                    }

                    if (AlwaysFaceLeft)
                        direction = -1;
                    else if (AlwaysFaceRight)
                        direction = 1;

                    // Each held axis adds an impulse of AutoScrollVelocity every frame, at the
                    // body center.
                    body.ApplyLinearImpulse(AutoScrollMovement * AutoScrollVelocity, body.Position);

                    if (!isDying)
                    {
                        // Arc shot in eight-direction mode: MaxThrowForce 1.1, one per 750 ms and
                        // only while the single bomb is free. Fire8D gets body X + addY and body Y
                        // + addX, so the bomb starts 0.6 sim units (AnalogSensitivity) below the
                        // body center.
                        if ((keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) || gamePadState.IsButtonDown(GameManager.GAMEPAD_ARCCANNON)) && ArcShotEnabled)
                        {
                            ProjectileOneParabolic p1 = GetNextBomb();

                            if (p1 != null && InFlightArcShotTime >= InFlightArcShotTimeTotal)
                            {
                                p1.IsAlive = true;

                                float addY = 0 * direction;
                                float addX = AnalogSensitivity;
                                p1.MaxThrowForce = 1.1f;

                                short damagePoints = BombDamagePoints;

                                if (BombDamagePoints > 2)
                                {
                                    p1.IsPowered = true;
                                }
                                else
                                {
                                    p1.IsPowered = false;
                                }

                                if (JetpackFuel < EnergyCostArcShot)
                                {
                                    ShowExhausted();
                                    damagePoints = 2;
                                    p1.IsPowered = false;
                                }

                                JetpackFuel -= EnergyCostArcShot;
                                if (JetpackFuel < 0)
                                    JetpackFuel = 0;

                                JetpackRefillDelayTime = 0;

                                p1.Fire8D(body.Position.X + addY, body.Position.Y + addX, damagePoints);

                                soundArcShot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                                InFlightArcShotTime = 0;
                            }
                        }
                            
                        // Bullets in this mode leave from the body edge 22 px above Position.
                        if ((keyboardState.IsKeyDown(GameManager.KEY_SHOOT) || gamePadState.IsButtonDown(GameManager.GAMEPAD_SHOOT)))
                        {
                            if (CanShoot)
                            {
                                Bullet b = GetNextBullet();

                                if (b != null)
                                {
                                    b.IsAlive = true;

                                    short damagePoints = DamagePoints;

                                    if (DamagePoints > 1)
                                    {
                                        b.IsPowered = true;
                                    }
                                    else
                                    {
                                        b.IsPowered = false;
                                    }

                                    if (JetpackFuel < EnergyCostShoot)
                                    {
                                        ShowExhausted();
                                        damagePoints = 1;
                                        b.IsPowered = false;
                                    }

                                    JetpackFuel -= EnergyCostShoot;
                                    if (JetpackFuel < 0)
                                        JetpackFuel = 0;

                                    if (direction == -1)
                                        b.Fire((int)Position.X - (width / 2), (int)Position.Y - 22, damagePoints, ProjectileDirection.West);
                                    else
                                        b.Fire((int)Position.X + (width / 2), (int)Position.Y - 22, damagePoints, ProjectileDirection.East);

                                    soundShoot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                                    CanShoot = false;
                                    shootTime = 0;

                                    GameManager.camera.ReactToShot(-direction);

                                    ApplyShootKnockback(b.IsPowered);
                                }
                            }
                        }
                    }
                }

                if ((!UsingGamepad && keyboardState.IsKeyUp(GameManager.KEY_SHOOT)) || (UsingGamepad && gamePadState.IsButtonUp(GameManager.GAMEPAD_SHOOT)))
                {
                    CanShoot = true;
                }

                // Projectiles get the negated camera position as draw offsets before updating.
                foreach (Bullet b in Bullets)
                {
                    b.OffsetX = (int)GameManager.camera.Position.X * -1;
                    b.OffsetY = (int)GameManager.camera.Position.Y * -1;
                    b.Update(gameTime);
                }

                foreach (ProjectileOneParabolic b in Bombs)
                {
                    b.OffsetX = (int)GameManager.camera.Position.X * -1;
                    b.OffsetY = (int)GameManager.camera.Position.Y * -1;
                    b.Update(gameTime);
                }

                // Refill: once JetpackRefillDelayTime reaches its total, +1 fuel every 30 ms up to
                // MaxJetpackFuel. Example: from 0 with no further spending, 2000 ms of delay then
                // 100 × 30 ms = 3000 ms to full.
                if (!JetpackOn || Freefalling)
                {
                    JetpackCooldownTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (JetpackFuel < MaxJetpackFuel)
                    {
                        JetpackRefillDelayTime += gameTime.ElapsedGameTime.Milliseconds;
                        jetpackTime += gameTime.ElapsedGameTime.Milliseconds;

                        if (JetpackRefillDelayTime >= JetpackRefillDelayTimeTotal)
                        {
                            if (jetpackTime >= jetpackTimeTotal)
                            {
                                jetpackTime = 0;

                                JetpackFuel += jetpackFuelStepUp;

                                if (JetpackFuel > MaxJetpackFuel)
                                {
                                    JetpackFuel = MaxJetpackFuel;
                                }
                            }
                        }
                    }
                }

                previousKeyboardState = keyboardState;
                previousGamePadState = gamePadState;
            }
            else 
            {
                // Jetpack: button held with fuel left, cooldown over, and not hurt, dashing, dying
                // or climbing. On ignition velocity is cleared and the refill delay reset; every
                // frame gravity is off, the standing box is restored, both backdashes are locked
                // and the pose is jump_ascend_shoot.
                if (JetPackEnabled && !IsFrozen && !BeingDamaged && !activity.ToString().ToUpper().Contains("DASH") && !isDying && !IsDead && !onLadder && (keyboardState.IsKeyDown(GameManager.KEY_JETPACK) || gamePadState.IsButtonDown(GameManager.GAMEPAD_JETPACK)) && JetpackFuel > 0 && JetpackCooldownTime >= JetpackCooldownTimeTotal)
                {
                    if (JetpackOn == false)
                    {
                        JetpackRefillDelayTime = 0;

                        body.ResetDynamics();
                    }

                    if (height != Height_Standing)
                    {
                        height = Height_Standing;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[1] = v;
                        }
                    }

                    body.IgnoreGravity = true;

                    JetpackOn = true;

                    canBackDash = false;
                    canAirBackDash = false;

                    activity = animState.jump_ascend_shoot;
                    animationHelper.SetState("jump_ascend_shoot");
                }
                else if (!activity.ToString().ToUpper().Contains("DASH") && !onLadder)
                {
                    // Jetpack released or unavailable: landing with it on drops to idle, and
                    // turning it off locks backdash until its cooldown runs.
                    if (JetpackOn == true && OnGround && !isDying)
                    {
                        if (IsTired)
                        {
                            activity = animState.tired_idle;
                        }
                        else
                        {
                            activity = animState.idle;
                        }
                    }

                    if (JetpackOn)
                    {
                        canAirBackDash = false;
                        canBackDash = false;

                        coolDownBackDashTime = 0;
                    }

                    JetpackOn = false;
                    body.IgnoreGravity = false;

                }

                // Thrust burns fuel and spawns smoke each frame the jetpack is on.
                if (JetpackOn)
                {
                    DropJetpackSmoke(gameTime);
                }

                // Normal-mode refill, same rates as eight-direction mode; it also clears the tired
                // state once fuel rises above 10.
                if ((!JetpackOn || Freefalling) && !isDying)
                {
                    JetpackCooldownTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (JetpackFuel < MaxJetpackFuel)
                    {
                        JetpackRefillDelayTime += gameTime.ElapsedGameTime.Milliseconds;
                        jetpackTime += gameTime.ElapsedGameTime.Milliseconds;

                        if (JetpackRefillDelayTime >= JetpackRefillDelayTimeTotal)
                        {
                            if (jetpackTime >= jetpackTimeTotal)
                            {
                                if (JetpackFuel > 10 && IsTired)
                                {
                                    IsTired = false;
                                }

                                jetpackTime = 0;

                                JetpackFuel += jetpackFuelStepUp;

                                if (JetpackFuel > MaxJetpackFuel)
                                {
                                    JetpackFuel = MaxJetpackFuel;
                                }
                            }
                        }
                    }
                }

                if (!isDying)
                {
                    // Holding the cannon button on the ground from idle, run or an arc pose shows
                    // straight aim; down or up while holding switches to down or up aim.
                    if (ArcShotEnabled && !IsFrozen && !onLadder && OnGround
                        && ((keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) && !UsingGamepad) || (gamePadState.IsButtonDown(GameManager.GAMEPAD_ARCCANNON) && UsingGamepad))
                        && (activity == animState.idle || activity == animState.tired_idle || activity == animState.run || activity == animState.tired_run || activity.ToString().ToUpper().StartsWith("ARC")))
                    {
                        IsMoving = false;

                        if (isInitialArc)
                        {
                            activity = animState.arc_straight;
                            animationHelper.SetState("arc_straight");
                        }
                    }

                    if (ArcShotEnabled && ArcAimEnabled && !onLadder && OnGround && !IsFrozen
                        && ((keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) && !UsingGamepad) || (gamePadState.IsButtonDown(GameManager.GAMEPAD_ARCCANNON) && UsingGamepad))
                        && ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_DOWN)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y < -AnalogSensitivity || gamePadState.DPad.Down == ButtonState.Pressed))))
                    {
                        isInitialArc = false;
                        activity = animState.arc_down;
                        animationHelper.SetState("arc_down");
                    }
                    
                    if (ArcShotEnabled && ArcAimEnabled && !onLadder && OnGround && !IsFrozen
                        && ((keyboardState.IsKeyDown(GameManager.KEY_ARCCANNON) && !UsingGamepad) || (gamePadState.IsButtonDown(GameManager.GAMEPAD_ARCCANNON) && UsingGamepad))
                        && ((!UsingGamepad && keyboardState.IsKeyDown(GameManager.KEY_UP)) || (UsingGamepad && (gamePadState.ThumbSticks.Left.Y > 0.4f || gamePadState.DPad.Up == ButtonState.Pressed))))
                    {
                        isInitialArc = false;
                        activity = animState.arc_up;
                        animationHelper.SetState("arc_up");
                    }

                    // Releasing the button fires if the bomb is free and reloaded. The aim sets
                    // the throw force: up 1.3, straight 0.4, down 0. The bomb starts 0.2 sim units
                    // ahead of the body on the facing side. If it cannot fire but is reloaded, the
                    // player simply returns to idle.
                    if (activity.ToString().ToUpper().StartsWith("ARC") && ((keyboardState.IsKeyUp(GameManager.KEY_ARCCANNON) && !UsingGamepad) || (gamePadState.IsButtonUp(GameManager.GAMEPAD_ARCCANNON) && UsingGamepad)))
                    {
                        isInitialArc = true;
                        ProjectileOneParabolic p1 = GetNextBomb();

                        if (p1 != null && bombReloaded)
                        {
                            bombReloaded = false;
                            shootingArc = true;

                            p1.IsAlive = true;

                            ProjectileDirection dir = ProjectileDirection.East;

                            float addY = 0.2f;

                            int subY = 0;

                            if (direction == -1)
                            {
                                dir = ProjectileDirection.West;
                                addY = -.2f;
                            }

                            if (activity.ToString().ToUpper().Contains("UP"))
                            {
                                p1.MaxThrowForce = 1.3f;
                            }
                            else if (activity.ToString().ToUpper().Contains("STRAIGHT"))
                            {
                                p1.MaxThrowForce = 0.4f;
                            }
                            else if (activity.ToString().ToUpper().Contains("DOWN"))
                            {
                                p1.MaxThrowForce = 0.0f;
                            }

                            short damagePoints = BombDamagePoints;

                            if (BombDamagePoints > 2)
                            {
                                p1.IsPowered = true;
                            }
                            else
                            {
                                p1.IsPowered = false;
                            }

                            if (JetpackFuel < EnergyCostArcShot)
                            {
                                ShowExhausted();
                                damagePoints = 2;
                                p1.IsPowered = false;
                            }

                            JetpackFuel -= EnergyCostArcShot;
                            if (JetpackFuel < 0)
                                JetpackFuel = 0;

                            JetpackRefillDelayTime = 0;

                            p1.Fire(body.Position.X + addY, body.Position.Y - subY, damagePoints, dir);

                            soundArcShot.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                            arcShotTime = 0;
                        }
                        else if (bombReloaded)
                        {
                            shootingArc = false;

                            if (!isDying)
                            {
                                if (IsTired)
                                {
                                    activity = animState.tired_idle;
                                    animationHelper.SetState("tired_idle");
                                }
                                else
                                {
                                    activity = animState.idle;
                                    animationHelper.SetState("idle");
                                }
                            }
                        }
                    }

                    // After arcShotTimeTotal ms the bomb counts as reloaded and an aiming pose
                    // returns to idle.
                    if (shootingArc)
                    {
                        arcShotTime += gameTime.ElapsedGameTime.Milliseconds;

                        if (arcShotTime >= arcShotTimeTotal)
                        {
                            if (activity.ToString().ToUpper().StartsWith("ARC") && !isDying)
                            {
                                bombReloaded = true;
                                shootingArc = false;

                                if (IsTired)
                                {
                                    activity = animState.tired_idle;
                                    animationHelper.SetState("tired_idle");
                                }
                                else
                                {
                                    activity = animState.idle;
                                    animationHelper.SetState("idle");
                                }
                            }
                        }
                    }
                }

                // Jump phases follow vertical velocity: ascend becomes peak once Y velocity stops
                // being negative, and any other pose not ending in shoot becomes jump_fall once Y
                // velocity reaches 1, which is also how walking off a ledge turns into a fall.
                if (!activity.ToString().EndsWith("shoot") && !BeingDamaged && !isDying && !haltingInput)
                {
                    if (activity == animState.jump_ascend && body.LinearVelocity.Y >= 0)
                        activity = animState.jump_peak;
                    else if (activity == animState.jump_peak && body.LinearVelocity.Y >= 1)
                        activity = animState.jump_fall;
                    else if (body.LinearVelocity.Y >= 1)
                        activity = animState.jump_fall;
                }

                if (!activity.ToString().StartsWith("jump")) // friction causes odd movement in air
                {
                    // BodyFriction is copied only when it differs, which is how EnableIce and
                    // DisableIce reach the body.
                    if(body.Friction != BodyFriction)
                        body.Friction = BodyFriction;
                }
                else
                {
                    body.Friction = 0;

                    // In the air, releasing the direction removes horizontal speed at once.
                    if (((previousKeyboardState.IsKeyDown(GameManager.KEY_LEFT) || previousKeyboardState.IsKeyDown(GameManager.KEY_RIGHT))
                        && (keyboardState.IsKeyUp(GameManager.KEY_LEFT) && keyboardState.IsKeyUp(GameManager.KEY_RIGHT)))
                        || (UsingGamepad && (previousGamePadState.ThumbSticks.Left.X > AnalogSensitivity || previousGamePadState.ThumbSticks.Left.X < -AnalogSensitivity || previousGamePadState.DPad.Left == ButtonState.Pressed || previousGamePadState.DPad.Right == ButtonState.Pressed)
                        && gamePadState.ThumbSticks.Left.X < AnalogSensitivity && gamePadState.ThumbSticks.Left.X > -AnalogSensitivity && Extensions.DpadIsUp(gamePadState)))
                    {
                        Vector2 linear = body.LinearVelocity;

                        linear.X = 0;
                        body.LinearVelocity = linear;
                    }

                    // Jump cancel: a fresh down press in the air stops all motion, once per
                    // airborne phase until landing restores canCancelJump, with a thud and two
                    // smoke puffs.
                    if (((previousKeyboardState.IsKeyUp(GameManager.KEY_DOWN) && keyboardState.IsKeyDown(GameManager.KEY_DOWN))
                        || (previousGamePadState.DPad.Down == ButtonState.Released && gamePadState.DPad.Down == ButtonState.Pressed)
                        || (previousGamePadState.ThumbSticks.Left.Y > -0.4f && gamePadState.ThumbSticks.Left.Y < -0.4f)) 
                        && canCancelJump)
                    {
                        canCancelJump = false;

                        body.ResetDynamics();

                        soundThud.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                        SpecialEffects.SmokeDarkDownLeft smokeR = new SpecialEffects.SmokeDarkDownLeft();
                        smokeR.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 16, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 64, 1);

                        SpecialEffects.SmokeDarkDownRight smokeL = new SpecialEffects.SmokeDarkDownRight();
                        smokeL.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 16, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 64, 1);

                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeR.ID, smokeR);
                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeL.ID, smokeL);
                    }
                }

                // Speed caps, skipped in dash states: air limits in jump states and ground limits
                // otherwise, both off while showingDamage. The two checks after this inner block
                // apply the ground limits to leftward and upward speed in every non-dash state.
                if (!activity.ToString().StartsWith("dash"))
                {
                    if (!showingDamage && activity.ToString().Contains("jump"))
                    {
                        if (body.LinearVelocity.X > MaxVelocityAirX)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.X = MaxVelocityAirX;
                            body.LinearVelocity = linear;
                        }

                        if (body.LinearVelocity.Y > MaxVelocityAirY)
                        {
                            Vector2 linear = body.LinearVelocity;

                            linear.Y = MaxVelocityAirY;
                            body.LinearVelocity = linear;
                        }

                        if (body.LinearVelocity.X < -MaxVelocityAirX)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.X = -MaxVelocityAirX;
                            body.LinearVelocity = linear;
                        }

                        if (body.LinearVelocity.Y < -MaxVelocityAirY)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.Y = -MaxVelocityAirY;
                            body.LinearVelocity = linear;
                        }
                    }
                    else if (!showingDamage)
                    {
                        if (body.LinearVelocity.X > MaxVelocityX)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.X = MaxVelocityX;
                            body.LinearVelocity = linear;
                        }

                        if (body.LinearVelocity.Y > MaxVelocityY)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.Y = MaxVelocityY;
                            body.LinearVelocity = linear;
                        }

                        if (body.LinearVelocity.X < -MaxVelocityX)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.X = -MaxVelocityX;
                            body.LinearVelocity = linear;
                        }

                        if (body.LinearVelocity.Y < -MaxVelocityY)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.Y = -MaxVelocityY;
                            body.LinearVelocity = linear;
                        }
                    }

                    if (body.LinearVelocity.X < -MaxVelocityX)
                    {
                        Vector2 linear = body.LinearVelocity;
                        linear.X = -MaxVelocityX;
                        body.LinearVelocity = linear;
                    }

                    if (body.LinearVelocity.Y < -MaxVelocityY)
                    {
                        Vector2 linear = body.LinearVelocity;
                        linear.Y = -MaxVelocityY;
                        body.LinearVelocity = linear;
                    }
                }

                // Tile triggers for normal mode, compared in upper case; only the first matching
                // branch acts.
                onTile = MapHandler.GetTileNameByPosition("Entity", Position);

                if (!onTile.ToUpper().StartsWith("STORYTEXT"))
                {
                    ShowingStoryTrigger = false;
                }

                Vector2 testTop = Position;
                testTop.Y -= 80;

                aboveTile = MapHandler.GetTileNameByPosition("Entity", testTop);

                // Palette tiles recolor the scene from the tile's image unless a custom palette is
                // active.
                if (onTile.ToUpper().StartsWith("PALETTES"))
                {
                    if (!GameManager.IsCustomPalette())
                    {
                        Rectangle rect = new Rectangle();

                        Tile tileData = MapHandler.MapTiles[onTile];
                        tileData.GetImageRectangle(ref rect);

                        Texture2D palettesheet = TilesheetManager.Tilesheets[tileData.TileSheetName];
                        // colors is row-major: index = x + y × sheet width. The four samples take
                        // the tile rectangle's left and right columns on the sheet's first and
                        // last rows. Example: sheet 160 by 80, rect.X 80, rect.Width 80 → indices
                        // 80, 159, 12720 and 12799.
                        Color[] colors = new Color[palettesheet.Width * palettesheet.Height];
                        palettesheet.GetData<Color>(colors);

                        Vector4 TopLeft = colors[rect.X].ToVector4();
                        Vector4 TopRight = colors[rect.X + rect.Width - 1].ToVector4();
                        Vector4 BottomLeft = colors[rect.X + palettesheet.Width * (palettesheet.Height - 1)].ToVector4();
                        Vector4 BottomRight = colors[rect.X + palettesheet.Width * (palettesheet.Height - 1) + rect.Width - 1].ToVector4();

                        // Blend to the sampled corner colors over a duration of 7000.
                        GameManager.SetColorPalette(TopLeft, TopRight, BottomLeft, BottomRight, 7000);
                    }
                }
                else if (onTile.ToUpper() == "PLAYER:21" || onTile.ToUpper() == "PLAYER:22" || onTile.ToUpper() == "PLAYER:23" || onTile.ToUpper() == "PLAYER:24" || onTile.ToUpper() == "PLAYER:25"
                    || onTile.ToUpper() == "PLAYER:26" || onTile.ToUpper() == "PLAYER:27" || onTile.ToUpper() == "PLAYER:28" || onTile.ToUpper() == "PLAYER:29" || onTile.ToUpper() == "PLAYER:30" ||
                    onTile.ToUpper() == "PLAYER:31" || onTile.ToUpper() == "PLAYER:32")
                {
                    ShowingArtworkTrigger = true;
                    ArtworkTileName = onTile;
                }
                else if (onTile.ToUpper() == "PLAYER:33" || onTile.ToUpper() == "PLAYER:34")
                {
                    ShowingPressUpTrigger = true;
                    PressUpTileName = onTile;
                }
                else if (onTile.ToUpper() == "PLAYER:2")
                {
                    SetCheckpoint(Position);
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:6"))
                {
                    AlwaysFaceLeft = false;
                    AlwaysFaceRight = false;
                    Disable8Directions();
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:5") && !MovingIn8Directions)
                {
                    // PLAYER:5, PLAYER:12 and PLAYER:13 switch into eight-direction mode with its
                    // start animation; 12 and 13 also lock the facing.
                    Enable8Directions(true);
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:12") && !MovingIn8Directions)
                {
                    Enable8Directions(true);
                    AlwaysFaceLeft = true;
                    AlwaysFaceRight = false;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:13") && !MovingIn8Directions)
                {
                    Enable8Directions(true);
                    AlwaysFaceRight = true;
                    AlwaysFaceLeft = false;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:7") && !GameManager.LightsOut)
                {
                    GameManager.LightsOut = true;
                    GameManager.LightFadeOutTime = 0;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:8") && GameManager.LightsOut)
                {
                    GameManager.LightsFadingIn = true;
                    GameManager.LightFadeInTime = 0;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:9") && !GameManager.UnderWater)
                {
                    GameManager.UnderWater = true;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:10") && GameManager.UnderWater)
                {
                    GameManager.UnderWater = false;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:11"))
                {
                    HandleEndOfLevel();
                }
                else if (onTile.ToUpper().StartsWith("STORYTEXT"))
                {
                    GameManager.ShowStoryText(onTile, GameManager.StoryText[onTile], GameManager.StoryTextPercentTime[onTile], GameManager.StoryTextAlign[onTile], GameManager.StoryTextPlayerTriggered[onTile]);
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:15"))
                {
                    EnableIce();
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:16"))
                {
                    DisableIce();
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:17"))
                {
                    if (!Swimming)
                    {
                        if (OutOfWaterTime >= OutOfWaterTimeTotal)
                        {
                            Particles.ParticleEngine splash = Particles.ParticleHandler.Roster["particles:7"].Clone();
                            splash.ID = Guid.NewGuid();

                            Vector2 loc = new Vector2();
                            loc.X = Position.X;
                            loc.Y = Position.Y;

                            splash.EmitterLocation = loc;
                            splash.IsAlive = true;
                            splash.OnScreen = true;

                            Particles.ParticleHandler.OnScreenEmitters.Add(splash.ID, splash);

                            OutOfWaterTime = 0;
                        }

                        WaterDamageTime = WaterDamageTimeTotal;
                        Swimming = true;
                        Enable8Directions(false);
                    }
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:18"))
                {
                    Swimming = false;
                    
                    Disable8Directions();
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:19"))
                {
                    ShowingPressUpTrigger = true;
                    PressUpTileName = onTile;
                }
                else if (onTile.ToUpper().StartsWith("PLAYER:20"))
                {
                    ShowingPressUpTrigger = true;
                    PressUpTileName = onTile;
                }

                if (!(onTile.ToUpper() == "PLAYER:21") && !(onTile.ToUpper() == "PLAYER:22") && !(onTile.ToUpper() == "PLAYER:23") && !(onTile.ToUpper() == "PLAYER:24") && !(onTile.ToUpper() == "PLAYER:25")
                    && !(onTile.ToUpper() == "PLAYER:26") && !(onTile.ToUpper() == "PLAYER:27") && !(onTile.ToUpper() == "PLAYER:28") && !(onTile.ToUpper() == "PLAYER:29") && !(onTile.ToUpper() == "PLAYER:30") 
                    && !(onTile.ToUpper() == "PLAYER:31") && !(onTile.ToUpper() == "PLAYER:32"))
                {
                    ShowingArtworkTrigger = false;
                }

                // The press-up prompt stays on its four tile kinds, and CanShowUpgradeBuyScreen is
                // false while on tiles 19 and 20 and true everywhere else.
                if (!(onTile.ToUpper() == "PLAYER:33") && !(onTile.ToUpper() == "PLAYER:34") && !(onTile.ToUpper() == "PLAYER:19") && !(onTile.ToUpper() == "PLAYER:20"))
                {
                    ShowingPressUpTrigger = false;
                }

                if (onTile.ToUpper().StartsWith("PLAYER:19") || onTile.ToUpper().StartsWith("PLAYER:20"))
                {
                    GameManager.CanShowUpgradeBuyScreen = false;
                }
                else
                {
                    GameManager.CanShowUpgradeBuyScreen = true;
                }

                // Invulnerability timers: blink every 100 ms, invulnerable for 1500 ms, and after
                // 500 ms the hurt pose returns to idle unless climbing or in a jump state. While
                // showingDamage, knockback speed is capped at MaxDamageVelocity.
                if (BeingDamaged && !isDying)
                {
                    blinkTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (blinkTime >= blinkTimeTotal)
                    {
                        ShowBlink = !ShowBlink;
                        blinkTime = 0;
                    }

                    damageTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (damageTime >= damageTimeTotal)
                    {
                        damageTime = 0;
                        BeingDamaged = false;
                        ShowBlink = false;
                    }

                    damageShowTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (damageShowTime >= damageShowTimeTotal)
                    {
                        damageShowTime = 0;

                        if (!isDying && !onLadder && !activity.ToString().StartsWith("jump"))
                        {
                            if (IsTired)
                            {
                                activity = animState.tired_idle;
                            }
                            else
                            {
                                activity = animState.idle;
                            }
                        }

                        showingDamage = false;
                    }

                    if (showingDamage)
                    {
                        if (body.LinearVelocity.X > MaxDamageVelocity)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.X = MaxDamageVelocity;
                            body.LinearVelocity = linear;
                        }
                        else if (body.LinearVelocity.X < -MaxDamageVelocity)
                        {
                            Vector2 linear = body.LinearVelocity;
                            linear.X = -MaxDamageVelocity;
                            body.LinearVelocity = linear;
                        }
                    }
                }

                // Shooting poses go back to their base pose after shootTimeTotal ms; any other
                // shooting pose in the air without jetpack becomes jump_fall.
                if (activity == animState.shoot && shootTime >= shootTimeTotal)
                {
                    activity = animState.idle;
                }
                else if (activity == animState.tired_shoot && shootTime >= shootTimeTotal)
                {
                    activity = animState.tired_idle;
                }
                else if (activity == animState.laddershoot && shootTime >= shootTimeTotal)
                {
                    activity = animState.ladder;
                }
                else if (activity == animState.runshoot && shootTime >= shootTimeTotal)
                {
                    activity = animState.run;
                }
                else if (activity == animState.tired_runshoot && shootTime >= shootTimeTotal)
                {
                    activity = animState.tired_run;
                }
                else if (activity == animState.duck_shoot && shootTime >= shootTimeTotal)
                {
                    activity = animState.duck;
                }
                else if (activity.ToString().EndsWith("shoot") && shootTime >= shootTimeTotal && !JetpackOn && !OnGround)
                {
                    activity = animState.jump_fall;
                }

                // The ladder animation advances only while climbing. Stepping off the top: when
                // the tile 35 px below Position is no longer a ladder tile and up is held, the
                // climb ends as grounded idle.
                if (onLadder)
                {
                    if (PressingDown || PressingUp)
                        animationHelper.UpdateLadder(gameTime, JetpackOn);

                    Vector2 testBottom = Position;
                    testBottom.Y += 35;

                    string ladderBottom = MapHandler.GetTileNameByPosition("Entity", testBottom);

                    Vector2 testLadderTop = Position;
                    testLadderTop.Y += 50;

                    string ladderTop = MapHandler.GetTileNameByPosition("Entity", testLadderTop);

                    if (!ladderBottom.StartsWith("ladders") && PressingUp)
                    {
                        activity = animState.idle;

                        onLadder = false;
                        OnGround = true;
                        body.IgnoreGravity = false;
                    }
                }

                // Both dash cooldowns use the backdash length.
                coolDownSlideDashTimeTotal = coolDownBackDashTimeTotal;
                float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;

                // The animation is set and stepped before HandleInput runs, so pose changes made
                // by input show in the next frame's animation.
                animationHelper.SetState(activity.ToString());
                animationHelper.Update(gameTime);

                foreach (Bullet b in Bullets)
                {
                    b.OffsetX = (int)GameManager.camera.Position.X * -1;
                    b.OffsetY = (int)GameManager.camera.Position.Y * -1;
                    b.Update(gameTime);
                }

                foreach (ProjectileOneParabolic b in Bombs)
                {
                    b.OffsetX = (int)GameManager.camera.Position.X * -1;
                    b.OffsetY = (int)GameManager.camera.Position.Y * -1;
                    b.Update(gameTime);
                }

                // Input is read only outside the hurt pose, death and halts; the blinking tail of
                // invulnerability accepts input.
                if (!showingDamage && !isDying && !haltingInput)
                {
                    HandleInput(previousKeyboardState, keyboardState, previousGamePadState, gamePadState, gameTime);
                }

                // Dash slide in progress: each update casts a ray for a tile above, from 35 px
                // behind the body to 1 sim unit above its center, counting only group 0 fixtures
                // past 0.005 of the ray.
                if (activity == animState.dash_slide)
                {
                    dashSlideTime += gameTime.ElapsedGameTime.Milliseconds;

                    TileAbove = false;

                    // The start point is offset behind the facing; the end point is straight above
                    // the center, so the ray runs diagonally.
                    Vector2 from = body.Position;
                    Vector2 to = body.Position;
                    from.X += ConvertUnits.ToSimUnits(35) * -direction;
                    to.Y -= 1;

                    float theFraction = 0;

                    world.RayCast((fixture, point, normal, fraction) =>
                    {
                        theFraction = fraction;

                        if (fraction >= 0.005 && fixture.CollisionGroup == 0)
                        {
                            TileAbove = true;
                            return fraction;
                        }

                        return 0;
                    }, from, to);

                    SlidingInOneTileGap = TileAbove;

                    // The slide ends after dashSlideTimeTotal (500) ms only when no tile is above;
                    // gravity, grounding and the idle pose return and the timer resets.
                    if (dashSlideTime >= dashSlideTimeTotal && !TileAbove)
                    {
                        body.IgnoreGravity = false;

                        body.Awake = true;

                        OnGround = true;

                        body.ResetDynamics();

                        if (!isDying)
                        {
                            if (IsTired)
                            {
                                activity = animState.tired_idle;
                            }
                            else
                            {
                                activity = animState.idle;
                            }
                        }

                        dashSlideTime = 0;
                    }
                    else if (TileAbove && (int)body.LinearVelocity.X * direction < 5)
                    {
                        // Under a ceiling, a force of 300 keeps the slide going while speed toward
                        // the facing is under 5. The int cast applies to the velocity first:
                        // facing left at -3.7 gives -3 × -1 = 3, under 5, so the push applies.
                        Vector2 newImpulse = new Vector2();
                        newImpulse.X = (300 * direction);

                        body.ApplyForce(newImpulse, body.Position);
                    }
                }
                else if (activity == animState.dash_back)
                {
                    // Backdash in progress: the standing box is restored, and after dashTimeTotal
                    // (310) ms the pose becomes idle on the ground, fall in the air or swim idle,
                    // with gravity back, velocity cleared and both cooldowns restarted.
                    if (height != Height_Standing)
                    {
                        height = Height_Standing;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[1] = v;
                        }
                    }

                    dashTime += gameTime.ElapsedGameTime.Milliseconds;
                    body.Awake = true;

                    if (dashTime >= dashTimeTotal)
                    {
                        if (activity == animState.dash_back)
                        {
                            coolDownBackDashTime = 0;
                            canBackDash = false;
                            canAirBackDash = false;
                        }

                        if (!isDying && OnGround && !Swimming)
                        {
                            if (IsTired)
                            {
                                activity = animState.tired_idle;
                            }
                            else
                            {
                                activity = animState.idle;
                            }
                        }
                        else if (!OnGround)
                        {
                            activity = animState.jump_fall;
                        }
                        else if (Swimming)
                        {
                            activity = animState.swimIdle;
                        }

                        body.Awake = true;
                        body.IgnoreGravity = false;

                        body.ResetDynamics();

                        coolDownBackDashTime = 0;
                        coolDownSlideDashTime = 0;
                        dashTime = 0;
                    }
                }

                // Backdash cooldown: both backdash flags come back after coolDownBackDashTimeTotal
                // ms.
                if (!canBackDash || !canAirBackDash)
                {
                    coolDownBackDashTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (coolDownBackDashTime >= coolDownBackDashTimeTotal)
                    {
                        canBackDash = true;
                        canAirBackDash = true;
                    }
                }

                // The slide dash also needs at least one allocated Dash Battery level to come
                // back.
                if (!canSlideDash)
                {
                    coolDownSlideDashTime += gameTime.ElapsedGameTime.Milliseconds;

                    if (coolDownSlideDashTime >= coolDownSlideDashTimeTotal && GameManager.PowerupAllocatedLevel_DashBattery >= 1)
                    {
                        canSlideDash = true;
                    }
                }
            }
        }

        /// <summary>
        /// Jetpack thrust: every 30 ms burns 2 fuel and adds a small upward force; running dry
        /// shuts the jetpack, locks backdash and restarts the jetpack cooldown. Every 80 ms two
        /// smoke puffs spawn at offsets that depend on facing (+32 and -22 px facing right, -42 and
        /// +12 px facing left).
        /// </summary>
        private void DropJetpackSmoke(GameTime gameTime)
        {
            jetpackTime += gameTime.ElapsedGameTime.Milliseconds;

            if (jetpackTime >= jetpackTimeTotal)
            {
                jetpackTime = 0;
                JetpackFuel -= jetpackFuelStepDown;

                Vector2 BoostUp = Vector2.Zero;
                BoostUp.Y = -10;

                body.ApplyForce(BoostUp, body.Position);
                if (JetpackFuel <= 0)
                {
                    coolDownBackDashTime = 0;
                    canBackDash = false;
                    canAirBackDash = false;

                    JetpackFuel = 0;
                    JetpackOn = false;

                    JetpackCooldownTime = 0;
                }
            }

            JetpackDropSmokeTime += gameTime.ElapsedGameTime.Milliseconds;

            if (JetpackDropSmokeTime >= JetpackDropSmokeTimeTotal)
            {
                JetpackDropSmokeTime = 0;

                if (direction == 1)
                {
                    SpecialEffects.SmokeDark smokeLeft = new SpecialEffects.SmokeDark();
                    smokeLeft.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 32, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);
                    
                    SpecialEffects.SmokeDark smokeRight = new SpecialEffects.SmokeDark();
                    smokeRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 22, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);
                    
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeLeft.ID, smokeLeft);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeRight.ID, smokeRight);
                }
                else
                {
                    SpecialEffects.SmokeDark smokeLeft = new SpecialEffects.SmokeDark();
                    smokeLeft.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) - 42, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SmokeDark smokeRight = new SpecialEffects.SmokeDark();
                    smokeRight.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 12, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + 24, 1);

                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeLeft.ID, smokeLeft);
                    SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(smokeRight.ID, smokeRight);
                }
            }
        }

        /// <summary>
        /// Stores the tile-aligned point as the checkpoint. Example: Position (173, 245) saves
        /// (160, 240).
        /// </summary>
        public void SetCheckpoint(Vector2 pos)
        {
            GameManager.checkPoint = SnapToGrid(pos);
        }

        /// <summary>
        /// Dispatches on the upper-cased map name to the matching GameManager completion routine.
        /// Some maps finish directly, some go through the stage clear screen or a cutscene, and
        /// time attack runs of some maps only flag completion. The game is saved and EndingLevel
        /// latched, so further frames on the end tile do nothing until Reset.
        /// </summary>
        private void HandleEndOfLevel()
        {
            if (!EndingLevel)
            {
                switch (MapHandler.MapName.ToUpper())
                {
                    case "NYCBK":
                        GameManager.FinishedNYCBK();
                        break;

                    case "NYCTRAIN":
                        GameManager.FinishedNYCTrain();
                        break;

                    case "FLORIDA":
                        GameEngine.Cutscenes.CutsceneManager.Initialize("floridaopen", GameManager.contentManager);
                        GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = delegate()
                        {
                            GameEngine.Cutscenes.CutsceneManager.Unload();
                            GameManager.FinishedFlorida();
                            GameManager.ShowingCutscene = false;
                            GameManager.SaveGameState();
                        };

                        break;

                    case "FLORIDACLOSED":
                        GameManager.FinishedFloridaClosed();
                        break;

                    case "JAPAN":
                        GameManager.FinishedJapan();
                        break;

                    case "STHELENS":
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate()
                            {
                                GameManager.FinishedStHelens();
                            });
                        }
                        break;

                    case "BERLIN":
                        GameManager.ShowStageClear(delegate()
                        {
                            GameManager.FinishedBerlin();
                        });
                        break;

                    case "PWS":
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate()
                            {
                                GameManager.FinishedPWS();
                            });
                        }
                        break;

                    case "IRAN":
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate()
                            {
                                GameManager.FinishedTehran();
                            });
                        }
                        break;

                    case "AFGHAN":
                        GameManager.ShowStageClear(delegate()
                        {
                            GameManager.FinishedAfghan();
                        });
                        break;

                    case "FALKLANDS":
                        GameManager.FinishedFalklands();
                        break;

                    case "FALKLANDSDEAD":
                        GameManager.FinishedFalklandsDead();
                        break;

                    case "NICARAGUACLOSED":
                        GameManager.FinishedNicaraguaClosed();
                        break;

                    case "GORBA":
                        GameManager.FinishedGorba();
                        break;

                    case "GORBAOPEN":
                        GameManager.FinishedGorba();
                        break;

                    case "GORBACLOSED":
                        GameManager.FinishedGorbaClosed();
                        break;

                    case "CHALLENGER":
                        GameManager.FinishedChallenger();
                        break;

                    default:
                        GameManager.ShowStageClear(delegate()
                        {
                            GameManager.Reset();
                        });
                        break;
                }
                
                GameManager.SaveGameState();
                EndingLevel = true;
            }
        }
        
        /// <summary>
        /// Draws projectiles, a debug facing bar, the player sprite (skipped during the blink
        /// phase), the battery alert and at most one prompt icon. Body-based positions are
        /// converted to display pixels and shifted by -cameraPosition.
        /// </summary>
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            foreach (Bullet b in Bullets)
            {
                b.Draw(spriteBatch);
            }

            foreach (ProjectileOneParabolic b in Bombs)
            {
                b.Draw(spriteBatch);
            }

            if (GameManager.DebugMode)
            {
                // Debug bar at the body center, 80 × direction wide and 8 px tall.
                spriteBatch.Draw(GameManager.DebugPixel, new Rectangle((int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)cameraPosition.X, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)cameraPosition.Y + 24, 80 * direction, 8), Color.White);
            }

            if (!ShowBlink)
            {
                // The origin is in source pixels: half the frame width minus the frame's X offset,
                // with the offset negated when flipped. Example: frame width 20, OffsetX 2 →
                // origin X 8 facing right and 12 facing left.
                AnimationFrame af = animationHelper.GetCurrentFrame();

                int xOff = af.OffsetX;

                if (direction == 1)
                {
                    flip = SpriteEffects.None;
                }
                else
                {
                    flip = SpriteEffects.FlipHorizontally;
                    xOff *= -1;
                }

                int x = (int)(af.SourceRect.Width / 2f) - xOff;
                int y = (int)((af.SourceRect.Height - af.OffsetY) / 2f) - 6;

                // Drawn at four times the source size with the map hue; the origin, given in
                // source pixels, is scaled with the frame, so the sprite stays anchored to the
                // body center.
                spriteBatch.Draw(spriteSheet, new Rectangle((int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)cameraPosition.X, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)cameraPosition.Y + 2 + spriteOffsetY, af.SourceRect.Width * 4, af.SourceRect.Height * 4), af.SourceRect, MapHandler.Hue, 0f, new Vector2(x, y), flip, 0);
            }

            if (BatteryIsNear && ShowBatteryNearAlert)
            {
                spriteBatch.Draw(BatteryNearAlert, new Rectangle((int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)cameraPosition.X - 34, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)cameraPosition.Y + 2 + spriteOffsetY - 130, BatteryNearAlert.Width * 4, BatteryNearAlert.Height * 4), Color.White);
            }

            // Prompt icons are drawn 160 px above the body; the story prompt is hidden while the
            // story box is already showing.
            if (ShowingDialogueTrigger || (ShowingStoryTrigger && !GameManager.ShowingStoryBox))
            {
                AnimationFrame af = dialogueAnimationHelper.GetCurrentFrame();

                int x = af.SourceRect.Width / 2;
                int y = 0;

                int offsetX = af.OffsetX;

                spriteBatch.Draw(dialogueSpritesheet, new Rectangle((int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)cameraPosition.X + af.OffsetX, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)cameraPosition.Y + 2 + af.OffsetY + spriteOffsetY - 160, af.SourceRect.Width * 4, af.SourceRect.Height * 4), af.SourceRect, MapHandler.Hue,
                            0f, new Vector2(x, y), SpriteEffects.None, 0);
            }
            else if (ShowingArtworkTrigger)
            {
                AnimationFrame af = artworkAnimationHelper.GetCurrentFrame();

                int x = af.SourceRect.Width / 2;
                int y = 0;

                int offsetX = af.OffsetX;

                spriteBatch.Draw(artworkSpritesheet, new Rectangle((int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)cameraPosition.X + af.OffsetX, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)cameraPosition.Y + 2 + af.OffsetY + spriteOffsetY - 160, af.SourceRect.Width * 4, af.SourceRect.Height * 4), af.SourceRect, MapHandler.Hue,
                            0f, new Vector2(x, y), SpriteEffects.None, 0);
            }
            else if (ShowingPressUpTrigger)
            {
                AnimationFrame af = pressupAnimationHelper.GetCurrentFrame();

                int x = af.SourceRect.Width / 2;
                int y = af.SourceRect.Height / 2;

                int offsetX = af.OffsetX;

                spriteBatch.Draw(pressupSpritesheet, new Rectangle((int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)cameraPosition.X + af.OffsetX, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)cameraPosition.Y + 2 + af.OffsetY + spriteOffsetY - 160, af.SourceRect.Width * 4, af.SourceRect.Height * 4), af.SourceRect, MapHandler.Hue,
                            0f, new Vector2(x, y), SpriteEffects.None, 0);
            }
        }

        /// <summary>
        /// Hazard damage that ignores the invulnerability window: it pulses a green palette and
        /// plays a sound on every call, then takes hit points. Skipped in god mode, on the stage
        /// clear screen and after a boss is defeated.
        /// </summary>
        public void Drain(int damagePoints)
        {
            if (GodMode || GameManager.ShowingStageClear || GameManager.BossDefeated)
                return;
            
            GameManager.ShowDrainHazard();

            // Four-color palette pulse lasting 250.
            GameManager.PulseColorPalette(new Color(256, 255, 237).ToVector4(), new Color(220, 255, 181).ToVector4(), new Color(161, 225, 83).ToVector4(), new Color(49, 105, 10).ToVector4(), 250);
            GameEngine.Sounds.SoundHandler.SoundEffects["damageAlternate"].Play();

            // Subtract, clamp at 0, and on reaching 0 count a drain death and start the death
            // sequence. Nothing is taken if hit points are already 0.
            if (HitPoints > 0)
            {
                HitPoints -= damagePoints;

                if (HitPoints < 0)
                    HitPoints = 0;

                if (HitPoints == 0)
                {
                    GameManager.DrainDeathCount++;

                    KillRad();
                }
            }
        }

        /// <summary>
        /// Starts the death sequence once, guarded by isDying. It zeroes hit points, picks the
        /// water, flight or normal death animation, cancels hurt and ladder state, takes the scrap
        /// penalty and schedules IsDead.
        /// </summary>
        public void KillRad()
        {
            if (!isDying)
            {
                GameManager.InSwitchSequence = false;
                GameManager.camera.CancelSpawnlessTargetPosition();

                HitPoints = 0;

                soundDeath.Play(GameManager.SoundVolume, 0.0f, 0.0f);

                IsMoving = false;
                isDying = true;
                center = position.Y;
                sinTime = 0;

                if (Swimming)
                {
                    animationHelper.SetState("dead_water");
                    activity = animState.dead_water;
                }
                else if (MovingIn8Directions)
                {
                    animationHelper.SetState("dead_flight");
                    activity = animState.dead_flight;

                    Disable8Directions(false);

                    body.ResetDynamics();
                    // Near-zero gravity for the flight death; Update sets gravity again once the
                    // animation passes frame 19.
                    GameManager.world.Gravity = new Vector2(0, .1f);
                }
                else
                {
                    animationHelper.SetState("dead");
                    activity = animState.dead;
                }

                BeingDamaged = false;
                showingDamage = false;

                onLadder = false;

                // The scrap penalty is taken now and shown as spilled bits.
                SpillBits(RemoveScrapOnDeath());

                // IsDead is set after the summed delay of 2743, whichever death animation is
                // playing.
                Scheduler.Tasks.Add(new Task(934 + 1000 + 250 + 559, delegate()
                {
                        IsDead = true;
                }));
            }
        }
        
        /// <summary>
        /// Takes 10 percent of TotalScrap, rounded down to whole groups of 8, from all three scrap
        /// counters, and returns the number of groups. Example: 250 scrap → 25 → 3 groups → 24
        /// removed, returns 3. Below 80 scrap nothing is taken.
        /// </summary>
        public int RemoveScrapOnDeath()
        {
            int scrap = (int)(TotalScrap * .1);

            int count = (int)(scrap / (float)8);

            if (count > 0)
            {
                TotalScrap -= count * 8;
                GameManager.LevelScrap -= count * 8;
                GameManager.TotalScrap -= count * 8;
            }

            return count;
        }

        /// <summary>
        /// Spawns the bits particle burst and one lost-bit effect per group. In boss rush nothing
        /// is shown, though RemoveScrapOnDeath has already taken the scrap.
        /// </summary>
        public void SpillBits(int count)
        {
            if (GameManager.InBossRush)
                return;

            if (count > 0)
            {
                Particles.ParticleEngine particleHandler = Particles.ParticleHandler.Roster["particles:103"].Clone();
                particleHandler.ID = Guid.NewGuid();

                Vector2 loc = new Vector2();
                loc.X = Position.X;
                loc.Y = Position.Y;

                particleHandler.EmitterLocation = loc;
                particleHandler.CameraExists = true;
                particleHandler.IsAlive = true;
                particleHandler.OnScreen = true;
                particleHandler.UseRadsPosition = true;
                // Emitter repeats are half the count, truncated, with a minimum of 1. Example: 3
                // groups → 1 repeat.
                particleHandler.RepeatCount = (int)(count / 2f);

                if (particleHandler.RepeatCount == 0)
                {
                    particleHandler.RepeatCount = 1;
                }

                particleHandler.IsBits = true;

                Particles.ParticleHandler.OnScreenEmitters.Add(particleHandler.ID, particleHandler);

                // One lost-bit effect and beep per group, scheduled 200 apart; each reads the body
                // position when it runs.
                for (int i = 0; i < count; i++)
                {
                    Scheduler.Tasks.Add(new Task(200 * i, delegate()
                    {
                        SpecialEffects.BitsLost bitsLost = new SpecialEffects.BitsLost();
                        bitsLost.Initialize(System.Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X) + 16, (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 24, 1);
                        SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(bitsLost.ID, bitsLost);

                        GameEngine.Sounds.SoundHandler.SoundEffects["beep4"].Play(GameManager.SoundVolume, 1f, 0.0f);
                    }));
                }
            }
        }

        /// <summary>
        /// Applies a hit unless invulnerable, dying or dead. It sets the hurt pose and knockback,
        /// reduces the damage by the protective case, lets power armor absorb it with fuel, starts
        /// invulnerability and the life bar flash, and kills at 0. Returns true when the hit is
        /// taken or ignored by god mode or the stage clear screen, false when blocked by
        /// invulnerability or death.
        /// </summary>
        public bool Damage(int damagePoints)
        {
            if (GodMode || GameManager.ShowingStageClear)
                return true;

            if (!BeingDamaged && !isDying && activity != animState.dead)
            {
                bool onLadderHit = onLadder;

                // Sliding under a ceiling still costs health and starts invulnerability, but the
                // pose change and knockback are skipped.
                if (!SlidingInOneTileGap)
                {
                    if (!MovingIn8Directions && !onLadderHit)
                    {
                        body.IgnoreGravity = false;
                        body.Awake = true;

                        body.ResetDynamics();
                    }
                    
                    if (activity.ToString().ToUpper().StartsWith("JUMP"))
                    {
                        activity = animState.damage_air;
                        animationHelper.SetState("damage_air");
                    }
                    else if (!onLadderHit)
                    {
                        activity = animState.damage;
                        animationHelper.SetState("damage");
                    }

                    if (!MovingIn8Directions && !onLadderHit)
                    {
                        Vector2 newImpulse = new Vector2();
                        newImpulse.X = DamageImpulse * -direction;

                        body.ApplyLinearImpulse(newImpulse, body.Position);
                    }

                    if (MovingIn8Directions)
                    {
                        activity = animState.damage_8D;
                        animationHelper.SetState("damage_8D");
                    }
                }

                // Only hits above 1 point are reduced, by the allocated protective case level,
                // never below 1. Example: 3 damage at level 1 → 2; 2 damage at level 4 → -2 → 1.
                if (damagePoints > 1)
                {
                    damagePoints -= GameManager.PowerupAllocatedLevel_ProtectiveCase;

                    if (damagePoints < 1)
                        damagePoints = 1;
                }

                // A hit cancels arc aiming back to straight for the next press.
                isInitialArc = true;

                BeingDamaged = true;
                showingDamage = true;
                damageTime = 0;
                blinkTime = 0;
                damageShowTime = 0;

                canDoubleJump = true;
                canCancelJump = true;

                LifeBarFlashing = true;
                LifeFlashOn = true;
                LifeFlashOnTime = 0;
                LifeFlashTime = 0;
                HitPointsPrevious = HitPoints;
                HitPointsFlashTime = 0;

                if (!GodMode)
                {
                    // Power armor: when fuel exceeds a nonzero EnergyCostPowerArmor, the hit is
                    // paid entirely in fuel with a green pulse instead of hit points.
                    if (JetpackFuel > EnergyCostPowerArmor && EnergyCostPowerArmor > 0)
                    {
                        JetpackRefillDelayTime = 0;
                        JetpackFuel -= EnergyCostPowerArmor;

                        GameManager.PulseColorPalette(new Color(216, 255, 216).ToVector4(), new Color(213, 255, 165).ToVector4(), new Color(84, 255, 84).ToVector4(), new Color(5, 128, 5).ToVector4(), 250);
                        GameEngine.Sounds.SoundHandler.SoundEffects["deflect"].Play(GameManager.SoundVolume, 0.0f, 0.0f);
                    }
                    else
                    {
                        HitPoints -= damagePoints;

                        soundThud.Play(GameManager.SoundVolume, 0.0f, 0.0f);
                    }
                }

                if (HitPoints < 0)
                    HitPoints = 0;

                // A fatal hit resets DrainDeathCount, whereas a fatal Drain increments it.
                if (HitPoints == 0)
                {
                    GameManager.DrainDeathCount = 0;
                    KillRad();
                }

                // Returns true whether or not the armor absorbed the hit.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes effect when Update next copies BodyFriction to the body outside a jump state.
        /// </summary>
        public void EnableIce()
        {
            BodyFriction = .2f;
        }

        public void DisableIce()
        {
            BodyFriction = DefaultBodyFriction;
        }

        /// <summary>
        /// Enters eight-direction mode with a speed cap of 6 and 9999 damage for both weapons; with
        /// GodMode set, contacts, Damage and Drain are all ignored.
        /// </summary>
        public void EnableGodMode()
        {
            MaxVelocity8D = 6f;
            DamagePoints = 9999;
            BombDamagePoints = 9999;
            GodMode = true;

            Enable8Directions(false);
        }

        public void DisableGodMode()
        {
            MaxVelocity8D = OriginalMaxVelocity8D;
            DamagePoints = 1;
            BombDamagePoints = 2;
            GodMode = false;

            Disable8Directions();
        }

        /// <summary>
        /// Enters eight-direction mode if not already in it and not dying: stops the body, turns
        /// gravity off and reshapes the box. A ducked box is first restored to standing so the 8D
        /// shift always starts from the standing shape.
        /// </summary>
        public void Enable8Directions(bool showFlip)
        {
            if (!MovingIn8Directions)
            {
                if (!isDying && !IsDead)
                {
                    Vector2 linear = body.LinearVelocity;

                    linear.X = 0;
                    linear.Y = 0;

                    body.LinearVelocity = linear;

                    MovingIn8Directions = true;
                    body.IgnoreGravity = true;

                    if (height != Height_Standing)
                    {
                        height = Height_Standing;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.Y -= ConvertUnits.ToSimUnits(40);
                            ps.Vertices[1] = v;
                        }
                    }

                    // The 8D shape: top vertices move 5 px outward and 30 px down, bottom vertices
                    // 5 px outward and 10 px up, giving a box 10 px wider and 60 px tall instead
                    // of 100.
                    if (height == Height_Standing)
                    {
                        height = Height_8D;
                        width = Width_8D;

                        foreach (Fixture fix in body.FixtureList)
                        {
                            PolygonShape ps = fix.Shape as PolygonShape;
                            Vector2 v;

                            v = ps.Vertices[0];
                            v.X -= ConvertUnits.ToSimUnits(5);
                            v.Y += ConvertUnits.ToSimUnits(30);
                            ps.Vertices[0] = v;

                            v = ps.Vertices[1];
                            v.X += ConvertUnits.ToSimUnits(5);
                            v.Y += ConvertUnits.ToSimUnits(30);
                            ps.Vertices[1] = v;

                            v = ps.Vertices[2];
                            v.X += ConvertUnits.ToSimUnits(5);
                            v.Y -= ConvertUnits.ToSimUnits(10);
                            ps.Vertices[2] = v;

                            v = ps.Vertices[3];
                            v.X -= ConvertUnits.ToSimUnits(5);
                            v.Y -= ConvertUnits.ToSimUnits(10);
                            ps.Vertices[3] = v;
                        }
                    }
                }
            }
        }

        public void Disable8Directions()
        {
            Disable8Directions(true);
        }

        /// <summary>
        /// Leaves eight-direction mode: optionally stops camera panning, turns gravity back on,
        /// unlocks the slide dash, and undoes the 8D shape exactly when height says it is applied.
        /// </summary>
        public void Disable8Directions(bool stopCameraPanning)
        {
            if (MovingIn8Directions)
            {
                if (stopCameraPanning)
                {
                    GameManager.camera.StopPanning();
                }

                MovingIn8Directions = false;
                body.IgnoreGravity = false;

                canSlideDash = true;

                if (height == Height_8D)
                {
                    height = Height_Standing;
                    width = Width_Default;

                    foreach (Fixture fix in body.FixtureList)
                    {
                        PolygonShape ps = fix.Shape as PolygonShape;
                        Vector2 v;

                        v = ps.Vertices[0];
                        v.X += ConvertUnits.ToSimUnits(5);
                        v.Y -= ConvertUnits.ToSimUnits(30);
                        ps.Vertices[0] = v;

                        v = ps.Vertices[1];
                        v.X -= ConvertUnits.ToSimUnits(5);
                        v.Y -= ConvertUnits.ToSimUnits(30);
                        ps.Vertices[1] = v;

                        v = ps.Vertices[2];
                        v.X -= ConvertUnits.ToSimUnits(5);
                        v.Y += ConvertUnits.ToSimUnits(10);
                        ps.Vertices[2] = v;

                        v = ps.Vertices[3];
                        v.X += ConvertUnits.ToSimUnits(5);
                        v.Y += ConvertUnits.ToSimUnits(10);
                        ps.Vertices[3] = v;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first pooled bullet that is not alive, stamped with the allocated damage
        /// boost level, or null when all are in flight.
        /// </summary>
        private Bullet GetNextBullet()
        {
            foreach (Bullet p in Bullets)
            {
                if (p.IsAlive == false)
                {
                    p.PowerLevel = GameManager.PowerupAllocatedLevel_DamageBoost;

                    return p;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the single pooled bomb when it is not alive, otherwise null.
        /// </summary>
        private ProjectileOneParabolic GetNextBomb()
        {
            foreach (ProjectileOneParabolic p in Bombs)
            {
                if (p.IsAlive == false)
                {
                    return p;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Prepares the player for a respawn or restart: hit points refilled to a freshly computed
        /// maximum, flash and checkpoint-return flags cleared, idle pose facing right, and the
        /// end-of-level latch released.
        /// </summary>
        public void Reset()
        {
            MaxHitPoints = MaxHitPointsBase + GameManager.PowerupAllocatedLevel_PowerArmor * GameManager.HitPointsPerLevel;
            HitPointsPrevious = MaxHitPoints;
            LifeBarFlashing = false;
            ReturningToLastCheckpoint = false;

            HitPoints = MaxHitPoints;
            activity = animState.idle;
            direction = 1;

            EndingLevel = false;
        }
        
        #endregion
    }
}
