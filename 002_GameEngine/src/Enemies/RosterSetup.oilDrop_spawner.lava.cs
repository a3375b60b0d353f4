/*
 * Builds two enemy templates from fixed values: an oil-drip spawner with four modes and a lava
 * enemy with one mode. Each Get method creates a new Enemy, loads its sprite sheet and animation
 * data from a single XML file, and sets the enemy-wide fields. It then adds four general counters
 * and builds each EnemyMode in turn, adding a counter named after the mode and appending the mode
 * to Modes. The spawner's modes refer to each other by ID strings, which link idle to dripStart,
 * dripStart to dripSpawn, dripSpawn to dripAfterSpawn, and dripAfterSpawn back to idle; the lava
 * mode names no other mode. Numbers are written as string literals and parsed, so a malformed
 * literal throws while the enemy is being built rather than later.
 */
namespace GameEngine.Enemies
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    using System.Collections.Generic;

    using GameEngine.Enemies.Scrap; 

    public static partial class RosterSetup
    {
        /// <summary>
        /// Creates a new Enemy on every call and fills it in field by field. The GraphicsDevice is
        /// used only to load the sprite sheet. The result holds the four modes in the order mode_0
        /// to mode_3.
        /// </summary>
        public static Enemy GetoilDrop_spawner(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();

            // This line and the next both read the same XML path. If the asset moves, change both
            // together, because the sprite sheet and the animation helper are each built from that
            // file separately.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\oilDropSpawner.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\oilDropSpawner.xml", string.Empty);

            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;

            enemy.OffsetX = 0;
            enemy.OffsetY = 0;

            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;

            // short.Parse throws on any text that is not an integer in the short range, -32768 to
            // 32767. A value such as "40000" would therefore fail at build time.
            enemy.MaxHitPoints = short.Parse("1");

            enemy.ShakeScreenOnDeath = false;

            // Convert.ToInt16 gives the same short result as short.Parse for this literal. Unlike
            // short.Parse, it returns 0 for a null string instead of throwing.
            enemy.DamagePoints = System.Convert.ToInt16("0");

            // No side of the spawner is set to deal touch damage. The lava enemy below sets all
            // four sides to true.
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = false;
            enemy.TouchDamageFront = false;
            enemy.TouchDamageBack = false;


            // Enum.Parse with ignoreCase set to true accepts "None" in any casing. A name that
            // ScrapType does not define throws ArgumentException while the enemy is being built.
            enemy.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "None", true);

            // The spawner pairs DrainDamage 0 with an interval of 1000, whereas the lava enemy
            // uses 1 with 75.
            enemy.DrainDamage = 0;

            enemy.DrainDamageInterval = 1000;

            enemy.CanMoveRad = false;

            enemy.IsBoss = false;

            enemy.Name = "";

            // Gravity is off at the enemy level and is also off in each of the four modes below.
            enemy.HasGravity = false;

            enemy.Mass = 12f;

            enemy.DamageEffect = "None";
            // Sentinel casing differs between fields, with "None" for DamageEffect and "none" for
            // SpawnOnDeath. When editing, match the casing that each field already uses.
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";

            // Spawn on death
            enemy.SpawnOnDeath = "none";
            // SpawnOnDeath is "none", so these direction, position and offset values are set
            // without a spawn target to go with them.
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // MODES 
            enemy.Modes = new List<EnemyMode>();

    
            #region General counters

            // Counters is not created in this method. The four general counters, each starting at
            // 0, are added to the collection the new Enemy already holds. The lava enemy adds the
            // same four names.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

      #endregion


            #region MODE idle

            // mode_0 has the ID "idle" and is the first mode appended to Modes.
            EnemyMode mode_0 = new EnemyMode();

            mode_0.ActAsCollisionTile = false;

            // After 4500 in idle, the target is the mode whose ID is "dripStart" (mode_1). The
            // string must match that ID exactly, including the capital S.
            mode_0.AfterXMilliseconds = "dripStart"; // none, mode id
            mode_0.AfterXMillisecondsValue = 4500; 
            mode_0.AlwaysFaceLeft = false;
            mode_0.AlwaysFaceRad = false;
            mode_0.AnimationName = "idle";

            mode_0.HasGravity = false;

            // The other modes refer to this ID by string; mode_3.OnAnimationEnded names "idle".
            // Renaming the mode means updating every reference to it.
            mode_0.ID = "idle";

            // This mode ignores world collisions, has gravity off and has every speed set to zero,
            // so nothing here sets it moving.
            mode_0.IgnoreWorldCollisions = true;

            mode_0.JumpForce = float.Parse("0");
            mode_0.JumpInterval = int.Parse("0");
            mode_0.JumpTime = int.Parse("0");

            mode_0.LoopAnimation = true;

            mode_0.MoveToDoneMode = "none";
            mode_0.MoveToMilliseconds = 1000;
            mode_0.MoveToX = -1;
            mode_0.MoveToY = -1;

            mode_0.OnAnimationEnded = "none";
            mode_0.OnCollisionBottom = "none";
            mode_0.OnCollisionLeft = "none";
            mode_0.OnCollisionRight = "none";
            mode_0.OnCollisionTop = "none";
            mode_0.OnCondition = "none";
            mode_0.OnConditionCounter = "none";
            // The operator is "greater than", but OnCondition and OnConditionCounter are both
            // "none", so no counter or target mode goes with it.
            mode_0.OnConditionOperator = "greater than";
            mode_0.OnConditionValue = short.Parse("0");
            mode_0.OnDamaged = "none";
            mode_0.OnHitByRad = "";
            mode_0.OnHitPointPercent = "none";
            mode_0.OnHitPointPercentValue = System.Convert.ToInt16("0"); 
            mode_0.OnHitRad = "none";
             
            mode_0.OnXPixelsAwayRad = "none";
            mode_0.OnXPixelsAwayRadBack = true;
            mode_0.OnXPixelsAwayRadFront = true;
            mode_0.OnXPixelsAwayRadValue = 0;
            
            mode_0.OnXPixelsFromRad = "none";
            mode_0.OnXPixelsFromRadBack = true;
            mode_0.OnXPixelsFromRadFront = true;
            mode_0.OnXPixelsFromRadValue = 0;
            
            mode_0.OnYPixelsAwayRad = "none";
            mode_0.OnYPixelsAwayRadAbove = true;
            mode_0.OnYPixelsAwayRadBelow = true;
            mode_0.OnYPixelsAwayRadValue = 0;
            
            mode_0.OnYPixelsFromRad = "none";
            mode_0.OnYPixelsFromRadAbove = true;
            mode_0.OnYPixelsFromRadBelow = true;
            mode_0.OnYPixelsFromRadValue = 0;
            
            // SpawnAfterXMilliseconds is "none", so the 2500 value below has no spawn target
            // paired with it.
            mode_0.SpawnAfterXMilliseconds = "none";
            mode_0.SpawnAfterXMillisecondsDirection = "same";

            mode_0.SpawnAfterXMillisecondsOffsetX = 0;
            mode_0.SpawnAfterXMillisecondsOffsetY = 0;

            mode_0.SpawnAfterXMillisecondsSound = "None";
            mode_0.SpawnAfterXMillisecondsValue = 2500;

            mode_0.SpawnAfterXMillisecondsX = -1;
            mode_0.SpawnAfterXMillisecondsY = -1;

            mode_0.TurnAwayFromRad = false;
            // Each mode in this file parses the same vulnerability name, case-insensitively. An
            // unknown name throws ArgumentException, just as the ScrapType parse does.
            mode_0.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode_0.XFollowRad = false;

            mode_0.XReverseAtEdge = false;
            mode_0.XReverseAtScreenEdge = false;
            mode_0.XReverseOnCollision = false;
            mode_0.XReverseOnDamage = false;
            mode_0.XReverseOnHitRad = false;

            // All sine, speed and maximum-speed values are zero on both axes, here and in every
            // other mode in the file.
            mode_0.XSinPeriod = float.Parse("0");
            mode_0.XSinRadius = float.Parse("0");
            mode_0.XSpeed = float.Parse("0");
            mode_0.XSpeedMax = float.Parse("0");

            mode_0.YFollowRad = false;

            mode_0.YReverseAtEdge = false;
            mode_0.YReverseAtScreenEdge = false;
            mode_0.YReverseOnCollision = false;
            mode_0.YReverseOnDamage = false;
            mode_0.YReverseOnHitRad = false;

            mode_0.YSinPeriod = 0;
            mode_0.YSinRadius = 0;
            mode_0.YSpeed = 0;
            mode_0.YSpeedMax = 0;

            mode_0.AlwaysFaceRight = false;
            mode_0.IsLightSource = false;

            #region Mode counters

            // Each mode counter name is "mode", then the mode ID in lowercase, then "count". For
            // example, "idle" gives "modeidlecount". A new mode should follow the same pattern.
            enemy.Counters.Add("modeidlecount", 0);

            #endregion

            // Modes is filled in the order these Add calls run, so idle sits at index 0.
            enemy.Modes.Add(mode_0);
#endregion


            #region MODE dripStart

            // mode_1, with the ID "dripStart", is the mode that idle's timer names.
            EnemyMode mode_1 = new EnemyMode();

            mode_1.ActAsCollisionTile = false;

            // No timer target is set here; this mode names its next mode through OnAnimationEnded
            // below.
            mode_1.AfterXMilliseconds = "none"; // none, mode id
            mode_1.AfterXMillisecondsValue = System.Convert.ToInt32("0"); 
            mode_1.AlwaysFaceLeft = false;
            mode_1.AlwaysFaceRad = false;
            mode_1.AnimationName = "dripStart";

            mode_1.HasGravity = false;

            mode_1.ID = "dripStart";

            mode_1.IgnoreWorldCollisions = true;

            mode_1.JumpForce = float.Parse("0");
            mode_1.JumpInterval = int.Parse("0");
            mode_1.JumpTime = int.Parse("0");

            // LoopAnimation is false together with OnAnimationEnded "dripSpawn". The animation
            // plays once, and its end names the next mode.
            mode_1.LoopAnimation = false;

            mode_1.MoveToDoneMode = "none";
            mode_1.MoveToMilliseconds = 1000;
            mode_1.MoveToX = -1;
            mode_1.MoveToY = -1;

            // This must match mode_2's ID "dripSpawn" exactly.
            mode_1.OnAnimationEnded = "dripSpawn";
            mode_1.OnCollisionBottom = "none";
            mode_1.OnCollisionLeft = "none";
            mode_1.OnCollisionRight = "none";
            mode_1.OnCollisionTop = "none";
            mode_1.OnCondition = "none";
            mode_1.OnConditionCounter = "none";
            // The operator here is "none", whereas idle uses "greater than". In both modes
            // OnCondition is "none".
            mode_1.OnConditionOperator = "none";
            mode_1.OnConditionValue = short.Parse("0");
            mode_1.OnDamaged = "none";
            mode_1.OnHitByRad = "";

            mode_1.OnHitPointPercent = "none";
            mode_1.OnHitPointPercentValue = System.Convert.ToInt16("0");
            
            mode_1.OnHitRad = "none";
             
            mode_1.OnXPixelsAwayRad = "none";
            mode_1.OnXPixelsAwayRadBack = true;
            mode_1.OnXPixelsAwayRadFront = true;
            mode_1.OnXPixelsAwayRadValue = 0;
            
            mode_1.OnXPixelsFromRad = "none";
            mode_1.OnXPixelsFromRadBack = true;
            mode_1.OnXPixelsFromRadFront = true;
            mode_1.OnXPixelsFromRadValue = 0;
            
            mode_1.OnYPixelsAwayRad = "none";
            mode_1.OnYPixelsAwayRadAbove = true;
            mode_1.OnYPixelsAwayRadBelow = true;
            mode_1.OnYPixelsAwayRadValue = 0;
            
            mode_1.OnYPixelsFromRad = "none";
            mode_1.OnYPixelsFromRadAbove = true;
            mode_1.OnYPixelsFromRadBelow = true;
            mode_1.OnYPixelsFromRadValue = 0;
            
            mode_1.SpawnAfterXMilliseconds = "none";
            mode_1.SpawnAfterXMillisecondsDirection = "same";

            mode_1.SpawnAfterXMillisecondsOffsetX = 0;
            mode_1.SpawnAfterXMillisecondsOffsetY = 0;

            mode_1.SpawnAfterXMillisecondsSound = "None";
            mode_1.SpawnAfterXMillisecondsValue = 0;

            mode_1.SpawnAfterXMillisecondsX = -1;
            mode_1.SpawnAfterXMillisecondsY = -1;

            mode_1.TurnAwayFromRad = false;
            mode_1.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode_1.XFollowRad = false;

            mode_1.XReverseAtEdge = false;
            mode_1.XReverseAtScreenEdge = false;
            mode_1.XReverseOnCollision = false;
            mode_1.XReverseOnDamage = false;
            mode_1.XReverseOnHitRad = false;

            mode_1.XSinPeriod = float.Parse("0");
            mode_1.XSinRadius = float.Parse("0");
            mode_1.XSpeed = float.Parse("0");
            mode_1.XSpeedMax = float.Parse("0");

            mode_1.YFollowRad = false;

            mode_1.YReverseAtEdge = false;
            mode_1.YReverseAtScreenEdge = false;
            mode_1.YReverseOnCollision = false;
            mode_1.YReverseOnDamage = false;
            mode_1.YReverseOnHitRad = false;

            mode_1.YSinPeriod = 0;
            mode_1.YSinRadius = 0;
            mode_1.YSpeed = 0;
            mode_1.YSpeedMax = 0;

            mode_1.AlwaysFaceRight = false;
            mode_1.IsLightSource = false;

            #region Mode counters

            // Lowercasing "dripStart" gives "modedripstartcount", following the same naming
            // pattern as idle.
            enemy.Counters.Add("modedripstartcount", 0);

            #endregion

            enemy.Modes.Add(mode_1);
#endregion


            #region MODE dripSpawn

            // mode_2, "dripSpawn", is the only mode in the file with a spawn target.
            EnemyMode mode_2 = new EnemyMode();

            mode_2.ActAsCollisionTile = false;

            // After 50 in this mode, the target is "dripAfterSpawn", which is mode_3's ID.
            mode_2.AfterXMilliseconds = "dripAfterSpawn"; // none, mode id
            mode_2.AfterXMillisecondsValue = 50; 
            mode_2.AlwaysFaceLeft = false;
            mode_2.AlwaysFaceRad = false;
            mode_2.AnimationName = "dripSpawn";

            mode_2.HasGravity = false;

            mode_2.ID = "dripSpawn";

            mode_2.IgnoreWorldCollisions = true;

            mode_2.JumpForce = float.Parse("0");
            mode_2.JumpInterval = int.Parse("0");
            mode_2.JumpTime = int.Parse("0");

            // This animation loops, so this mode names its next mode through the 50 timer above
            // rather than through OnAnimationEnded, which stays "none".
            mode_2.LoopAnimation = true;

            mode_2.MoveToDoneMode = "none";
            mode_2.MoveToMilliseconds = 1000;
            mode_2.MoveToX = -1;
            mode_2.MoveToY = -1;

            mode_2.OnAnimationEnded = "none";
            mode_2.OnCollisionBottom = "none";
            mode_2.OnCollisionLeft = "none";
            mode_2.OnCollisionRight = "none";
            mode_2.OnCollisionTop = "none";
            mode_2.OnCondition = "none";
            mode_2.OnConditionCounter = "none";
            mode_2.OnConditionOperator = "none";
            mode_2.OnConditionValue = short.Parse("0");
            mode_2.OnDamaged = "none";
            mode_2.OnHitByRad = "";

            mode_2.OnHitPointPercent = "none";
            mode_2.OnHitPointPercentValue = System.Convert.ToInt16("0");
            
            mode_2.OnHitRad = "none";
             
            mode_2.OnXPixelsAwayRad = "none";
            mode_2.OnXPixelsAwayRadBack = true;
            mode_2.OnXPixelsAwayRadFront = true;
            mode_2.OnXPixelsAwayRadValue = 0;
            
            mode_2.OnXPixelsFromRad = "none";
            mode_2.OnXPixelsFromRadBack = true;
            mode_2.OnXPixelsFromRadFront = true;
            mode_2.OnXPixelsFromRadValue = 0;
            
            mode_2.OnYPixelsAwayRad = "none";
            mode_2.OnYPixelsAwayRadAbove = true;
            mode_2.OnYPixelsAwayRadBelow = true;
            mode_2.OnYPixelsAwayRadValue = 0;
            
            mode_2.OnYPixelsFromRad = "none";
            mode_2.OnYPixelsFromRadAbove = true;
            mode_2.OnYPixelsFromRadBelow = true;
            mode_2.OnYPixelsFromRadValue = 0;
           
            // The spawn target string is stored exactly as written; this method does not parse or
            // check it.
            mode_2.SpawnAfterXMilliseconds = "enemies:1031";

            mode_2.SpawnAfterXMillisecondsDirection = "same";

            mode_2.SpawnAfterXMillisecondsOffsetX = 0;
            // Only the Y offset is non-zero, at 80. SpawnAfterXMillisecondsX and Y below stay at
            // -1, as they do in every other mode.
            mode_2.SpawnAfterXMillisecondsOffsetY = 80;

            // The sound is given by a key string. The other modes use "None" or "none" here.
            mode_2.SpawnAfterXMillisecondsSound = "oilsplatv2";
            // The spawn delay of 35 is shorter than the 50 after which the mode switches to
            // dripAfterSpawn. If both count from the same start, raising this past 50 would place
            // the spawn after the switch.
            mode_2.SpawnAfterXMillisecondsValue = 35;

            mode_2.SpawnAfterXMillisecondsX = -1;
            mode_2.SpawnAfterXMillisecondsY = -1;

            mode_2.TurnAwayFromRad = false;
            mode_2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode_2.XFollowRad = false;

            mode_2.XReverseAtEdge = false;
            mode_2.XReverseAtScreenEdge = false;
            mode_2.XReverseOnCollision = false;
            mode_2.XReverseOnDamage = false;
            mode_2.XReverseOnHitRad = false;

            mode_2.XSinPeriod = float.Parse("0");
            mode_2.XSinRadius = float.Parse("0");
            mode_2.XSpeed = float.Parse("0");
            mode_2.XSpeedMax = float.Parse("0");

            mode_2.YFollowRad = false;

            mode_2.YReverseAtEdge = false;
            mode_2.YReverseAtScreenEdge = false;
            mode_2.YReverseOnCollision = false;
            mode_2.YReverseOnDamage = false;
            mode_2.YReverseOnHitRad = false;

            mode_2.YSinPeriod = 0;
            mode_2.YSinRadius = 0;
            mode_2.YSpeed = 0;
            mode_2.YSpeedMax = 0;

            mode_2.AlwaysFaceRight = false;
            mode_2.IsLightSource = false;

            #region Mode counters

            // Lowercasing "dripSpawn" gives "modedripspawncount".
            enemy.Counters.Add("modedripspawncount", 0);

            #endregion

            enemy.Modes.Add(mode_2);
#endregion


            #region MODE dripAfterSpawn

            // mode_3, "dripAfterSpawn", is the mode that dripSpawn's timer names.
            EnemyMode mode_3 = new EnemyMode();

            mode_3.ActAsCollisionTile = false;

            // The target is "none", so the 6000 value is set without a mode to switch to.
            mode_3.AfterXMilliseconds = "none"; // none, mode id
            mode_3.AfterXMillisecondsValue = System.Convert.ToInt32("6000"); 
            mode_3.AlwaysFaceLeft = false;
            mode_3.AlwaysFaceRad = false;
            // AnimationName and ID are separate strings, and here they differ: "dropAfterSpawn"
            // versus "dripAfterSpawn". Renaming the mode's ID therefore does not rename the
            // animation it plays.
            mode_3.AnimationName = "dropAfterSpawn";

            mode_3.HasGravity = false;

            mode_3.ID = "dripAfterSpawn";

            mode_3.IgnoreWorldCollisions = true;

            mode_3.JumpForce = float.Parse("0");
            mode_3.JumpInterval = int.Parse("0");
            mode_3.JumpTime = int.Parse("0");

            mode_3.LoopAnimation = true;

            mode_3.MoveToDoneMode = "none";
            mode_3.MoveToMilliseconds = 1000;
            mode_3.MoveToX = -1;
            mode_3.MoveToY = -1;

            // Naming "idle" links this mode back to mode_0, which completes the cycle of four
            // modes.
            mode_3.OnAnimationEnded = "idle";
            mode_3.OnCollisionBottom = "none";
            mode_3.OnCollisionLeft = "none";
            mode_3.OnCollisionRight = "none";
            mode_3.OnCollisionTop = "none";
            mode_3.OnCondition = "none";
            mode_3.OnConditionCounter = "none";
            mode_3.OnConditionOperator = "none";
            mode_3.OnConditionValue = short.Parse("0");
            mode_3.OnDamaged = "none";
            mode_3.OnHitByRad = "";

            mode_3.OnHitPointPercent = "none";
            mode_3.OnHitPointPercentValue = System.Convert.ToInt16("0");
            
            mode_3.OnHitRad = "none";
             
            mode_3.OnXPixelsAwayRad = "none";
            mode_3.OnXPixelsAwayRadBack = true;
            mode_3.OnXPixelsAwayRadFront = true;
            mode_3.OnXPixelsAwayRadValue = 0;
            
            mode_3.OnXPixelsFromRad = "none";
            mode_3.OnXPixelsFromRadBack = true;
            mode_3.OnXPixelsFromRadFront = true;
            mode_3.OnXPixelsFromRadValue = 0;
            
            mode_3.OnYPixelsAwayRad = "none";
            mode_3.OnYPixelsAwayRadAbove = true;
            mode_3.OnYPixelsAwayRadBelow = true;
            mode_3.OnYPixelsAwayRadValue = 0;
            
            mode_3.OnYPixelsFromRad = "none";
            mode_3.OnYPixelsFromRadAbove = true;
            mode_3.OnYPixelsFromRadBelow = true;
            mode_3.OnYPixelsFromRadValue = 0;
            
            mode_3.SpawnAfterXMilliseconds = "none";
            // Direction is "none" here, while the other modes use "same". The spawn target and the
            // sound are also "none".
            mode_3.SpawnAfterXMillisecondsDirection = "none";

            mode_3.SpawnAfterXMillisecondsOffsetX = 0;
            mode_3.SpawnAfterXMillisecondsOffsetY = System.Convert.ToInt16("0");

            mode_3.SpawnAfterXMillisecondsSound = "none";
            mode_3.SpawnAfterXMillisecondsValue = 2500;

            mode_3.SpawnAfterXMillisecondsX = -1;
            mode_3.SpawnAfterXMillisecondsY = -1;

            mode_3.TurnAwayFromRad = false;
            mode_3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode_3.XFollowRad = false;

            mode_3.XReverseAtEdge = false;
            mode_3.XReverseAtScreenEdge = false;
            mode_3.XReverseOnCollision = false;
            mode_3.XReverseOnDamage = false;
            mode_3.XReverseOnHitRad = false;

            mode_3.XSinPeriod = float.Parse("0");
            mode_3.XSinRadius = float.Parse("0");
            mode_3.XSpeed = float.Parse("0");
            mode_3.XSpeedMax = float.Parse("0");

            mode_3.YFollowRad = false;

            mode_3.YReverseAtEdge = false;
            mode_3.YReverseAtScreenEdge = false;
            mode_3.YReverseOnCollision = false;
            mode_3.YReverseOnDamage = false;
            mode_3.YReverseOnHitRad = false;

            mode_3.YSinPeriod = 0;
            mode_3.YSinRadius = 0;
            mode_3.YSpeed = 0;
            mode_3.YSpeedMax = 0;

            mode_3.AlwaysFaceRight = false;
            mode_3.IsLightSource = false;

            #region Mode counters

            // Lowercasing "dripAfterSpawn" gives "modedripafterspawncount".
            enemy.Counters.Add("modedripafterspawncount", 0);

            #endregion

            enemy.Modes.Add(mode_3);
#endregion


            // The spawner returns with four modes and eight counters: the four general counters
            // plus one per mode.
            return enemy; 
        }

        /// <summary>
        /// Builds the lava enemy the same way as the spawner, with a single mode. It sets touch
        /// damage on every side, a drain of 1 every 75, and the file's only light source.
        /// </summary>
        public static Enemy Getlava(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();

            // The lava enemy reads lava.xml for both its sprite sheet and its animation helper, so
            // keep the two paths equal.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\lava.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\lava.xml", string.Empty);

            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;

            enemy.OffsetX = 0;
            enemy.OffsetY = 0;

            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;

            enemy.MaxHitPoints = short.Parse("1");

            enemy.ShakeScreenOnDeath = false;

            enemy.DamagePoints = System.Convert.ToInt16("0");

            // All four sides deal touch damage here, in contrast to the spawner above, which sets
            // all four to false.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;


            enemy.scrapType = (ScrapType)System.Enum.Parse(typeof(ScrapType), "None", true);

            // One point of drain per 75 of interval. Over a span of 1000 that gives 13 full
            // intervals (13 × 75 = 975), which is 13 points.
            enemy.DrainDamage = 1;

            enemy.DrainDamageInterval = 75;

            enemy.CanMoveRad = false;

            enemy.IsBoss = false;

            enemy.Name = "";

            enemy.HasGravity = false;

            // Mass is 16f here, against 12f on the spawner.
            enemy.Mass = 16f;

            enemy.DamageEffect = "None";
            // Both sounds are "None", so the lava sets no damage or death sound key.
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";

            // Spawn on death
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // MODES 
            enemy.Modes = new List<EnemyMode>();

    
            #region General counters

            // These are the same four general counters that the spawner adds, each starting at 0.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

      #endregion


            #region MODE idle

            EnemyMode mode_0 = new EnemyMode();

            mode_0.ActAsCollisionTile = false;

            // idle is the lava's only mode and names no next mode, so the 1000 value has no target
            // paired with it.
            mode_0.AfterXMilliseconds = "none"; // none, mode id
            mode_0.AfterXMillisecondsValue = 1000; 
            mode_0.AlwaysFaceLeft = false;
            mode_0.AlwaysFaceRad = false;
            mode_0.AnimationName = "idle";

            mode_0.HasGravity = false;

            mode_0.ID = "idle";

            mode_0.IgnoreWorldCollisions = true;

            mode_0.JumpForce = float.Parse("0");
            mode_0.JumpInterval = int.Parse("0");
            mode_0.JumpTime = int.Parse("0");

            mode_0.LoopAnimation = true;

            mode_0.MoveToDoneMode = "none";
            mode_0.MoveToMilliseconds = 1000;
            mode_0.MoveToX = -1;
            mode_0.MoveToY = -1;

            // Every trigger target in this mode is "none", so it names no mode to switch to.
            mode_0.OnAnimationEnded = "none";
            mode_0.OnCollisionBottom = "none";
            mode_0.OnCollisionLeft = "none";
            mode_0.OnCollisionRight = "none";
            mode_0.OnCollisionTop = "none";
            mode_0.OnCondition = "none";
            mode_0.OnConditionCounter = "none";
            mode_0.OnConditionOperator = "greater than";
            mode_0.OnConditionValue = short.Parse("0");
            mode_0.OnDamaged = "none";
            mode_0.OnHitByRad = "";
            mode_0.OnHitPointPercent = "none";
            mode_0.OnHitPointPercentValue = System.Convert.ToInt16("0"); 
            mode_0.OnHitRad = "none";
             
            mode_0.OnXPixelsAwayRad = "none";
            mode_0.OnXPixelsAwayRadBack = true;
            mode_0.OnXPixelsAwayRadFront = true;
            mode_0.OnXPixelsAwayRadValue = 0;
            
            mode_0.OnXPixelsFromRad = "none";
            mode_0.OnXPixelsFromRadBack = true;
            mode_0.OnXPixelsFromRadFront = true;
            mode_0.OnXPixelsFromRadValue = 0;
            
            mode_0.OnYPixelsAwayRad = "none";
            mode_0.OnYPixelsAwayRadAbove = true;
            mode_0.OnYPixelsAwayRadBelow = true;
            mode_0.OnYPixelsAwayRadValue = 0;
            
            mode_0.OnYPixelsFromRad = "none";
            mode_0.OnYPixelsFromRadAbove = true;
            mode_0.OnYPixelsFromRadBelow = true;
            mode_0.OnYPixelsFromRadValue = 0;
            
            mode_0.SpawnAfterXMilliseconds = "none";
            mode_0.SpawnAfterXMillisecondsDirection = "same";

            mode_0.SpawnAfterXMillisecondsOffsetX = 0;
            mode_0.SpawnAfterXMillisecondsOffsetY = 0;

            mode_0.SpawnAfterXMillisecondsSound = "None";
            mode_0.SpawnAfterXMillisecondsValue = 1000;

            mode_0.SpawnAfterXMillisecondsX = -1;
            mode_0.SpawnAfterXMillisecondsY = -1;

            mode_0.TurnAwayFromRad = false;
            // The lava uses the same vulnerability name as the spawner's modes.
            mode_0.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode_0.XFollowRad = false;

            mode_0.XReverseAtEdge = false;
            mode_0.XReverseAtScreenEdge = false;
            mode_0.XReverseOnCollision = false;
            mode_0.XReverseOnDamage = false;
            mode_0.XReverseOnHitRad = false;

            mode_0.XSinPeriod = float.Parse("0");
            mode_0.XSinRadius = float.Parse("0");
            mode_0.XSpeed = float.Parse("0");
            mode_0.XSpeedMax = float.Parse("0");

            mode_0.YFollowRad = false;

            mode_0.YReverseAtEdge = false;
            mode_0.YReverseAtScreenEdge = false;
            mode_0.YReverseOnCollision = false;
            mode_0.YReverseOnDamage = false;
            mode_0.YReverseOnHitRad = false;

            mode_0.YSinPeriod = 0;
            mode_0.YSinRadius = 0;
            mode_0.YSpeed = 0;
            mode_0.YSpeedMax = 0;

            mode_0.AlwaysFaceRight = false;
            // This is the only mode in the file with IsLightSource set to true.
            mode_0.IsLightSource = true;

            #region Mode counters

            // The mode counter follows the same naming pattern as the spawner's idle counter.
            enemy.Counters.Add("modeidlecount", 0);

            #endregion

            enemy.Modes.Add(mode_0);
#endregion


            // The lava enemy returns with one mode and five counters: the four general counters
            // plus "modeidlecount".
            return enemy; 
        }
    }
}
