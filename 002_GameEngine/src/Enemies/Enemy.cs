/*
 * Drives one enemy or checkpoint in a Farseer-physics game. Initialize decides whether the enemy
 * may appear, sizes it from its first animation frame and builds its physics body. Update then
 * runs every frame: it tests the player's bullets and bombs against the enemy's box, runs the
 * current EnemyMode, and switches modes through SetMode when one of the mode's triggers fires.
 * Damage and Kill both lead into a shared death path (SpawnDeathEnemy, then OnDeath), which
 * records progress in GameManager and EnemyHandler and schedules level-end work. Draw renders the
 * current frame relative to the camera, and Clone makes fresh instances from a roster prototype,
 * which must be initialized before Update or Draw.
 */
using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameEngine.Enemies
{
    /// <summary>
    /// Holds per-instance enemy state. Configuration fields are copied by Clone from a roster
    /// prototype; runtime state covers the body, the current mode, the timers and Counters.
    /// Behavior is data-driven: Modes holds the states, and CurrentModeIndex picks the one whose
    /// Update, collision handler and transition fields are used. Much of the shared state it reads
    /// and writes lives in static members of GameManager, EnemyHandler and MapHandler.
    /// </summary>
    public class Enemy
    {
        /// <summary>
        /// Key that OnDeath records, uppercased, in GameManager.KilledEnemies when the enemy dies.
        /// Clone copies it.
        /// </summary>
        public string TileName = string.Empty;
        /// <summary>
        /// Screen-space destination rectangle from the last Draw that rendered the enemy. It is
        /// camera-relative and sized as frame size times scale, and it is reassigned on each such
        /// call.
        /// </summary>
        public Rectangle Rect = new Rectangle();

        /// <summary>
        /// Set the first time Update sees Brewster's HEAL animation, so that the FinishedChernobyl
        /// task is scheduled only once per instance.
        /// </summary>
        private bool startedChernobylFall = false;

        /// <summary>
        /// Draw scale used while beingDamaged. It equals the normal scale of 4, so a hit changes
        /// only the sprite sheet, not the size.
        /// </summary>
        private float damageScale = 4f;
        /// <summary>
        /// beingDamaged, damageTime and damageTimeTotal form the hit-flash timer. Damage sets the
        /// flag and zeroes the time, Update adds elapsed milliseconds and clears the flag once
        /// damageTime reaches damageTimeTotal (100), and Draw uses DamageSpriteSheet while the flag
        /// is set.
        /// </summary>
        private bool beingDamaged = false;
        private int damageTime = 0;
        private short damageTimeTotal = 100;

        /// <summary>
        /// Passed to EnemyHandler.DropScrap when the death animation finishes.
        /// </summary>
        public Scrap.ScrapType scrapType;


        public bool DoesntRespawn = false;
        /// <summary>
        /// Lets Draw keep rendering a living enemy after OnScreen has turned false.
        /// </summary>
        public bool DoesntDespawn = false;
        public bool DrawInFront = false;

        /// <summary>
        /// Guards each boss-rush tile-destruction branch in OnDeath's delayed task, so this
        /// instance starts its sequence at most once.
        /// </summary>
        private bool triggeredExplosion = false;

        /// <summary>
        /// Pixel sizes that replace the frame-derived Width or Height in Initialize when greater
        /// than zero. The default of -1 keeps the frame size.
        /// </summary>
        public short OverrideWidth = -1;
        public short OverrideHeight = -1;
        /// <summary>
        /// Initialize sets this true and Draw sets it false once the sprite's screen position
        /// leaves the margin box. Within this class only Initialize sets it back to true.
        /// </summary>
        public bool OnScreen = false;

        /// <summary>
        /// Makes the background explosion for Medved (outside boss rush) in SetMode fire only once
        /// per instance.
        /// </summary>
        private bool MedvedExplodedBackground = false;

        /// <summary>
        /// world and body are assigned in Initialize. A fresh clone has neither until Initialize
        /// runs.
        /// </summary>
        public FarseerPhysics.Dynamics.World world;
        public FarseerPhysics.Dynamics.Body body;
        public FarseerPhysics.Dynamics.Fixture fixture;
        /// <summary>
        /// Facing, 1 or -1. Draw flips the sprite horizontally for 1. The proximity triggers treat
        /// a player at greater X as "in front" for 1. Spawned children take this value as-is or
        /// negated.
        /// </summary>
        public short Direction = 1;
        public short YDirection = 1;
        /// <summary>
        /// Scratch rectangles reused every frame for the hit test: selfRect holds this enemy's box
        /// and projRect holds each projectile's box in turn.
        /// </summary>
        private Rectangle selfRect = new Rectangle();
        private Rectangle projRect = new Rectangle();
        /// <summary>
        /// modeTime counts milliseconds since the current mode began and feeds the
        /// AfterXMilliseconds trigger. spawnTime counts milliseconds since the last spawn or mode
        /// change and feeds SpawnAfterXMilliseconds. SetMode zeroes both.
        /// </summary>
        private int modeTime = 0;
        private int spawnTime = 0;
        /// <summary>
        /// GameTime from the most recent Update. SpawnDeathEnemy reuses it to initialize a child
        /// outside Update. It stays null until Update has run once.
        /// </summary>
        private GameTime lastGameTime;
        private Guid id;
        private string name;
        private AnimationHelper animHelper;
        private Texture2D spriteSheet;
        private Texture2D damageSpriteSheet;
        private List<EnemyMode> modes;
        private Vector2 position;
        private short width;
        private short height;
        /// <summary>
        /// Index into Modes of the active mode. SetMode changes it, resolving a mode ID by
        /// case-insensitive match against each mode's ID.
        /// </summary>
        public short CurrentModeIndex = 0;

        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public AnimationHelper animationHelper
        {
            get { return animHelper; }
            set { animHelper = value; }
        }
        public Texture2D SpriteSheet
        {
            get { return spriteSheet; }
            set { spriteSheet = value; }
        }
        public Texture2D DamageSpriteSheet
        {
            get { return damageSpriteSheet; }
            set { damageSpriteSheet = value; }
        }
        public List<EnemyMode> Modes
        {
            get { return modes; }
            set { modes = value; }
        }
        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }
        public short Width
        {
            get { return width; }
            set { width = value; }
        }
        public short Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// MaxHitPoints is what Clone restores HitPoints to and the base for the OnHitPointPercent
        /// trigger. HitPoints falls in Damage and is set to 0 by Kill.
        /// </summary>
        public short MaxHitPoints = 1;
        public short HitPoints = 1;
        public short DamagePoints = 0;
        public short DrainDamage = 0;
        public short DrainDamageInterval = 0;
        /// <summary>
        /// Set when the death path starts, either from Damage at zero hit points or from Kill. Once
        /// it is set, the projectile test and animation syncing stop, repeat deaths are ignored,
        /// and Update ends the enemy when the "dead" animation completes.
        /// </summary>
        private bool isDying = false;
        public bool CanMoveRad = false;
        public bool IsBoss = false;
        public bool IsCheckpoint = false;
        public bool IsAlive = true;
        public bool HasGravity = true;
        public bool ActAsCollisionTile = false;
        public bool TouchDamageTop = true;
        public bool TouchDamageBottom = true;
        public bool TouchDamageFront = true;
        public bool TouchDamageBack = true;
        /// <summary>
        /// BodyFriction is applied to the body in Initialize. In this class WheelFriction and
        /// MotorTorque are only copied by Clone.
        /// </summary>
        public float BodyFriction = 0.33f;
        public float WheelFriction = 6f;
        public float MotorTorque = 1100f; 
        public float Mass = 0f;
        /// <summary>
        /// Sim-unit position of the body right after Initialize places it.
        /// </summary>
        public float CenterX = 0f;
        public float CenterY = 0f;
        public string DamageEffect = string.Empty;
        public string DamageSound = string.Empty;
        public string DeathSound = string.Empty;
        public bool DestroyOnCollion = false;
        public bool DieOnCollisionWithRad = false;
        public bool ShakeScreenOnDeath = false;
        public short OffsetX = 0;
        public short OffsetY = 0;
        public string SpawnOnDeath = string.Empty;
        public short SpawnOnDeathX = 0;
        public short SpawnOnDeathY = 0;
        public short SpawnOnDeathOffsetX = 0;
        public short SpawnOnDeathOffsetY = 0;
        /// <summary>
        /// "same" (any letter case) keeps this enemy's Direction for the death spawn. Any other
        /// value reverses it.
        /// </summary>
        public string SpawnOnDeathDirection = "same";
        /// <summary>
        /// Named integer counters used by mode conditions. SetMode increments
        /// "mode&lt;id&gt;count", Damage increments "hitbyradcount" and the periodic spawner
        /// increments "spawnedenemycount". The ++ on a Dictionary indexer reads first, so each key
        /// must already exist; Clone carries the prototype's keys over with values zeroed.
        /// </summary>
        public Dictionary<string, int> Counters = new Dictionary<string, int>();

        /// <summary>
        /// Prepares the enemy to enter the world at a pixel position. It returns false and does
        /// nothing more when progress flags say the enemy should not appear: a defeated boss, a
        /// killed BERLIN-named enemy, the MIR DOOR after NavCore in boss rush, Herr Metal already
        /// killed in Tripoli, or an already-triggered checkpoint. Otherwise it applies per-boss
        /// setup, sizes the enemy and builds its body, enters the starting mode through SetMode and
        /// runs one mode update. isTile means position is a map-tile corner.
        /// </summary>
        public bool Initialize(FarseerPhysics.Dynamics.World w, Vector2 position, GameTime gameTime, bool isTile)
        {
            // DefeatedBosses holds the uppercased names that OnDeath adds, so a beaten boss is not
            // built again.
            if (IsBoss && GameManager.DefeatedBosses.Contains(Name.ToUpper()))
            {
                return false;
            }
            // Only names starting with BERLIN are filtered through EnemiesKilled. OnDeath fills
            // that list with the exact Name, not uppercased, and Contains is checked against the
            // exact Name as well.
            if (!string.IsNullOrEmpty(Name) && Name.ToUpper().StartsWith("BERLIN"))
            {
                if (EnemyHandler.EnemiesKilled.Contains(Name)) 
                {
                    return false;
                }
            }
            if (GameManager.InBossRush && !string.IsNullOrEmpty(Name) && Name.ToUpper() == "MIR DOOR" && GameManager.KilledNavCoreInBossRush)
            {
                return false;
            }
            if (IsBoss && Name.ToUpper() == "HERR METAL" && MapHandler.MapName.ToUpper() == "TRIPOLI" && GameManager.PlayerKilledHerrMetalInTripoli)
            {
                return false;
            }
            if (IsCheckpoint && EnemyHandler.TriggeredCheckpoints.Contains(ID)) 
            {
                return false;
            }
            // Mad Donna starts the boss clock in boss rush; OnDeath stops it in time attack.
            if (IsBoss && Name.ToUpper() == "MAD DONNA" && GameManager.InBossRush)
            {
                GameManager.BossClockStarted = true;
            }

            // Comparisons after ToUpper are exact, trailing spaces included, so this branch
            // matches only a Name of "Medved " with one trailing space. Non-negative SpawnOnDeathX
            // and SpawnOnDeathY make SpawnDeathEnemy use them as absolute display-unit coordinates
            // instead of the body's position.
            if (GameManager.InBossRush && IsBoss && Name.ToUpper() == "MEDVED ")
            {
                SpawnOnDeathX = 15252;
                SpawnOnDeathY = 2524;
            }

            // Queues a scheduler task with delay value 1500 that builds tiles twice. The list is
            // not cleared between the two calls. The first BuildTilesNoEffects gets the 14
            // positions in row 9 (columns 97 to 110). The second gets those 14 plus 18 positions
            // in columns 80 and 81, rows 10 to 18, for 32 in all.
            if (IsBoss && Name.ToUpper() == "TOP MIG" && MapHandler.MapName.ToUpper() == "TRIPOLI") 
            {
                Scheduler.Tasks.Add(new Task(1500, delegate 
                {
                    List<Vector2> tileNames = new List<Vector2>();
                    tileNames.Add(new Vector2(97, 9));
                    tileNames.Add(new Vector2(98, 9));
                    tileNames.Add(new Vector2(99, 9));
                    tileNames.Add(new Vector2(100, 9));
                    tileNames.Add(new Vector2(101, 9));
                    tileNames.Add(new Vector2(102, 9));
                    tileNames.Add(new Vector2(103, 9));
                    tileNames.Add(new Vector2(104, 9));
                    tileNames.Add(new Vector2(105, 9));
                    tileNames.Add(new Vector2(106, 9));
                    tileNames.Add(new Vector2(107, 9));
                    tileNames.Add(new Vector2(108, 9));
                    tileNames.Add(new Vector2(109, 9));
                    tileNames.Add(new Vector2(110, 9));

                    GameManager.BuildTilesNoEffects("98b1b956-92ee-47d1-8514-103d8342fe73", tileNames);

                    tileNames.Add(new Vector2(80, 10));
                    tileNames.Add(new Vector2(81, 10));
                    tileNames.Add(new Vector2(80, 11));
                    tileNames.Add(new Vector2(81, 11));
                    tileNames.Add(new Vector2(80, 12));
                    tileNames.Add(new Vector2(81, 12));
                    tileNames.Add(new Vector2(80, 13));
                    tileNames.Add(new Vector2(81, 13));
                    tileNames.Add(new Vector2(80, 14));
                    tileNames.Add(new Vector2(81, 14));
                    tileNames.Add(new Vector2(80, 15));
                    tileNames.Add(new Vector2(81, 15));
                    tileNames.Add(new Vector2(80, 16));
                    tileNames.Add(new Vector2(81, 16));
                    tileNames.Add(new Vector2(80, 17));
                    tileNames.Add(new Vector2(81, 17));
                    tileNames.Add(new Vector2(80, 18));
                    tileNames.Add(new Vector2(81, 18));

                    GameManager.BuildTilesNoEffects("ded3b13b-2301-459b-b4dd-71c327e35b66", tileNames);
                }));
            }

            // On Siberia the column 80–81, rows 10–18 block is built on its own, with delay value
            // 500.
            if (IsBoss && Name.ToUpper() == "TOP MIG" && MapHandler.MapName.ToUpper() == "SIBERIA")
            {
                Scheduler.Tasks.Add(new Task(500, delegate
                {
                    List<Vector2> tileNames = new List<Vector2>();
                    tileNames.Add(new Vector2(80, 10));
                    tileNames.Add(new Vector2(81, 10));
                    tileNames.Add(new Vector2(80, 11));
                    tileNames.Add(new Vector2(81, 11));
                    tileNames.Add(new Vector2(80, 12));
                    tileNames.Add(new Vector2(81, 12));
                    tileNames.Add(new Vector2(80, 13));
                    tileNames.Add(new Vector2(81, 13));
                    tileNames.Add(new Vector2(80, 14));
                    tileNames.Add(new Vector2(81, 14));
                    tileNames.Add(new Vector2(80, 15));
                    tileNames.Add(new Vector2(81, 15));
                    tileNames.Add(new Vector2(80, 16));
                    tileNames.Add(new Vector2(81, 16));
                    tileNames.Add(new Vector2(80, 17));
                    tileNames.Add(new Vector2(81, 17));
                    tileNames.Add(new Vector2(80, 18));
                    tileNames.Add(new Vector2(81, 18));

                    GameManager.BuildTilesNoEffects("ded3b13b-2301-459b-b4dd-71c327e35b66", tileNames);
                }));
            }

            // OnScreen starts true, so Draw renders the enemy until it leaves the margin box.
            OnScreen = true;
            world = w;
            // The starting mode's animation is set first so that its current frame can size the
            // enemy. Sprite pixels are drawn at 4×, so a 24×16 frame gives Width 96 and Height 64,
            // and then any positive override replaces either value.
            animationHelper.SetState(Modes[CurrentModeIndex].AnimationName, Modes[CurrentModeIndex].LoopAnimation);
            AnimationFrame frame = animationHelper.GetCurrentFrame();
            Width = (short)(frame.SourceRect.Width * 4);
            Height = (short)(frame.SourceRect.Height * 4);
            if (OverrideHeight > 0) Height = OverrideHeight;
            if (OverrideWidth > 0) Width = OverrideWidth;
            // Turns a tile-corner position into the body center so that the body's right and
            // bottom edges land 80 pixels past the corner. For example, with Width 120, X grows by
            // 60 + 80 − 120 = 20, so the center sits at corner+20 and the right edge at corner+80.
            // Width/2 is integer division on short.
            if (isTile)
            {
                position.X += (Width / 2) + 80 - Width;
                position.Y += (Height / 2) + 80 - Height;
            }
            Position = position;
            // Builds a box in sim units from the pixel size, passing Mass as CreateRectangle's
            // density argument.
            body = BodyFactory.CreateRectangle(world, ConvertUnits.ToSimUnits(Width), ConvertUnits.ToSimUnits(Height), Mass);
            body.BodyType = BodyType.Dynamic;
            // Enemy bodies get collision group 4; checkpoints get 9999 instead.
            body.CollisionGroup = 4;
            if (IsCheckpoint)
            {
                body.CollisionGroup = 9999;
            }

            body.Restitution = 0;
            body.Friction = BodyFriction;
            // Registers the contact callback that forwards to the current mode. CenterX and
            // CenterY then capture the starting sim position.
            body.Position = ConvertUnits.ToSimUnits(position) ;
            body.OnCollision += OnBodyCollision;
            CenterX = body.Position.X;
            CenterY = body.Position.Y;
            // Rotation is locked in both cases; bodies without gravity also ignore world gravity.
            // SetMode below reapplies gravity from the mode's own HasGravity.
            if (HasGravity)
            {
                body.FixedRotation = true;
            }
            else
            {
                body.FixedRotation = true;
                body.IgnoreGravity = true;
            }
            // A mode that acts as a collision tile makes the body static, so physics does not move
            // it.
            if (Modes[CurrentModeIndex].ActAsCollisionTile) body.BodyType = BodyType.Static;
            // Entering the current mode by its own ID runs SetMode's entry work for the starting
            // mode: counter increment, timer and MoveTo reset, gravity, body type, start sound and
            // animation restart. The mode's "mode…count" key must therefore already be present in
            // Counters.
            SetMode(Modes[CurrentModeIndex].ID);

            if (IsAlive) 
            {
                // Starts the boss song only once. IsPlayingBossTheme keeps later bosses from
                // restarting it, and boss rush skips it entirely.
                if (IsBoss && !GameManager.IsPlayingBossTheme && !GameManager.InBossRush)
                {
                    GameManager.IsPlayingBossTheme = true;
                    GameManager.PlaySong(GameEngine.Sounds.SoundHandler.BossSongName);
                }

                // Runs one mode update immediately, before the first frame's Update.
                Modes[CurrentModeIndex].Update(gameTime, this);
            }

            return true;
        }
        /// <summary>
        /// Farseer contact callback attached in Initialize. The current mode decides the outcome,
        /// and returning false makes Farseer ignore this contact.
        /// </summary>
        public bool OnBodyCollision(Fixture fix1, Fixture fix2, FarseerPhysics.Dynamics.Contacts.Contact contact)
        {
            return Modes[CurrentModeIndex].OnBodyCollision(this, fix1, fix2, contact);
        }
        /// <summary>
        /// Forwards wheel contacts to the current mode in the same way.
        /// </summary>
        public bool OnWheelCollision(Fixture fix1, Fixture fix2, FarseerPhysics.Dynamics.Contacts.Contact contact)
        {
            return Modes[CurrentModeIndex].OnWheelCollision(this, fix1, fix2, contact);
        }
        /// <summary>
        /// Per-frame step. Apart from the Brewster special case, it advances the hit-flash and mode
        /// timers, keeps the animation in step with the mode, and ends the enemy once the death
        /// animation finishes. Otherwise it tests player projectiles (only when not dying), updates
        /// the mode, then checks the transition triggers in a fixed order. The first trigger that
        /// fires calls SetMode and returns, so at most one transition happens per frame and
        /// spawning is skipped that frame.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            // Name is compared case-sensitively here. The frame that first sees Brewster's HEAL
            // animation only schedules FinishedChernobyl with delay value 2000. Later frames, with
            // startedChernobylFall set, run the normal update.
            if (Name == "Brewster" && animationHelper.AnimationName.ToUpper() == "HEAL" && !startedChernobylFall)
            {
                startedChernobylFall = true;

                Scheduler.Tasks.Add(new Task(2000, delegate { GameManager.FinishedChernobyl(); }));
            }
            else
            {
                if (beingDamaged)
                {
                    damageTime += gameTime.ElapsedGameTime.Milliseconds;
                    if (damageTime >= damageTimeTotal)
                    {
                        beingDamaged = false;
                    }
                }
                lastGameTime = gameTime;
                modeTime += gameTime.ElapsedGameTime.Milliseconds;
                spawnTime += gameTime.ElapsedGameTime.Milliseconds;
                // While dying, the "dead" animation set by the death path is kept rather than
                // replaced by the mode's animation.
                if (!isDying)
                {
                    if (Modes[CurrentModeIndex].AnimationName != animationHelper.AnimationName)
                        animationHelper.SetState(Modes[CurrentModeIndex].AnimationName, Modes[CurrentModeIndex].LoopAnimation);
                }
                animationHelper.Update(gameTime);
                // The enemy ends when its death animation completes: scrap drops at the body
                // position and IsAlive turns false, which stops Draw. A dying enemy whose
                // animation is still running still reaches the mode update and transition checks
                // below.
                if (isDying && animationHelper.AnimationIsDone())
                {
                    DropScrap();
                    IsAlive = false;
                }
                else
                {
                    if (!isDying)
                    {
                        // Only these three vulnerability kinds react to bullets and bombs here. In
                        // any other mode, projectiles are not tested against this enemy.
                        if (Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.vulnerable || Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.invulnerablewithricochet || Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.invulnerablewithricochetfront)
                        {
                            // The enemy box is built from sim units times 100, truncated and
                            // centered on the body. With body X 5.0 and sim width 0.64, X is 500 −
                            // 64/2 = 468 and Width is 64.
                            selfRect.X = ((int)(body.Position.X * 100f)) - ((int)(ConvertUnits.ToSimUnits(Width) * 100f)) / 2;
                            selfRect.Y = ((int)(body.Position.Y * 100f)) - ((int)(ConvertUnits.ToSimUnits(Height) * 100f)) / 2;
                            selfRect.Width = (int)(ConvertUnits.ToSimUnits(Width) * 100f);
                            selfRect.Height = (int)(ConvertUnits.ToSimUnits(Height) * 100f);

                            int impactSmallForceModifier;
                            // Bullet boxes use the bullet's own X, Y, Width and Height as they
                            // are. Every live bullet is tested, so one frame can apply several
                            // hits.
                            foreach (Bullet bullet in GameManager.player.Bullets)
                            {
                                if (bullet.IsAlive)
                                {
                                    projRect.X = bullet.X;
                                    projRect.Y = bullet.Y;
                                    projRect.Height = (int)bullet.Height;
                                    projRect.Width = (int)bullet.Width;
                                    if (selfRect.Intersects(projRect))
                                    {
                                        // Vulnerable mode: damage uses a push sign of -1 for a
                                        // West-moving bullet and 1 otherwise. The bullet is then
                                        // retired by clearing IsAlive and moving it to (-50, -50).
                                        if (Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.vulnerable)
                                        {
                                            impactSmallForceModifier = 1;
                                            if (bullet.Direction == ProjectileDirection.West)
                                                impactSmallForceModifier = -1;
                                            Damage(impactSmallForceModifier, bullet.DamagePoints, bullet.X, bullet.Y, bullet.Ricocheting, false);
                                            bullet.IsAlive = false;
                                            bullet.X = -50;
                                            bullet.Y = -50;
                                        }
                                        else if (Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.invulnerablewithricochet)
                                        {
                                            // Ricochet-only mode: the bullet is killed without
                                            // dealing damage, the deflect sound plays, and a
                                            // ricochet spark is placed at the bullet's offset
                                            // point with the push sign.
                                            impactSmallForceModifier = -1;
                                            if (bullet.Direction == ProjectileDirection.East)
                                                impactSmallForceModifier = 1;
                                            bullet.Kill();
                                            GameEngine.Sounds.SoundHandler.SoundEffects["deflect"].Play(GameManager.SoundVolume, 0, 0); GameEngine.SpecialEffects.RichochetLight s = new GameEngine.SpecialEffects.RichochetLight();
                                            s.Initialize(Guid.NewGuid().ToString(), bullet.X + bullet.OffsetX, bullet.Y + bullet.OffsetY, impactSmallForceModifier);
                                            GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(s.ID, s);
                                        }
                                        else if (Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.invulnerablewithricochetfront)
                                        {
                                            // Front-only ricochet: the sign is 1 for an
                                            // East-moving bullet, else -1. Damage applies only
                                            // when the sign equals Direction; otherwise the bullet
                                            // deflects as in the ricochet-only case. For example,
                                            // Direction 1 with an East bullet gives 1 == 1, so the
                                            // enemy takes damage.
                                            impactSmallForceModifier = -1;
                                            if (bullet.Direction == ProjectileDirection.East)
                                                impactSmallForceModifier = 1;
                                            if (impactSmallForceModifier == Direction)
                                            {
                                                Damage(impactSmallForceModifier, bullet.DamagePoints, bullet.X, bullet.Y, bullet.Ricocheting, false);
                                                bullet.IsAlive = false;
                                                bullet.X = -50;
                                                bullet.Y = -50;
                                            }
                                            else
                                            {
                                                bullet.Kill();
                                                GameEngine.Sounds.SoundHandler.SoundEffects["deflect"].Play(GameManager.SoundVolume, 0, 0); GameEngine.SpecialEffects.RichochetLight s = new GameEngine.SpecialEffects.RichochetLight();
                                                s.Initialize(Guid.NewGuid().ToString(), bullet.X + bullet.OffsetX, bullet.Y + bullet.OffsetY, impactSmallForceModifier);
                                                GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(s.ID, s);
                                            }
                                        }
                                    }
                                }
                            }

                            // Bombs are physics projectiles, so their box is built from the body
                            // center in the same way as selfRect. Vulnerable modes damage with
                            // isBomb true and kill the bomb; ricochet-only modes bounce it through
                            // Ricochet. There is no bomb branch for the front-only ricochet kind,
                            // so bombs get no reaction in such modes.
                            foreach (ProjectileOneParabolic bullet in GameManager.player.Bombs)
                            {
                                if (bullet.IsAlive)
                                {
                                    projRect.X = (int)((bullet.body.Position.X) * 100f) - ((int)(ConvertUnits.ToSimUnits(bullet.Width) * 100f)) / 2;
                                    projRect.Y = (int)((bullet.body.Position.Y) * 100f) - ((int)(ConvertUnits.ToSimUnits(bullet.Height) * 100f)) / 2;
                                    projRect.Width = (int)(ConvertUnits.ToSimUnits(bullet.Width) * 100f);
                                    projRect.Height = (int)(ConvertUnits.ToSimUnits(bullet.Height) * 100f);
                                    if (selfRect.Intersects(projRect))
                                    {
                                        if (Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.vulnerable)
                                        {
                                            impactSmallForceModifier = 1;
                                            if (bullet.Direction == ProjectileDirection.West)
                                                impactSmallForceModifier = -1;
                                            Damage(impactSmallForceModifier, bullet.DamagePoints, bullet.X, bullet.Y, bullet.Ricocheting, true);
                                            bullet.Kill();
                                        }
                                        else if (Modes[CurrentModeIndex].Vulnerability == EnemyVulnerability.invulnerablewithricochet)
                                        {
                                            impactSmallForceModifier = -1;
                                            if (bullet.Direction == ProjectileDirection.East)
                                                impactSmallForceModifier = 1;
                                            bullet.Ricochet();
                                            GameEngine.Sounds.SoundHandler.SoundEffects["deflect"].Play(GameManager.SoundVolume, 0, 0); GameEngine.SpecialEffects.RichochetLight s = new GameEngine.SpecialEffects.RichochetLight();
                                            s.Initialize(Guid.NewGuid().ToString(), bullet.X + bullet.OffsetX, bullet.Y + bullet.OffsetY, impactSmallForceModifier);
                                            GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(s.ID, s);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The mode's own per-frame behavior runs before the transition checks, and it
                    // also runs while the enemy is dying.
                    Modes[CurrentModeIndex].Update(gameTime, this);
                    // Each trigger field holds a target mode ID; an empty value or "NONE" (any
                    // case) disables that trigger. AfterXMilliseconds fires once modeTime reaches
                    // its value.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].AfterXMilliseconds) && Modes[CurrentModeIndex].AfterXMilliseconds.ToUpper() != "NONE")
                    {
                        if (modeTime >= Modes[CurrentModeIndex].AfterXMillisecondsValue)
                        {
                            SetMode(Modes[CurrentModeIndex].AfterXMilliseconds);
                            return;
                        }
                    }
                    // Switches once the animation helper reports the current animation as done.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnAnimationEnded) && Modes[CurrentModeIndex].OnAnimationEnded.ToUpper() != "NONE")
                    {
                        if (animationHelper.AnimationIsDone())
                        {
                            SetMode(Modes[CurrentModeIndex].OnAnimationEnded);
                            return;
                        }
                    }
                    // Compares a named counter with OnConditionValue using GREATER THAN, LESS THAN
                    // or EQUALS (any case); any other operator text never fires. The counter name
                    // is lowercased and, if absent, retried with a "mode" prefix. So "AttackCount"
                    // falls back to "modeattackcount", the key SetMode bumps on each entry to mode
                    // "attack". The final key must exist.
                    if(!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnCondition) && Modes[CurrentModeIndex].OnCondition.ToUpper() != "NONE" && !string.IsNullOrEmpty(Modes[CurrentModeIndex].OnConditionCounter) && Modes[CurrentModeIndex].OnConditionCounter.ToUpper() != "NONE")
                    {
                        bool triggered = false;
                        string chkCounter = Modes[CurrentModeIndex].OnConditionCounter.ToLower();
                        if (!Counters.ContainsKey(chkCounter)) chkCounter = "mode" + chkCounter.ToLower();
                        if (Modes[CurrentModeIndex].OnConditionOperator.ToUpper() == "GREATER THAN")
                        {
                            if (Counters[chkCounter] > Modes[CurrentModeIndex].OnConditionValue) triggered = true;
                        }
                        else if (Modes[CurrentModeIndex].OnConditionOperator.ToUpper() == "LESS THAN")
                        {
                            if (Counters[chkCounter] < Modes[CurrentModeIndex].OnConditionValue) triggered = true;
                        }
                        else if (Modes[CurrentModeIndex].OnConditionOperator.ToUpper() == "EQUALS")
                        {
                            if (Counters[chkCounter] == Modes[CurrentModeIndex].OnConditionValue) triggered = true;
                        }
                        if (triggered)
                        {
                            SetMode(Modes[CurrentModeIndex].OnCondition);
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnHitPointPercent) && Modes[CurrentModeIndex].OnHitPointPercent.ToUpper() != "NONE")
                    {
                        if (Modes[CurrentModeIndex].OnHitPointPercentValue > 0)
                        {
                            // The threshold is MaxHitPoints times the percent, truncated. Max 200
                            // with 25 gives 50, so the switch happens once HitPoints is 50 or
                            // less. A value of 0 or less disables the check.
                            int currentHP = (int)((double)MaxHitPoints * (Modes[CurrentModeIndex].OnHitPointPercentValue * .01));
                            if (HitPoints <= currentHP)
                            {
                                SetMode(Modes[CurrentModeIndex].OnHitPointPercent);
                                return;
                            }
                        }
                    }
                    // Player-near trigger on X. It fires when the horizontal gap in display units
                    // is at most the value and the player is on an enabled side. Front is the side
                    // Direction points to (greater X for Direction 1), and Back is the other side.
                    // For example, enemy at 1000, player at 900, value 150, Direction -1: the gap
                    // of 100 is within 150 and the player is in front. An equal X matches neither
                    // side.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnXPixelsFromRad) && Modes[CurrentModeIndex].OnXPixelsFromRad.ToUpper() != "NONE")
                    {
                        int enemyPosX = (int)ConvertUnits.ToDisplayUnits(body.Position.X);
                        int playerPosX = (int)ConvertUnits.ToDisplayUnits(GameManager.player.body.Position.X);
                        if (Math.Abs(enemyPosX - playerPosX) <= Modes[CurrentModeIndex].OnXPixelsFromRadValue)
                        {
                            if ((Modes[CurrentModeIndex].OnXPixelsFromRadFront && Direction == -1 && playerPosX < enemyPosX) ||
                                (Modes[CurrentModeIndex].OnXPixelsFromRadFront && Direction == 1 && playerPosX > enemyPosX))
                            {
                                SetMode(Modes[CurrentModeIndex].OnXPixelsFromRad);
                                return;
                            }
                            if ((Modes[CurrentModeIndex].OnXPixelsFromRadBack && Direction == -1 && playerPosX > enemyPosX) ||
                                (Modes[CurrentModeIndex].OnXPixelsFromRadBack && Direction == 1 && playerPosX < enemyPosX))
                            {
                                SetMode(Modes[CurrentModeIndex].OnXPixelsFromRad);
                                return;
                            }
                        }
                    }
                    // The same test on Y: Above means the player has the smaller Y, Below the
                    // larger.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnYPixelsFromRad) && Modes[CurrentModeIndex].OnYPixelsFromRad.ToUpper() != "NONE")
                    {
                        int enemyPosY = (int)ConvertUnits.ToDisplayUnits(body.Position.Y);
                        int playerPosY = (int)ConvertUnits.ToDisplayUnits(GameManager.player.body.Position.Y);
                        if (Math.Abs(enemyPosY - playerPosY) <= Modes[CurrentModeIndex].OnYPixelsFromRadValue)
                        {
                            if (Modes[CurrentModeIndex].OnYPixelsFromRadAbove && playerPosY < enemyPosY)
                            {
                                SetMode(Modes[CurrentModeIndex].OnYPixelsFromRad);
                                return;
                            }
                            if (Modes[CurrentModeIndex].OnYPixelsFromRadBelow && playerPosY > enemyPosY)
                            {
                                SetMode(Modes[CurrentModeIndex].OnYPixelsFromRad);
                                return;
                            }
                        }
                    }
                    // Mirror of the near trigger: it fires when the X gap is at least the value,
                    // on an enabled front or back side.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnXPixelsAwayRad) && Modes[CurrentModeIndex].OnXPixelsAwayRad.ToUpper() != "NONE")
                    {
                        int enemyPosX = (int)ConvertUnits.ToDisplayUnits(body.Position.X);
                        int playerPosX = (int)ConvertUnits.ToDisplayUnits(GameManager.player.body.Position.X);
                        if (Math.Abs(enemyPosX - playerPosX) >= Modes[CurrentModeIndex].OnXPixelsAwayRadValue)
                        {
                            if ((Modes[CurrentModeIndex].OnXPixelsAwayRadFront && Direction == -1 && playerPosX < enemyPosX) ||
                                (Modes[CurrentModeIndex].OnXPixelsAwayRadFront && Direction == 1 && playerPosX > enemyPosX))
                            {
                                SetMode(Modes[CurrentModeIndex].OnXPixelsAwayRad);
                                return;
                            }
                            if ((Modes[CurrentModeIndex].OnXPixelsAwayRadBack && Direction == -1 && playerPosX > enemyPosX) ||
                                (Modes[CurrentModeIndex].OnXPixelsAwayRadBack && Direction == 1 && playerPosX < enemyPosX))
                            {
                                SetMode(Modes[CurrentModeIndex].OnXPixelsAwayRad);
                                return;
                            }
                        }
                    }
                    // Fires when the Y gap is at least the value, with the player above or below
                    // as enabled.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnYPixelsAwayRad) && Modes[CurrentModeIndex].OnYPixelsAwayRad.ToUpper() != "NONE")
                    {
                        int enemyPosY = (int)ConvertUnits.ToDisplayUnits(body.Position.Y);
                        int playerPosY = (int)ConvertUnits.ToDisplayUnits(GameManager.player.body.Position.Y);
                        if (Math.Abs(enemyPosY - playerPosY) >= Modes[CurrentModeIndex].OnYPixelsAwayRadValue)
                        {
                            if (Modes[CurrentModeIndex].OnYPixelsAwayRadAbove && playerPosY < enemyPosY)
                            {
                                SetMode(Modes[CurrentModeIndex].OnYPixelsAwayRad);
                                return;
                            }
                            if (Modes[CurrentModeIndex].OnYPixelsAwayRadBelow && playerPosY > enemyPosY)
                            {
                                SetMode(Modes[CurrentModeIndex].OnYPixelsAwayRad);
                                return;
                            }
                        }
                    }
                    // Periodic spawner, where SpawnAfterXMilliseconds names a roster entry. It
                    // spawns when spawnTime reaches the value and EnemyHandler's on-screen count
                    // is below MaxEnemyCount. Otherwise spawnTime keeps growing, and the spawn
                    // happens on the first frame that has room.
                    if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].SpawnAfterXMilliseconds) && Modes[CurrentModeIndex].SpawnAfterXMilliseconds.ToUpper() != "NONE")
                    {
                        if (spawnTime >= Modes[CurrentModeIndex].SpawnAfterXMillisecondsValue && EnemyHandler.OnScreenEnemies.Count < EnemyHandler.MaxEnemyCount)
                        {
                            Counters["spawnedenemycount"]++;

                            Enemy e = EnemyHandler.Roster[Modes[CurrentModeIndex].SpawnAfterXMilliseconds].Clone();
                            e.ID = Guid.NewGuid();
                            // The child faces the same way for "SAME" (any case) and the opposite
                            // way otherwise.
                            if (Modes[CurrentModeIndex].SpawnAfterXMillisecondsDirection.ToUpper() == "SAME")
                                e.Direction = Direction;
                            else
                                e.Direction = (short)(Direction * -1);
                            Vector2 position = new Vector2();
                            // A non-negative configured X or Y is an absolute display-unit
                            // coordinate; a negative one means this spawner's body position. Only
                            // the X offset is multiplied by the child's Direction. For example,
                            // body X 2000, offset 50 and child Direction -1 give 1950.
                            if (Modes[CurrentModeIndex].SpawnAfterXMillisecondsX >= 0)
                                position.X = Modes[CurrentModeIndex].SpawnAfterXMillisecondsX + Modes[CurrentModeIndex].SpawnAfterXMillisecondsOffsetX * e.Direction;
                            else
                                position.X = (int)ConvertUnits.ToDisplayUnits(body.Position.X) + Modes[CurrentModeIndex].SpawnAfterXMillisecondsOffsetX * e.Direction;
                            if (Modes[CurrentModeIndex].SpawnAfterXMillisecondsY >= 0)
                                position.Y = Modes[CurrentModeIndex].SpawnAfterXMillisecondsY + Modes[CurrentModeIndex].SpawnAfterXMillisecondsOffsetY;
                            else
                                position.Y = (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + Modes[CurrentModeIndex].SpawnAfterXMillisecondsOffsetY;
                            // The child is initialized immediately and queued in
                            // OnScreenEnemiesToAdd under its fresh ID, not inserted into
                            // OnScreenEnemies.
                            e.Initialize(world, position, gameTime, false);
                            EnemyHandler.OnScreenEnemiesToAdd.Add(e.ID, e);

                            if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].SpawnAfterXMillisecondsSound) && Modes[CurrentModeIndex].SpawnAfterXMillisecondsSound.ToUpper() != "NONE")
                            {
                                GameEngine.Sounds.SoundHandler.SoundEffects[Modes[CurrentModeIndex].SpawnAfterXMillisecondsSound].Play(GameManager.SoundVolume, 0, 0);
                            }
                            // Restarts the interval after a spawn.
                            spawnTime = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Switches to the mode with the given ID (case-insensitive) and runs its entry work.
        /// Before the switch it handles special IDs and per-name story hooks; these compare the
        /// incoming ID with the still-current mode to detect a first entry. After the switch it
        /// carries sinTime over, zeroes modeTime and spawnTime, plays the start sound, resets jump
        /// and MoveTo state, applies gravity and body type, optionally resets counters, and changes
        /// or restarts the animation. Re-entering the current mode counts as an entry too.
        /// </summary>
        public void SetMode(string modeID)
        {
            // Counts each entry under "mode<id>count" in lowercase, such as "modeattackcount". The
            // key must already be in Counters.
            Counters["mode" + modeID.ToLower() + "count"]++;
            short newModeIndex = -1;
            // "DESTROYED" (any case) starts the death path through Kill.
            if (modeID.ToUpper() == "DESTROYED")
            {
                Kill();
            }
            else if (modeID.ToUpper().StartsWith("DIEFALL") && !Modes[CurrentModeIndex].ID.ToUpper().StartsWith("DIEFALL"))
            {
                // On a first entry into a DIEFALL mode, the body is lifted 0.5 sim units on Y, its
                // velocities are cleared, gravity is restored, and an impulse of 8 along +Y is
                // applied at its position. Moving from one DIEFALL mode to another skips all of
                // this.
                Vector2 position = body.Position;
                position.Y -= 0.5f;
                body.Position = position;
                body.ResetDynamics();
                body.IgnoreGravity = false;
                Vector2 impulseForce = new Vector2(0, 8f);
                body.ApplyLinearImpulse(impulseForce, body.Position);
            }
            // INTROROAR entry for a boss whose Name is "Medved  " with two trailing spaces,
            // outside boss rush. It clones particle roster entry "particles:13" with a new ID and
            // places it at a fixed point. It then registers it, hides the second background layer,
            // and queues destruction of ten tiles (columns 367–368, rows 3–7) with delay value
            // 500. MedvedExplodedBackground limits this to once per instance.
            if (IsBoss && !string.IsNullOrEmpty(Name) && Name.ToUpper() == "MEDVED  " && modeID.ToUpper() == "INTROROAR" && !MedvedExplodedBackground && !GameManager.InBossRush)
            {
                GameEngine.Particles.ParticleEngine medvedExplosionBG = GameEngine.Particles.ParticleHandler.Roster["particles:13"].Clone();
                medvedExplosionBG.ID = Guid.NewGuid();
                Vector2 medvedExplosionBGPos = new Vector2();
                medvedExplosionBGPos.X = 30115;
                medvedExplosionBGPos.Y = 300;
                medvedExplosionBG.EmitterLocation = medvedExplosionBGPos;
                medvedExplosionBG.IsAlive = true;
                medvedExplosionBG.OnScreen = true;
                GameEngine.Particles.ParticleHandler.OnScreenEmitters.Add(medvedExplosionBG.ID, medvedExplosionBG);
                MedvedExplodedBackground = true;
                GameManager.ShowBackground2Layer = false;
                
                Scheduler.Tasks.Add(new Task(500, delegate 
                {
                    List<Vector2> tileNames = new List<Vector2>();
                    tileNames.Add(new Vector2(367, 3));
                    tileNames.Add(new Vector2(367, 4));
                    tileNames.Add(new Vector2(367, 5));
                    tileNames.Add(new Vector2(367, 6));
                    tileNames.Add(new Vector2(367, 7));
                    tileNames.Add(new Vector2(368, 3));
                    tileNames.Add(new Vector2(368, 4));
                    tileNames.Add(new Vector2(368, 5));
                    tileNames.Add(new Vector2(368, 6));
                    tileNames.Add(new Vector2(368, 7));

                    GameManager.StartDestroyTilesSequence("686f54df-b7e9-434b-b785-c8d668bc43ae", tileNames);
                }));
            }
            else if (IsBoss && !string.IsNullOrEmpty(Name) && Name.ToUpper() == "MEDVED  " && modeID.ToUpper() == "INTROROAR" && !MedvedExplodedBackground && GameManager.InBossRush)
            {
                // In boss rush only the tile destruction is queued: a 14-tile block at columns
                // 180–181, rows 28–34.
                Scheduler.Tasks.Add(new Task(500, delegate
                {
                    List<Vector2> tileNames = new List<Vector2>();
                    tileNames.Add(new Vector2(180, 28));
                    tileNames.Add(new Vector2(180, 29));
                    tileNames.Add(new Vector2(180, 30));
                    tileNames.Add(new Vector2(180, 31));
                    tileNames.Add(new Vector2(180, 32));
                    tileNames.Add(new Vector2(180, 33));
                    tileNames.Add(new Vector2(180, 34));
                    tileNames.Add(new Vector2(181, 28));
                    tileNames.Add(new Vector2(181, 29));
                    tileNames.Add(new Vector2(181, 30));
                    tileNames.Add(new Vector2(181, 31));
                    tileNames.Add(new Vector2(181, 32));
                    tileNames.Add(new Vector2(181, 33));
                    tileNames.Add(new Vector2(181, 34));

                    GameManager.StartDestroyTilesSequence("6d1e0802-4cda-4d3e-b4c6-1caaa546f619", tileNames);
                }));
            }
            // Story hooks keyed on Name. For the three animal names, entering a HAPPY mode from a
            // non-HAPPY one counts one saved animal. Entering DIE from another mode sets the
            // matching civilian flag. "Herr Metal Start" entering DESTRUCTION turns LightsOut off.
            // These run before CurrentModeIndex changes, which is what lets them compare the old
            // mode with the new one.
            if (!string.IsNullOrEmpty(Name) && (Name.ToUpper() == "FOX" || Name.ToUpper() == "GOPHER" || Name.ToUpper() == "BIRD"))
            {   
                if (modeID.ToUpper().StartsWith("HAPPY") && !Modes[CurrentModeIndex].ID.ToUpper().StartsWith("HAPPY"))
                {
                    GameManager.PlayerSavedPWSAnimalCount++;
                }
            }
            else if (!string.IsNullOrEmpty(Name) && Name.ToUpper() == "CIVILIAN KID")
            {
                if (modeID.ToUpper() == "DIE" && Modes[CurrentModeIndex].ID.ToUpper() != "DIE")
                {
                    GameManager.PlayerKilledCivilianKid = true;
                }
            }
            else if (!string.IsNullOrEmpty(Name) && Name.ToUpper() == "CIVILIAN")
            {
                if (modeID.ToUpper() == "DIE" && Modes[CurrentModeIndex].ID.ToUpper() != "DIE")
                {
                    GameManager.PlayerKilledCivilian = true;
                }
            }
            else if (!string.IsNullOrEmpty(Name) && Name.ToUpper() == "HERR METAL START" && modeID.ToUpper() == "DESTRUCTION")
            {
                GameManager.LightsOut = false;
            }
            // Only the exact, case-sensitive ID "happyMode" schedules this check, with delay value
            // 15000. When it runs, it sets PlayerWatchedFox if this enemy's ID is still among
            // OnScreenEnemies.
            if (!string.IsNullOrEmpty(Name) && Name.ToUpper() == "FOX" && modeID == "happyMode")
            {
                Scheduler.Tasks.Add(new Task(15000, delegate 
                {
                    bool onscreen = false;

                    foreach (KeyValuePair<Guid, Enemy> pair in EnemyHandler.OnScreenEnemies)
                    {
                        if (pair.Value.ID == ID)
                        {
                            onscreen = true;
                            break;
                        }
                    }

                    if (onscreen)
                    {
                        GameManager.PlayerWatchedFox = true;
                    }
                }));
            }

            // Linear, case-insensitive search in which the first match wins. If nothing matches,
            // newModeIndex stays -1, so the ID must exist in Modes.
            for (short i = 0; i < Modes.Count; i++)
            {
                if (Modes[i].ID.ToUpper() == modeID.ToUpper())
                {
                    newModeIndex = i;
                    break;
                }
            }
            // Copies the old mode's sinTime into the new mode before the index changes, so
            // sine-based motion carries on from the same phase.
            Modes[newModeIndex].sinTime = Modes[CurrentModeIndex].sinTime;
            CurrentModeIndex = newModeIndex;
            modeTime = 0;
            spawnTime = 0;
            if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnModeStartSound) && Modes[CurrentModeIndex].OnModeStartSound.ToUpper() != "NONE")
            {
                GameEngine.Sounds.SoundHandler.SoundEffects[Modes[CurrentModeIndex].OnModeStartSound].Play(GameManager.SoundVolume, 0, 0);
            }
            // JumpTime starts at JumpInterval, and the MoveTo state is cleared so the new mode
            // starts a fresh move.
            Modes[CurrentModeIndex].JumpTime = Modes[CurrentModeIndex].JumpInterval;
            Modes[CurrentModeIndex].MoveToTime = 0;
            Modes[CurrentModeIndex].MoveToStart = Vector2.Zero;
            Modes[CurrentModeIndex].MoveToTarget = Vector2.Zero;
            HasGravity = Modes[CurrentModeIndex].HasGravity;
            // ResetCounters zeroes every counter except "modestartlowhealthcount", including the
            // entry count just incremented. The keys are copied to a list first because assigning
            // to a Dictionary while enumerating its Keys throws.
            if (Modes[CurrentModeIndex].ResetCounters)
            {
                foreach (string counterID in Counters.Keys.ToList())
                {
                    if (counterID != "modestartlowhealthcount") 
                    {
                        Counters[counterID] = 0;
                    }
                }
            }
            // Body type follows the new mode on every entry: static as a collision tile, dynamic
            // otherwise.
            if (Modes[CurrentModeIndex].ActAsCollisionTile) body.BodyType = BodyType.Static; else body.BodyType = BodyType.Dynamic;
            // A mode whose animation is named DEAD (any case) starts the death path.
            if (Modes[CurrentModeIndex].AnimationName.ToUpper() == "DEAD")
            {
                Kill();
            }
            if (!HasGravity)
            {
                if (body != null) body.IgnoreGravity = true;
            }
            else
            {
                if (body != null) body.IgnoreGravity = false;
            }
            // Unless the enemy is dying, a different animation is set; re-entering with the same
            // animation restarts it at frame 0.
            if (!isDying)
            {
                if (Modes[CurrentModeIndex].AnimationName != animationHelper.AnimationName)
                {
                    animationHelper.SetState(Modes[CurrentModeIndex].AnimationName, Modes[CurrentModeIndex].LoopAnimation);
                }
                else
                {
                    animationHelper.AnimationIndex = 0;
                }
            }
        }
        /// <summary>
        /// Renders the current frame relative to the camera, but only when the enemy is alive and
        /// either on screen, a boss, or DoesntDespawn. Sprites are drawn at 4× with the origin at
        /// the frame center, so Rect's X and Y give the sprite's center on screen. With DebugMode
        /// on, it also draws the mode's hit and probe rectangles and the mode ID. spriteBatch must
        /// be active on entry.
        /// </summary>
        public void Draw(ref SpriteBatch spriteBatch, SpriteFont font)
        {
            if (IsAlive && OnScreen || IsAlive && IsBoss || IsAlive && DoesntDespawn)
            {
                AnimationFrame frame = animationHelper.GetCurrentFrame();
                SpriteEffects SpriteEffect = SpriteEffects.None;
                int offsetSpriteSheetX = frame.OffsetX;
                // Direction 1 flips the sprite and negates the frame's X offset, so the offset
                // mirrors along with the art.
                if (Direction == 1)
                {
                    SpriteEffect = SpriteEffects.FlipHorizontally;
                    offsetSpriteSheetX = offsetSpriteSheetX * -1;
                }

                int ax;
                int ay;
                // Screen position is the body position in display units, minus the camera, plus
                // the frame offset times 4, plus the per-enemy offset.
                ax = (int)ConvertUnits.ToDisplayUnits(body.Position.X) - (int)GameManager.camera.Position.X + (offsetSpriteSheetX * 4) + OffsetX;
                ay = (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - (int)GameManager.camera.Position.Y + (frame.OffsetY * 4) + OffsetY;

                // Leaving the box of −165..1445 by −120..820 marks the enemy off screen. It is
                // still drawn in this call; later calls skip it unless it is a boss or
                // DoesntDespawn.
                if (ax < -165 || ax > 1445 || ay < -120 || ay > 820)
                {
                    OnScreen = false;
                }                

                float scale = 4f;
                if (beingDamaged)
                {
                    scale = damageScale;
                }

                // The origin is given in source-texture pixels at the frame's center; Width/2 here
                // is integer division.
                float xOriginX = frame.SourceRect.Width / 2;
                if (Direction == 1)
                {
                    xOriginX = frame.SourceRect.Width / 2f ;
                }

                float xOriginY = frame.SourceRect.Height / 2;
                Rect = new Rectangle(ax,
                            ay, (int)(frame.SourceRect.Width * scale), (int)(frame.SourceRect.Height * scale));
                // DamageSpriteSheet replaces the normal sheet during the hit flash.
                Texture2D useSpriteSheet = SpriteSheet;
                if (beingDamaged)
                {
                    useSpriteSheet = DamageSpriteSheet;
                }
                // Tinted with the map's Hue. Rect scales the frame, so a 24×16 frame covers 96×64
                // on screen.
                spriteBatch.Draw(useSpriteSheet, Rect, frame.SourceRect, MapHandler.Hue, 0f, new Vector2(xOriginX, xOriginY), SpriteEffect, 0f);

                // Debug overlay: the mode's world-space rectangles shifted by the camera, green
                // for the middle and rad rectangles and red for the four sides.
                if (GameManager.DebugMode)
                {
                    Rectangle debugRect = Modes[CurrentModeIndex].enemyRectMiddle;
                    debugRect.X -= (int)GameManager.camera.Position.X;
                    debugRect.Y -= (int)GameManager.camera.Position.Y;
                    spriteBatch.Draw(GameManager.TileMarker, debugRect, Color.Green);
                    debugRect = Modes[CurrentModeIndex].radRect;
                    debugRect.X -= (int)GameManager.camera.Position.X;
                    debugRect.Y -= (int)GameManager.camera.Position.Y;
                    spriteBatch.Draw(GameManager.TileMarker, debugRect, Color.Green);

                    debugRect = Modes[CurrentModeIndex].enemyRectTop;
                    debugRect.X -= (int)GameManager.camera.Position.X;
                    debugRect.Y -= (int)GameManager.camera.Position.Y;
                    spriteBatch.Draw(GameManager.TileMarker, debugRect, Color.Red);

                    debugRect = Modes[CurrentModeIndex].enemyRectBottom;
                    debugRect.X -= (int)GameManager.camera.Position.X;
                    debugRect.Y -= (int)GameManager.camera.Position.Y;
                    spriteBatch.Draw(GameManager.TileMarker, debugRect, Color.Red);


                    debugRect = Modes[CurrentModeIndex].enemyRectFront;
                    debugRect.X -= (int)GameManager.camera.Position.X;
                    debugRect.Y -= (int)GameManager.camera.Position.Y;
                    spriteBatch.Draw(GameManager.TileMarker, debugRect, Color.Red);

                    debugRect = Modes[CurrentModeIndex].enemyRectBack;
                    debugRect.X -= (int)GameManager.camera.Position.X;
                    debugRect.Y -= (int)GameManager.camera.Position.Y;
                    spriteBatch.Draw(GameManager.TileMarker, debugRect, Color.Red);
                    // A white bar 4 pixels wide at the mode's tilePosition X, running from
                    // enemyPosition Y down by the tilePosition–enemyPosition Y gap.
                    Rectangle debugRect2 = new Rectangle();
                    debugRect2.X = (int)ConvertUnits.ToDisplayUnits(Modes[CurrentModeIndex].tilePosition.X) - (int)GameManager.camera.Position.X + OffsetX;
                    debugRect2.Y = (int)ConvertUnits.ToDisplayUnits(Modes[CurrentModeIndex].enemyPosition.Y) - (int)GameManager.camera.Position.Y + OffsetY;
                    debugRect2.Width = 4;
                    debugRect2.Height = (int)ConvertUnits.ToDisplayUnits(Modes[CurrentModeIndex].tilePosition.Y - Modes[CurrentModeIndex].enemyPosition.Y);
                    spriteBatch.Draw(EnemyHandler.DebugPixel, debugRect2, Color.White);

                    Vector2 TextPosition = new Vector2(ax, ay);
                    TextPosition.Y = TextPosition.Y - ((Height / 2) + 30);

                    // Ends the caller's batch and draws the ID text in its own deferred batch,
                    // centered above the sprite at half its height plus 30. It then begins a new
                    // Immediate batch with a point-filtered, clamped sampler and ColorSwapEffect,
                    // which the caller's later draws inherit.
                    spriteBatch.End();
                    spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                    spriteBatch.DrawString(font, Modes[CurrentModeIndex].ID, TextPosition, Color.Orange, 0, font.MeasureString(Modes[CurrentModeIndex].ID) / 2, 1, SpriteEffects.None, 1);
                    spriteBatch.End();
                    var linearSamplerState = new SamplerState();
                    linearSamplerState.Filter = TextureFilter.Point;
                    linearSamplerState.AddressU = TextureAddressMode.Clamp;
                    linearSamplerState.AddressV = TextureAddressMode.Clamp;
                    spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, linearSamplerState, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
                }
            }
        }
        /// <summary>
        /// Applies one hit: starts the hit flash, counts it in "hitbyradcount", subtracts
        /// damagePoints (HitPoints can go below zero), and spawns effects and sound. direction is
        /// the push sign, and the effects are created with −direction. If HitPoints reaches zero or
        /// less while not yet dying, the death path runs. Any OnDamaged mode switch comes last and
        /// applies on killing hits too.
        /// </summary>
        public void Damage(int direction, short damagePoints, int impactX, int impactY, bool isRicochet, bool isBomb)
        {
            beingDamaged = true;
            damageTime = 0;

            Counters["hitbyradcount"]++;
            HitPoints -= damagePoints;

            GameEngine.SpecialEffects.ISpecialEffect de = null;
            // DamageEffect picks an effect class by name, case-insensitive. BLOOD and BLOODLIGHT
            // share one class, and any other text, including empty, spawns no effect.
            switch (DamageEffect.ToUpper())
            {
                case "BLOOD":
                case "BLOODLIGHT":
                    de = new GameEngine.SpecialEffects.BloodLight();
                    break;
                case "BUBBLE":
                    de = new GameEngine.SpecialEffects.Bubble();
                    break;
                case "DEBRISEXPLOSION":
                    de = new GameEngine.SpecialEffects.DebrisExplosion();
                    break;
                case "IMPACTSMOKEA":
                    de = new GameEngine.SpecialEffects.ImpactSmokeA();
                    break;
                case "IMPACTDEBRISDARK":
                    de = new GameEngine.SpecialEffects.ImpactDebrisDark();
                    break;
                case "IMPACTDEBRISLIGHT":
                    de = new GameEngine.SpecialEffects.ImpactDebrisLight();
                    break;
                case "IMPACTSMOKEDARK":
                    de = new GameEngine.SpecialEffects.ImpactSmokeDark();
                    break;
                case "RICHOCHETLIGHT":
                    de = new GameEngine.SpecialEffects.RichochetLight();
                    break;
                case "SLIDESMOKE":
                    de = new GameEngine.SpecialEffects.SlideSmoke();
                    break;
                case "IMPACTDARK":
                    de = new GameEngine.SpecialEffects.ImpactDark();
                    break;
                case "SMALLEXPLOSION":
                    de = new GameEngine.SpecialEffects.SmallExplosion();
                    break;
                case "FASTEXPLOSION":
                    de = new GameEngine.SpecialEffects.FastExplosion();
                    break;
                case "SMOKEDARK":
                    de = new GameEngine.SpecialEffects.SmokeDark();
                    break;
                case "MUZZLEFLASHALIGHT":
                    de = new GameEngine.SpecialEffects.MuzzleFlashALight();
                    break;
                case "MUZZLEFLASHBLIGHT":
                    de = new GameEngine.SpecialEffects.MuzzleFlashBLight();
                    break;
                case "MUZZLEFLASHADARK":
                    de = new GameEngine.SpecialEffects.MuzzleFlashADark();
                    break;
                case "MUZZLEFLASHBDARK":
                    de = new GameEngine.SpecialEffects.MuzzleFlashBDark();
                    break;
            }
            if (de != null)
            {
                // Placed 20 pixels above the body center.
                de.Initialize(Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - 20, -direction);
                GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(de.ID, de);
            }

            // The burst's X is jittered by GameManager.random.Next(-40, 40) around the impact
            // point.
            impactX += GameManager.random.Next(-40, 40);
            GameEngine.SpecialEffects.Burst ie = new GameEngine.SpecialEffects.Burst();
            ie.Initialize(Guid.NewGuid().ToString(), impactX, impactY, -direction);
            GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(ie.ID, ie);

            // Checkpoints skip the floating damage number, which is otherwise placed half the
            // enemy's height above its center.
            if (!IsCheckpoint)
            {
                int spawnHeight = (int)(Height / 2);
                GameEngine.SpecialEffects.EnemyDamage ed = new GameEngine.SpecialEffects.EnemyDamage();
                ed.Initialize(Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y) - spawnHeight, -direction, (int)damagePoints);
                GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(ed.ID, ed);
            }

            if (!string.IsNullOrEmpty(DamageSound) && DamageSound.ToUpper() != "NONE") GameEngine.Sounds.SoundHandler.SoundEffects[DamageSound].Play(GameManager.SoundVolume, 0, 0);

            // Modes with XReverseOnDamage turn the enemy around on every hit.
            if (Modes[CurrentModeIndex].XReverseOnDamage) Direction *= -1;
            
            // Killing hits reset the opposite streak: bombs clear the bullet streak and bullets
            // clear the bomb streak. A dying enemy hit again does not repeat the death path.
            if (HitPoints <= 0 && !isDying)
            {
                // Progress flag for a kill made by a ricocheting projectile.
                if (isRicochet)
                {
                    GameManager.PlayerKilledEnemyWithRicochetBullet = true;
                }

                if (isBomb)
                {
                    GameManager.PlayerBulletKillCount = 0;
                    GameManager.PlayerBombKillCount++;
                }
                else
                {
                    GameManager.PlayerBulletKillCount++;
                    GameManager.PlayerBombKillCount = 0;
                }

                // SpawnDeathEnemy and OnDeath must run before isDying is set, because OnDeath's
                // boss bookkeeping and delayed level-end task run only while isDying is still
                // false. SleepTime is then zeroed, and the "dead" animation replaces the mode's;
                // Update waits for it to finish.
                SpawnDeathEnemy();
                OnDeath();
                if (ShakeScreenOnDeath) GameManager.ShakeScreen();
                GameManager.SleepTime = 0;
                isDying = true;
                animationHelper.SetState("dead");
                if (!string.IsNullOrEmpty(DeathSound) && DeathSound.ToUpper() != "NONE") GameEngine.Sounds.SoundHandler.SoundEffects[DeathSound].Play(GameManager.SoundVolume, 0, 0);
            }
            // OnDamaged is checked after the death path, so a killing hit can still change mode.
            if (!string.IsNullOrEmpty(Modes[CurrentModeIndex].OnDamaged) && Modes[CurrentModeIndex].OnDamaged.ToUpper() != "NONE")
            {
                SetMode(Modes[CurrentModeIndex].OnDamaged);
            }
        }
        /// <summary>
        /// Hands the scrap type and the body's sim position to EnemyHandler. Update calls this
        /// once, when the death animation ends.
        /// </summary>
        private void DropScrap()
        {
            EnemyHandler.DropScrap(scrapType, body.Position.X, body.Position.Y);
        }
        /// <summary>
        /// Moves the player's checkpoint to Position, which is the placement given to Initialize,
        /// and records the ID so that Initialize refuses this checkpoint from then on.
        /// </summary>
        private void SetCheckpoint()
        {
            GameManager.player.SetCheckpoint(Position);
            EnemyHandler.TriggeredCheckpoints.Add(ID);
        }
        /// <summary>
        /// Records the death in shared state. Both death paths call it before setting isDying. It
        /// triggers checkpoints, pushes the player up off a tile-like enemy, records TileName and
        /// Name, and may stop the time-attack boss clock. On a first death it also records a
        /// defeated boss, clears other enemies, and schedules a delayed task that ends the level or
        /// opens boss-rush gates depending on Name and map.
        /// </summary>
        private void OnDeath()
        {
            if (IsCheckpoint)
            {
                SetCheckpoint();
            }

            // When the current mode acts as a collision tile, the player receives an impulse of
            // −1.5 on Y.
            if (Modes[CurrentModeIndex].ActAsCollisionTile)
            {
                Vector2 force = new Vector2(0, -1.5f);
                GameManager.player.body.ApplyLinearImpulse(ref force);
            }

            // TileName is stored uppercased and only once.
            if (!GameManager.KilledEnemies.Contains(TileName.ToUpper()))
            {
                GameManager.KilledEnemies.Add(TileName.ToUpper());
            }
            
            // Initialize checks this list for BERLIN-named enemies.
            if (!string.IsNullOrEmpty(Name))
            {
                EnemyHandler.EnemiesKilled.Add(Name);
            }

            // In time attack a boss death stops the boss clock, except for names that, after
            // uppercasing, are exactly "MEDVED", "MEDVED " or "HERR METAL ". A CONTRA-named boss
            // stops it only when no CONTRA-named enemy is found in OnScreenEnemies.
            if (IsBoss && GameManager.InTimeAttack && Name != null && Name.ToUpper() != "MEDVED" && Name.ToUpper() != "MEDVED " && Name.ToUpper() != "HERR METAL ") 
            {
                int contraTypes = 0;
                foreach (KeyValuePair<Guid, Enemy> pair in EnemyHandler.OnScreenEnemies)
                {
                    if (!string.IsNullOrEmpty(pair.Value.Name) && pair.Value.Name.ToUpper().StartsWith("CONTRA"))
                    {
                        contraTypes++;
                    }
                }
                if (!Name.ToUpper().StartsWith("CONTRA") || Name.ToUpper().StartsWith("CONTRA") && contraTypes == 0)
                {
                    GameManager.BossClockStarted = false;
                }
            }

            if (!isDying)
            {
                // Bosses join DefeatedBosses, so Initialize refuses them later. Unless the boss is
                // CONTRA-named, every other on-screen enemy is killed, with this one excluded by
                // ID.
                if (IsBoss)
                {
                    GameManager.DefeatedBosses.Add(Name.ToUpper());

                    GameManager.BossDefeated = true;

                    if (!string.IsNullOrEmpty(Name) && !Name.ToUpper().StartsWith("CONTRA"))
                    {
                        EnemyHandler.KillAllOnscreenEnemies(ID);
                    }
                }

                // The follow-up task waits delay value 5000, or 500 in boss rush.
                int deathDelay = 5000;
                if (GameManager.InBossRush)
                {
                    deathDelay = 500;
                }
                // The task reads Name and IsBoss from this instance when it runs, and its branches
                // match on Name and MapName with the first match winning. Story-map branches
                // mostly set TimeAttackComplete in time attack; otherwise they show stage clear
                // and call the level's Finished method. Some go through an end cutscene, whose
                // done-callback unloads it, finishes the level, clears ShowingCutscene and saves.
                // BOSSRUSH branches open a tile block through StartDestroyTilesSequence, guarded
                // by triggeredExplosion.
                Scheduler.Tasks.Add(new Task(deathDelay, delegate 
                {
                    // MapName is compared here without ToUpper, so only the exact text "STHELENS"
                    // reaches this branch. Other casings fall through to the later St Helens
                    // branch, which shows stage clear without a time-attack check.
                    if (IsBoss && this.Name.ToUpper() == "MAD DONNA" && MapHandler.MapName == "STHELENS")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {                            
                            GameManager.ShowStageClear(delegate { GameManager.FinishedStHelens(); });
                        }
                    }
                    else if (!string.IsNullOrEmpty(this.Name) && this.Name.ToUpper() == "LUFTBALLOON")
                    {
                        // Counts a popped balloon; unlike the other branches, this one does not
                        // require IsBoss.
                        GameManager.PlayerLuftballoonPopCount++;
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MAD DONNA" && MapHandler.MapName.ToUpper() == "WASHINGTONDC")
                    {
                        GameManager.PlayerDefeatedMadDonna = true;
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("WASHINGTONDCEND", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    // In demo mode, the end of Washington DC loads Valdez directly
                                    // as demo level 2 instead of finishing the stage.
                                    if (GameManager.IsDemoMode)
                                    {
                                        EnemyHandler.OnScreenEnemies.Clear();
                                        GameManager.ShowingCutscene = true;
                                        GameEngine.Cutscenes.CutsceneManager.Initialize("missing", GameManager.contentManager);
                                        MapHandler.MapName = "VALDEZ";
                                        MapHandler.TitleBar = GameManager.TitleBar;
                                        GameManager.LoadValdez();
                                        GameManager.ShowingWorldMap = false;
                                        GameManager.PlayingUSAComplete = false;
                                        GameManager.DemoLevel = 2;
                                    }
                                    else
                                    {
                                        GameEngine.Cutscenes.CutsceneManager.Unload();
                                        GameManager.FinishedWashingtonDC();
                                        GameManager.ShowingCutscene = false;
                                        GameManager.SaveGameState();
                                    }
                                });
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MAD DONNA" && MapHandler.MapName.ToUpper() == "STHELENS")
                    {
                        GameManager.ShowStageClear(delegate
                        {
                            GameManager.FinishedStHelens();
                        });
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MAD DONNA" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        // Each boss-rush branch builds its list of tile grid positions, here
                        // columns 34–36 and rows 24–25, and starts a destruction sequence at most
                        // once.
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(34, 24));
                            tileNames.Add(new Vector2(34, 25));

                            tileNames.Add(new Vector2(35, 24));
                            tileNames.Add(new Vector2(36, 24));

                            tileNames.Add(new Vector2(35, 25));
                            tileNames.Add(new Vector2(36, 25));

                            GameManager.StartDestroyTilesSequence("2472a739-c904-48c1-8363-b59f5c3bea7f", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "THE BIG MERMAID" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(287, 26));
                            tileNames.Add(new Vector2(288, 26));
                            tileNames.Add(new Vector2(289, 26));

                            tileNames.Add(new Vector2(287, 27));
                            tileNames.Add(new Vector2(288, 27));
                            tileNames.Add(new Vector2(289, 27));

                            GameManager.StartDestroyTilesSequence("72350f78-4d10-441f-a27b-23e79e6dd0fe", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "TOP MIG" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(276, 28));
                            tileNames.Add(new Vector2(276, 29));

                            tileNames.Add(new Vector2(276, 30));
                            tileNames.Add(new Vector2(276, 31));

                            tileNames.Add(new Vector2(276, 32));
                            tileNames.Add(new Vector2(276, 33));

                            tileNames.Add(new Vector2(276, 34));
                            tileNames.Add(new Vector2(276, 35));

                            GameManager.StartDestroyTilesSequence("fe7a038f-c2f7-4e50-b988-c80537b61912", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "NAVCORE" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        // Killing NavCore in boss rush also sets the flag Initialize uses to keep
                        // the MIR DOOR out. The tile block is seven columns (242–248) by eight
                        // rows (28–35), 56 positions.
                        GameManager.KilledNavCoreInBossRush = true;
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(242, 28));
                            tileNames.Add(new Vector2(242, 29));
                            tileNames.Add(new Vector2(242, 30));
                            tileNames.Add(new Vector2(242, 31));
                            tileNames.Add(new Vector2(242, 32));
                            tileNames.Add(new Vector2(242, 33));
                            tileNames.Add(new Vector2(242, 34));
                            tileNames.Add(new Vector2(242, 35));

                            tileNames.Add(new Vector2(243, 28));
                            tileNames.Add(new Vector2(243, 29));
                            tileNames.Add(new Vector2(243, 30));
                            tileNames.Add(new Vector2(243, 31));
                            tileNames.Add(new Vector2(243, 32));
                            tileNames.Add(new Vector2(243, 33));
                            tileNames.Add(new Vector2(243, 34));
                            tileNames.Add(new Vector2(243, 35));

                            tileNames.Add(new Vector2(244, 28));
                            tileNames.Add(new Vector2(244, 29));
                            tileNames.Add(new Vector2(244, 30));
                            tileNames.Add(new Vector2(244, 31));
                            tileNames.Add(new Vector2(244, 32));
                            tileNames.Add(new Vector2(244, 33));
                            tileNames.Add(new Vector2(244, 34));
                            tileNames.Add(new Vector2(244, 35));

                            tileNames.Add(new Vector2(245, 28));
                            tileNames.Add(new Vector2(245, 29));
                            tileNames.Add(new Vector2(245, 30));
                            tileNames.Add(new Vector2(245, 31));
                            tileNames.Add(new Vector2(245, 32));
                            tileNames.Add(new Vector2(245, 33));
                            tileNames.Add(new Vector2(245, 34));
                            tileNames.Add(new Vector2(245, 35));

                            tileNames.Add(new Vector2(246, 28));
                            tileNames.Add(new Vector2(246, 29));
                            tileNames.Add(new Vector2(246, 30));
                            tileNames.Add(new Vector2(246, 31));
                            tileNames.Add(new Vector2(246, 32));
                            tileNames.Add(new Vector2(246, 33));
                            tileNames.Add(new Vector2(246, 34));
                            tileNames.Add(new Vector2(246, 35));

                            tileNames.Add(new Vector2(247, 28));
                            tileNames.Add(new Vector2(247, 29));
                            tileNames.Add(new Vector2(247, 30));
                            tileNames.Add(new Vector2(247, 31));
                            tileNames.Add(new Vector2(247, 32));
                            tileNames.Add(new Vector2(247, 33));
                            tileNames.Add(new Vector2(247, 34));
                            tileNames.Add(new Vector2(247, 35));

                            tileNames.Add(new Vector2(248, 28));
                            tileNames.Add(new Vector2(248, 29));
                            tileNames.Add(new Vector2(248, 30));
                            tileNames.Add(new Vector2(248, 31));
                            tileNames.Add(new Vector2(248, 32));
                            tileNames.Add(new Vector2(248, 33));
                            tileNames.Add(new Vector2(248, 34));
                            tileNames.Add(new Vector2(248, 35));

                            GameManager.StartDestroyTilesSequence("db8d3515-fa23-4498-b048-aa11f346ff30", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper().StartsWith("DIANA") && MapHandler.MapName.ToUpper() == "NYC")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate { GameManager.FinishedNYC(); });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper().StartsWith("DIANA") && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(66, 24));
                            tileNames.Add(new Vector2(66, 25));

                            tileNames.Add(new Vector2(67, 24));
                            tileNames.Add(new Vector2(68, 24));

                            tileNames.Add(new Vector2(67, 25));
                            tileNames.Add(new Vector2(68, 25));

                            GameManager.StartDestroyTilesSequence("30dd2655-d401-4034-b31d-d0776bfd5503", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "HERR METAL" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(162, 24));
                            tileNames.Add(new Vector2(162, 25));

                            tileNames.Add(new Vector2(163, 24));
                            tileNames.Add(new Vector2(163, 25));

                            tileNames.Add(new Vector2(164, 24));
                            tileNames.Add(new Vector2(164, 25));

                            GameManager.StartDestroyTilesSequence("84debeee-c2fa-4ad4-9c41-68bdc93a1c05", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "HERR METAL" && MapHandler.MapName.ToUpper() == "VOLCANO")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate { GameManager.FinishedVolcano(); });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "HERR METAL" && MapHandler.MapName.ToUpper() == "TRIPOLI")
                    {
                        // Sets the flag Initialize checks to keep Herr Metal out of Tripoli, then
                        // removes a 15-by-2 block at columns 97–111, rows 7–8.
                        GameManager.PlayerKilledHerrMetalInTripoli = true;
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(97, 7));
                            tileNames.Add(new Vector2(98, 7));
                            tileNames.Add(new Vector2(99, 7));
                            tileNames.Add(new Vector2(100, 7));
                            tileNames.Add(new Vector2(101, 7));
                            tileNames.Add(new Vector2(102, 7));
                            tileNames.Add(new Vector2(103, 7));
                            tileNames.Add(new Vector2(104, 7));
                            tileNames.Add(new Vector2(105, 7));
                            tileNames.Add(new Vector2(106, 7));
                            tileNames.Add(new Vector2(107, 7));
                            tileNames.Add(new Vector2(108, 7));
                            tileNames.Add(new Vector2(109, 7));
                            tileNames.Add(new Vector2(110, 7));
                            tileNames.Add(new Vector2(111, 7));

                            tileNames.Add(new Vector2(97, 8));
                            tileNames.Add(new Vector2(98, 8));
                            tileNames.Add(new Vector2(99, 8));
                            tileNames.Add(new Vector2(100, 8));
                            tileNames.Add(new Vector2(101, 8));
                            tileNames.Add(new Vector2(102, 8));
                            tileNames.Add(new Vector2(103, 8));
                            tileNames.Add(new Vector2(104, 8));
                            tileNames.Add(new Vector2(105, 8));
                            tileNames.Add(new Vector2(106, 8));
                            tileNames.Add(new Vector2(107, 8));
                            tileNames.Add(new Vector2(108, 8));
                            tileNames.Add(new Vector2(109, 8));
                            tileNames.Add(new Vector2(110, 8));
                            tileNames.Add(new Vector2(111, 8));

                            GameManager.StartDestroyTilesSequence("a43604ba-df7d-48da-8fab-c85d7df3169d", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "PRINCE VALDEZ" && MapHandler.MapName.ToUpper() == "PWS")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate { GameManager.FinishedPWS(); });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "PRINCE VALDEZ" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(98, 24));
                            tileNames.Add(new Vector2(98, 25));
                            tileNames.Add(new Vector2(99, 24));
                            tileNames.Add(new Vector2(99, 25));
                            tileNames.Add(new Vector2(100, 24));
                            tileNames.Add(new Vector2(100, 25));

                            GameManager.StartDestroyTilesSequence("f3d57ba6-bb57-4739-b460-fec8e0a26850", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "PRINCE VALDEZ" && MapHandler.MapName.ToUpper() == "VALDEZ")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                // In demo mode Valdez continues into Siberia as demo level 3
                                // instead of finishing the stage.
                                if (GameManager.IsDemoMode)
                                {
                                    EnemyHandler.OnScreenEnemies.Clear();
                                    GameManager.ShowingCutscene = true;
                                    GameEngine.Cutscenes.CutsceneManager.Initialize("siberia", GameManager.contentManager);
                                    MapHandler.MapName = "SIBERIA";
                                    MapHandler.TitleBar = GameManager.TitleBar;
                                    GameManager.LoadSiberia();
                                    GameManager.ShowingWorldMap = false;
                                    GameManager.PlayingUSAComplete = false;
                                    GameManager.DemoLevel = 3;
                                }
                                else
                                {
                                    GameManager.FinishedValdez();
                                }
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "TOP MIG" && MapHandler.MapName.ToUpper() == "TRIPOLI")
                    {
                        // Tripoli's Top Mig goes straight to its end cutscene, with no stage-clear
                        // screen.
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameEngine.Cutscenes.CutsceneManager.Initialize("tripoliend", GameManager.contentManager);
                            GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Unload();
                                GameManager.FinishedTripoli();
                                GameManager.ShowingCutscene = false;
                                GameManager.SaveGameState();
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "DECEIVICON" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(194, 24));
                            tileNames.Add(new Vector2(194, 25));

                            tileNames.Add(new Vector2(195, 24));
                            tileNames.Add(new Vector2(195, 25));

                            tileNames.Add(new Vector2(196, 24));
                            tileNames.Add(new Vector2(196, 25));

                            GameManager.StartDestroyTilesSequence("732e6b06-feee-42ba-afd3-2dbf681aba5b", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "DECEIVICON" && MapHandler.MapName.ToUpper() == "AFGHAN")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("afghanend", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Unload();
                                    GameManager.FinishedAfghan();
                                    GameManager.ShowingCutscene = false;
                                    GameManager.SaveGameState();
                                });
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "BREWSTER" && MapHandler.MapName.ToUpper() == "INDIA")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Initialize("indiaend", GameManager.contentManager);
                                    GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                    {
                                        GameEngine.Cutscenes.CutsceneManager.Unload();
                                        GameManager.FinishedIndia();
                                        GameManager.ShowingCutscene = false;
                                        GameManager.SaveGameState();
                                    });
                                });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "DECEIVICON " && MapHandler.MapName.ToUpper() == "CHINA")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("CHINAEND", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Unload();
                                    GameManager.FinishedChina();
                                    GameManager.ShowingCutscene = false;
                                    GameManager.SaveGameState();
                                });
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MEGA MAGGIE" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(226, 24));
                            tileNames.Add(new Vector2(226, 25));

                            tileNames.Add(new Vector2(227, 24));
                            tileNames.Add(new Vector2(227, 25));

                            tileNames.Add(new Vector2(228, 24));
                            tileNames.Add(new Vector2(228, 25));

                            GameManager.StartDestroyTilesSequence("4a340950-16bf-4dcb-a80b-4751a3d2c51b", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "BREWSTER" && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        if (!triggeredExplosion)
                        {
                            triggeredExplosion = true;
                            List<Vector2> tileNames = new List<Vector2>();
                            tileNames.Add(new Vector2(211, 33));
                            tileNames.Add(new Vector2(212, 33));
                            tileNames.Add(new Vector2(213, 33));

                            tileNames.Add(new Vector2(211, 34));
                            tileNames.Add(new Vector2(212, 34));
                            tileNames.Add(new Vector2(213, 34));

                            GameManager.StartDestroyTilesSequence("6fcab890-3613-487d-8836-66695c7c0a1c", tileNames);
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MEGA MAGGIE" && MapHandler.MapName.ToUpper() == "CAPETOWN")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("capetownend", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Unload();
                                    GameManager.FinishedCapetown();
                                    GameManager.ShowingCutscene = false;
                                    GameManager.SaveGameState();
                                });
                            });
                        }
                    }
                    else if (IsBoss && Name.ToUpper().StartsWith("CONTRA") && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        // CONTRA bosses count the CONTRA-named enemies still in OnScreenEnemies,
                        // and the gate opens only when that count is zero.
                        int contraTypes = 0;
                        foreach (KeyValuePair<Guid, Enemy> pair in EnemyHandler.OnScreenEnemies)
                        {
                            if (!string.IsNullOrEmpty(pair.Value.Name) && pair.Value.Name.ToUpper().StartsWith("CONTRA"))
                            {
                                contraTypes++;
                            }
                        }

                        if (contraTypes == 0)
                        {
                            if (!triggeredExplosion)
                            {
                                triggeredExplosion = true;
                                List<Vector2> tileNames = new List<Vector2>();
                                tileNames.Add(new Vector2(257, 24));
                                tileNames.Add(new Vector2(258, 24));
                                tileNames.Add(new Vector2(259, 24));
                                tileNames.Add(new Vector2(260, 24));

                                tileNames.Add(new Vector2(257, 25));
                                tileNames.Add(new Vector2(258, 25));
                                tileNames.Add(new Vector2(259, 25));
                                tileNames.Add(new Vector2(260, 25));

                                GameManager.StartDestroyTilesSequence("58fc9ddd-5b19-4d34-ae83-9a251408a386", tileNames);
                            }
                        }
                    }
                    else if (IsBoss && Name.ToUpper().StartsWith("CONTRA") && MapHandler.MapName.ToUpper() == "NICARAGUA")
                    {
                        // Nicaragua's stage end uses the same count and waits until no
                        // CONTRA-named enemy remains on screen.
                        int contraTypes = 0;
                        foreach (KeyValuePair<Guid, Enemy> pair in EnemyHandler.OnScreenEnemies)
                        {
                            if (!string.IsNullOrEmpty(pair.Value.Name) && pair.Value.Name.ToUpper().StartsWith("CONTRA"))
                            {
                                contraTypes++;
                            }
                        }

                        if (contraTypes == 0)
                        {
                            if (GameManager.InTimeAttack)
                            {
                                GameManager.TimeAttackComplete = true;
                            }
                            else
                            {
                                GameManager.ShowStageClear(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Initialize("nicaraguaend", GameManager.contentManager);
                                    GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                    {
                                        GameEngine.Cutscenes.CutsceneManager.Unload();
                                        GameManager.FinishedNicaragua();
                                        GameManager.ShowingCutscene = false;
                                        GameManager.SaveGameState();
                                    });
                                });
                            }
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "THE BIG MERMAID" && MapHandler.MapName.ToUpper() == "GRENADA")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameManager.FinishedGrenada();
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "THE BIG MERMAID" && MapHandler.MapName.ToUpper() == "WARSAW")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("WARSAWEND", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Unload();
                                    GameManager.FinishedWarsaw();
                                    GameManager.ShowingCutscene = false;
                                    GameManager.SaveGameState();
                                });
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "NAVCORE" && MapHandler.MapName.ToUpper() == "MIR")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameManager.FinishedMir();
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "TOP MIG" && MapHandler.MapName.ToUpper() == "SIBERIA")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate {
                                // In demo mode the demo ends here through ExitDemo; otherwise
                                // Siberia is finished.
                                if (GameManager.IsDemoMode)
                                {
                                    GameManager.ExitDemo();
                                }
                                else
                                {
                                    GameManager.FinishedSiberia();
                                }
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "BREWSTER" && MapHandler.MapName.ToUpper() == "CHERNOBYL")
                    {
                        // Chernobyl's Brewster shows stage clear without a time-attack check.
                        GameManager.ShowStageClear(delegate
                            {
                                GameManager.FinishedChernobyl();
                            });
                    }
                    else if (IsBoss && this.Name.ToUpper() == "BREWSTER" && MapHandler.MapName.ToUpper() == "CHERNOBYLFALL")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("CHERNOBYLFALLEND", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Unload();
                                    GameManager.FinishedChernobylFall();
                                    GameManager.ShowingCutscene = false;
                                    GameManager.SaveGameState();
                                });
                            });
                        }
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MEDVED  " && MapHandler.MapName.ToUpper() == "BOSSRUSH")
                    {
                        // Medved, with two trailing spaces in the Name, completes the boss rush.
                        GameManager.BossRushComplete = true;
                    }
                    else if (IsBoss && this.Name.ToUpper() == "MEDVED  " && MapHandler.MapName.ToUpper() == "MOSCOW")
                    {
                        if (GameManager.InTimeAttack)
                        {
                            GameManager.TimeAttackComplete = true;
                        }
                        else
                        {
                            GameManager.ShowStageClear(delegate
                            {
                                GameEngine.Cutscenes.CutsceneManager.Initialize("moscowend", GameManager.contentManager);
                                GameEngine.Cutscenes.CutsceneManager.OnCutsceneDone = new GameEngine.Cutscenes.CutsceneManager.CutsceneDoneDelegate(delegate
                                {
                                    GameEngine.Cutscenes.CutsceneManager.Unload();
                                    GameManager.FinishedMoscow();
                                    GameManager.ShowingCutscene = false;
                                    GameManager.SaveGameState();
                                });
                            });
                        }
                    }
                }));
            }
        }
        /// <summary>
        /// Creates the SpawnOnDeath roster enemy with a new ID when the field is set and not
        /// "NONE". Direction and coordinates follow the periodic spawner's rules: SAME keeps
        /// Direction, anything else reverses it. Non-negative SpawnOnDeathX/Y are absolute,
        /// negative means this body's position, and only the X offset is multiplied by the child's
        /// Direction. For example, X −1, body at 3000, offset 40 and child Direction 1 give 3040.
        /// The child is initialized with lastGameTime and queued in OnScreenEnemiesToAdd.
        /// </summary>
        private void SpawnDeathEnemy()
        {
            if (!string.IsNullOrEmpty(SpawnOnDeath) && SpawnOnDeath.ToUpper() != "NONE")
            {
                Enemy e = EnemyHandler.Roster[SpawnOnDeath].Clone();
                e.ID = Guid.NewGuid();
                if (SpawnOnDeathDirection.ToUpper() == "SAME")
                    e.Direction = Direction;
                else
                    e.Direction = (short)(Direction * -1);
                Vector2 position = new Vector2();
                if (SpawnOnDeathX >= 0)
                    position.X = SpawnOnDeathX + SpawnOnDeathOffsetX * e.Direction;
                else
                    position.X = (int)ConvertUnits.ToDisplayUnits(body.Position.X) + SpawnOnDeathOffsetX * e.Direction;
                if (SpawnOnDeathY >= 0)
                    position.Y = SpawnOnDeathY + SpawnOnDeathOffsetY;
                else
                    position.Y = (int)ConvertUnits.ToDisplayUnits(body.Position.Y) + SpawnOnDeathOffsetY;
                e.Initialize(world, position, lastGameTime, false);

                EnemyHandler.OnScreenEnemiesToAdd.Add(e.ID, e);
            }
        }
        /// <summary>
        /// Starts the death path without damage; isDying makes any later call a no-op. Unlike
        /// Damage, it shakes the screen before spawning and sets HitPoints to 0. OnDeath still runs
        /// before isDying is set.
        /// </summary>
        public void Kill()
        {
            if (!isDying)
            {
                if (ShakeScreenOnDeath) GameManager.ShakeScreen();
                SpawnDeathEnemy();
                OnDeath();
                GameManager.SleepTime = 0;
                HitPoints = 0;
                isDying = true;
                animationHelper.SetState("dead");
                if (!string.IsNullOrEmpty(DeathSound) && DeathSound.ToUpper() != "NONE") GameEngine.Sounds.SoundHandler.SoundEffects[DeathSound].Play(GameManager.SoundVolume, 0, 0);
            }
        }
        /// <summary>
        /// Disposes the physics body when one exists; no other state of the enemy changes.
        /// </summary>
        public void Destroy()
        {
            if (body != null)
            {
                body.Dispose();
            }
        }
        /// <summary>
        /// Makes a fresh enemy from a roster prototype. It copies configuration, assigns a new ID,
        /// restores HitPoints to MaxHitPoints, clones the animation helper and each mode, and
        /// copies the counter keys with zeroed values. world, body, Position, Direction and
        /// CurrentModeIndex are not copied, so a clone starts with Direction 1 and mode 0 until the
        /// caller sets what it needs and calls Initialize.
        /// </summary>
        public Enemy Clone()
        {
            Enemy e = new Enemy();
            e.TileName = TileName;
            e.DoesntRespawn = DoesntRespawn;
            e.DoesntDespawn = DoesntDespawn;
            e.DrawInFront = DrawInFront;
            e.scrapType = scrapType;

            e.ID = System.Guid.NewGuid();
            e.IsBoss = IsBoss;
            e.IsCheckpoint = IsCheckpoint;
            e.Name = Name;
            e.HasGravity = HasGravity;
            e.ActAsCollisionTile = ActAsCollisionTile;
            e.CanMoveRad = CanMoveRad;
            e.SpriteSheet = SpriteSheet;
            e.DamageSpriteSheet = DamageSpriteSheet;
            e.OverrideWidth = OverrideWidth;
            e.OverrideHeight = OverrideHeight;
            e.animationHelper = animationHelper.Clone();
            e.DrainDamage = DrainDamage;
            e.DrainDamageInterval = DrainDamageInterval;
            e.DestroyOnCollion = DestroyOnCollion;
            e.DieOnCollisionWithRad = DieOnCollisionWithRad;
            e.OffsetX = OffsetX;
            e.OffsetY = OffsetY;
            e.Height = Height;
            e.Width = Width;
            e.Mass = Mass;
            e.ShakeScreenOnDeath = ShakeScreenOnDeath;
            e.TouchDamageTop = TouchDamageTop;
            e.TouchDamageBottom = TouchDamageBottom;
            e.TouchDamageFront = TouchDamageFront;
            e.TouchDamageBack = TouchDamageBack;
            e.HitPoints = MaxHitPoints;
            e.MaxHitPoints = MaxHitPoints;
            e.modeTime = 0;
            // Copying the dictionary keeps every counter key the modes depend on; the loop below
            // zeroes the values.
            e.Counters = new Dictionary<string, int>(Counters);
            e.SpawnOnDeath = SpawnOnDeath;
            e.SpawnOnDeathDirection = SpawnOnDeathDirection;
            e.SpawnOnDeathOffsetX = SpawnOnDeathOffsetX;
            e.SpawnOnDeathOffsetY = SpawnOnDeathOffsetY;            
            e.SpawnOnDeathX = SpawnOnDeathX;
            e.SpawnOnDeathY = SpawnOnDeathY;
            foreach (string key in e.Counters.Keys.ToList())
            {
                e.Counters[key] = 0;
            }
            e.IsAlive = true;
            e.isDying = false;
            e.DamagePoints = DamagePoints;
            e.DamageSound = DamageSound;
            e.DamageEffect = DamageEffect;
            e.DeathSound = DeathSound;
            e.BodyFriction = BodyFriction;
            e.WheelFriction = WheelFriction;
            e.MotorTorque = MotorTorque;
            e.Modes = new List<EnemyMode>();
            foreach (EnemyMode em in Modes)
            {
                e.Modes.Add(em.Clone());
            }

            // On Valdez, cloning an OIL MONSTER checks the on-screen enemies. With at least 6
            // enemies on screen and at least 7 of them named OIL MONSTER, the progress flag is
            // set. The new clone is not on screen yet, so it is not counted.
            if (!string.IsNullOrEmpty(MapHandler.MapName) && MapHandler.MapName.ToUpper() == "VALDEZ")
            {
                if (!string.IsNullOrEmpty(e.Name) && e.Name.ToUpper() == "OIL MONSTER")
                {
                    if (EnemyHandler.OnScreenEnemies.Count >= 6)
                    {
                        int OilMonstereCount = 0;

                        foreach (KeyValuePair<Guid, Enemy> pair in EnemyHandler.OnScreenEnemies)
                        {
                            if (!string.IsNullOrEmpty(pair.Value.Name) && pair.Value.Name.ToUpper() == "OIL MONSTER")
                            {
                                OilMonstereCount += 1;
                            }
                        }

                        if (OilMonstereCount >= 7)
                        {
                            GameManager.PlayerHas7OilMonstersOnscreen = true;
                        }
                    }
                }
            }

            return e;
        }
        /// <summary>
        /// Applies blast damage through Damage unless the current mode is one of the four listed
        /// invulnerable kinds, then adds a fast explosion at the body center. The explosion uses
        /// dir as given, whereas Damage's own effects use −dir.
        /// </summary>
        public void DamageFromDetonation(int dir, short p, int X, int Y, bool isRicochet, bool isBomb)
        {
            if (Modes[CurrentModeIndex].Vulnerability != EnemyVulnerability.invulnerableignoreeverything && 
                Modes[CurrentModeIndex].Vulnerability != EnemyVulnerability.invulnerablenocollision &&
                Modes[CurrentModeIndex].Vulnerability != EnemyVulnerability.invulnerablewithricochet &&
                Modes[CurrentModeIndex].Vulnerability != EnemyVulnerability.invulnerablewithricochetfront
                )
            {
                Damage(dir, p, X, Y, isRicochet, isBomb);
                GameEngine.SpecialEffects.FastExplosion fe = new GameEngine.SpecialEffects.FastExplosion();
                fe.Initialize(Guid.NewGuid().ToString(), (int)ConvertUnits.ToDisplayUnits(body.Position.X), (int)ConvertUnits.ToDisplayUnits(body.Position.Y), dir);
                GameEngine.SpecialEffects.SpecialEffectHandler.OnScreenSpecialEffects.Add(fe.ID, fe);
            }
        }
    }
}
