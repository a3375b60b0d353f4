/*
 * Builds enemy definitions in code: each factory method creates a new Enemy, loads its sprite
 * sheet and animation data from one XML path, and sets body size, hit points, touch damage, sounds
 * and death-spawn settings. It then adds a shared set of counters and fills a list of EnemyMode
 * objects, one counter per mode. Modes refer to each other only through ID strings. In the second
 * method, the timer fields chain aim to shoot to putGunAway and back to idle, and idle's
 * side-collision fields name hop. The two methods share no state, and the graphics device is used
 * only for loading sprites.
 */
#region --- USING STATEMENTS ---
using System;
using System.Collections.Generic;

#endregion

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new, single-mode Enemy on every call, so callers never share one instance.
        /// Everything is fixed in code except the graphics device, which is passed through to the
        /// sprite sheet loader.
        /// </summary>
        public static Enemy Getnyc_trash(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy myEnemy = new Enemy();
            // The sprite sheet and the animation helper both read the same trash.xml path, so a
            // rename must change both lines together or sprites and animations will come from
            // different files.
            myEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\trash.xml");
            myEnemy.animationHelper = new AnimationHelper("animations\\trash.xml",string.Empty);
            // Width and height are overridden to 80 by 80, and the vertical offset below is -80,
            // the negative of that height. The second method instead uses -1 for both overrides
            // and 0 for both offsets.
            myEnemy.OverrideWidth = 80;
            myEnemy.OverrideHeight = 80;
            myEnemy.OffsetX = 0;
            myEnemy.OffsetY = -80;
            myEnemy.DestroyOnCollion = false;
            myEnemy.DieOnCollisionWithRad = false;
            // Five hit points, and one damage point dealt on touch.
            myEnemy.MaxHitPoints = 5;
            myEnemy.ShakeScreenOnDeath = false;
            myEnemy.DamagePoints = 1;
            // Of the four touch-damage flags, only TouchDamageBottom is true, so contact damage is
            // limited to that one side.
            myEnemy.TouchDamageTop = false;
            myEnemy.TouchDamageBottom = true;
            myEnemy.TouchDamageFront = false;
            myEnemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true matches the text against ScrapType member names
            // regardless of letter case. If no member matches, it throws ArgumentException while
            // the enemy is being built. The cast is needed because Parse returns object.
            myEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType),"SmallScrap", true);
            myEnemy.DrainDamage = 0;
            myEnemy.DrainDamageInterval = 1000;
            myEnemy.CanMoveRad = false;
            myEnemy.IsBoss = false;
            myEnemy.Name = "";
            // Gravity is set here on the enemy and again on each mode. Both are true in this
            // method, so the two levels agree.
            myEnemy.HasGravity = true;
            myEnemy.Mass = 16;
            myEnemy.DamageEffect = "ImpactDebrisLight";
            myEnemy.DamageSound = "damageAlternate";
            myEnemy.DeathSound = "None";
            
            // The death-spawn group is given the same values in both methods: "none", direction
            // "same", -1 for X and Y, and 0 offsets.
            myEnemy.SpawnOnDeath = "none";
            myEnemy.SpawnOnDeathDirection = "same";
            myEnemy.SpawnOnDeathX = -1;
            myEnemy.SpawnOnDeathY = -1;
            myEnemy.SpawnOnDeathOffsetX = 0;
            myEnemy.SpawnOnDeathOffsetY = 0;
            

            #region Mode Setups

            // Modes is replaced with a fresh list, but Counters is never assigned in this method.
            // The Add calls below therefore depend on Enemy creating Counters itself, or they
            // throw NullReferenceException.
            myEnemy.Modes = new List<EnemyMode>();
            // These four counter keys start at 0 and are the same set in both methods. Each key is
            // added once. The per-mode keys added later have distinct names, so no key is repeated
            // within one enemy.
            myEnemy.Counters.Add("jumpcount", 0);
            myEnemy.Counters.Add("hitradcount", 0);
            myEnemy.Counters.Add("hitbyradcount", 0);
            myEnemy.Counters.Add("spawnedenemycount", 0);
            #region Mode: idle

            // The only mode of this enemy. Its ID and AnimationName are both "idle", and every
            // field here that could name another mode holds "none" or is empty, since there is no
            // other mode to name.
            EnemyMode myEnemyModeidle = new EnemyMode();
            myEnemyModeidle.ActAsCollisionTile = false;
            myEnemyModeidle.AfterXMilliseconds = "none";
            // The value 1000 sits next to an AfterXMilliseconds of "none", so no mode is named for
            // it.
            myEnemyModeidle.AfterXMillisecondsValue = 1000;
            // Of the three facing flags, only AlwaysFaceLeft is true. AlwaysFaceRad is false here,
            // and AlwaysFaceRight, set at the end of the block, is also false.
            myEnemyModeidle.AlwaysFaceLeft = true;
            myEnemyModeidle.AlwaysFaceRad = false;
            myEnemyModeidle.AnimationName = "idle";
            myEnemyModeidle.HasGravity = true;
            myEnemyModeidle.ID = "idle";
            myEnemyModeidle.IgnoreWorldCollisions = false;
            myEnemyModeidle.JumpForce = 0;
            myEnemyModeidle.JumpInterval = 0;
            myEnemyModeidle.JumpTime = 0;
            myEnemyModeidle.LoopAnimation = true;
            myEnemyModeidle.MoveToDoneMode = "none";
            myEnemyModeidle.MoveToMilliseconds = 1000;
            myEnemyModeidle.MoveToX = -1;
            myEnemyModeidle.MoveToY = -1;
            myEnemyModeidle.OnAnimationEnded = "none";
            myEnemyModeidle.OnCollisionBottom = "none";
            myEnemyModeidle.OnCollisionLeft = "none";
            myEnemyModeidle.OnCollisionRight = "none";
            myEnemyModeidle.OnCollisionTop = "none";
            myEnemyModeidle.OnCondition = "none";
            myEnemyModeidle.OnConditionCounter = "none";
            // The operator text is "greater than" while OnCondition and OnConditionCounter are
            // "none" and the value is 0. The other enemy's non-idle modes use "none" for the
            // operator.
            myEnemyModeidle.OnConditionOperator = "greater than";
            myEnemyModeidle.OnConditionValue = 0;
            myEnemyModeidle.OnDamaged = "none";
            myEnemyModeidle.OnHitByRad = "";
            myEnemyModeidle.OnHitPointPercent = "none";
            myEnemyModeidle.OnHitPointPercentValue = 0;
            myEnemyModeidle.OnHitRad = "none";
            myEnemyModeidle.OnXPixelsAwayRad = "none";
            myEnemyModeidle.OnXPixelsAwayRadBack = true;
            myEnemyModeidle.OnXPixelsAwayRadFront = true;
            myEnemyModeidle.OnXPixelsAwayRadValue = 0;
            myEnemyModeidle.OnXPixelsFromRad = "none";
            myEnemyModeidle.OnXPixelsFromRadBack = true;
            myEnemyModeidle.OnXPixelsFromRadFront = true;
            myEnemyModeidle.OnXPixelsFromRadValue = 0;
            myEnemyModeidle.OnYPixelsAwayRad = "none";
            myEnemyModeidle.OnYPixelsAwayRadAbove = true;
            myEnemyModeidle.OnYPixelsAwayRadBelow = true;
            myEnemyModeidle.OnYPixelsAwayRadValue = 0;
            myEnemyModeidle.OnYPixelsFromRad = "none";
            myEnemyModeidle.OnYPixelsFromRadAbove = true;
            myEnemyModeidle.OnYPixelsFromRadBelow = true;
            myEnemyModeidle.OnYPixelsFromRadValue = 0;
            // The one active timer in this mode is the spawn timer: the text "enemies:1011" with a
            // value of 5500, direction "same", -1 for X and Y, and zero offsets. Its value is
            // separate from AfterXMillisecondsValue, so each can be tuned on its own.
            myEnemyModeidle.SpawnAfterXMilliseconds = "enemies:1011";
            myEnemyModeidle.SpawnAfterXMillisecondsDirection = "same";
            myEnemyModeidle.SpawnAfterXMillisecondsOffsetX = 0;
            myEnemyModeidle.SpawnAfterXMillisecondsOffsetY = 0;
            myEnemyModeidle.SpawnAfterXMillisecondsSound = "None";
            myEnemyModeidle.SpawnAfterXMillisecondsValue = 5500;
            myEnemyModeidle.SpawnAfterXMillisecondsX = -1;
            myEnemyModeidle.SpawnAfterXMillisecondsY = -1;
            myEnemyModeidle.TurnAwayFromRad = false;
            // Parsed with ignoreCase true, so the lowercase "vulnerable" matches the
            // EnemyVulnerability member whatever its casing. Unknown text throws
            // ArgumentException.
            myEnemyModeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            myEnemyModeidle.XFollowRad = false;
            myEnemyModeidle.XReverseAtEdge = false;
            myEnemyModeidle.XReverseAtScreenEdge = false;
            myEnemyModeidle.XReverseOnCollision = false;
            myEnemyModeidle.XReverseOnDamage = false;
            myEnemyModeidle.XReverseOnHitRad = false;
            myEnemyModeidle.XSinPeriod = 0;
            myEnemyModeidle.XSinRadius = 0;
            // Speeds, sine settings and jump values are all zero, and every reverse and follow
            // flag is false, so this mode sets no movement of its own.
            myEnemyModeidle.XSpeed = 0;
            myEnemyModeidle.XSpeedMax = 0;
            myEnemyModeidle.YFollowRad = false;
            myEnemyModeidle.YReverseAtEdge = false;
            myEnemyModeidle.YReverseAtScreenEdge = false;
            myEnemyModeidle.YReverseOnCollision = false;
            myEnemyModeidle.YReverseOnDamage = false;
            myEnemyModeidle.YReverseOnHitRad = false;
            myEnemyModeidle.YSinPeriod = 0;
            myEnemyModeidle.YSinRadius = 0;
            myEnemyModeidle.YSpeed = 0;
            myEnemyModeidle.YSpeedMax = 0;
            myEnemyModeidle.AlwaysFaceRight = false;
            myEnemyModeidle.IsLightSource = false;
            
            // The counter key is "mode", plus the mode ID in lowercase, plus "count". It is added
            // just before the mode joins the list, and each mode in this document follows the same
            // pattern.
            myEnemy.Counters.Add("modeidlecount", 0);
            myEnemy.Modes.Add(myEnemyModeidle);
            #endregion
            #endregion

            // The returned enemy holds one mode and five counters: the four shared keys plus
            // modeidlecount.
            return myEnemy;
        }

        /// <summary>
        /// Returns a new five-mode Enemy on every call. The modes are added in the order idle, aim,
        /// shoot, putGunAway, hop. They link to each other through ID strings in their timer,
        /// collision and distance fields, so renaming any ID means updating every string that names
        /// it.
        /// </summary>
        public static Enemy Getmir_spaceMishyen(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy myEnemy = new Enemy();
            // As in the first method, sprite sheet and animation helper share one path, here
            // spaceMishyen.xml, and must stay in step.
            myEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\spaceMishyen.xml");
            myEnemy.animationHelper = new AnimationHelper("animations\\spaceMishyen.xml",string.Empty);
            // Both size overrides are -1 and both offsets are 0, unlike the 80, 80 and -80 used
            // for the trash enemy.
            myEnemy.OverrideWidth = -1;
            myEnemy.OverrideHeight = -1;
            myEnemy.OffsetX = 0;
            myEnemy.OffsetY = 0;
            myEnemy.DestroyOnCollion = false;
            myEnemy.DieOnCollisionWithRad = false;
            // Seven hit points and five damage points. All four touch-damage flags are true,
            // against only the bottom flag in the first method.
            myEnemy.MaxHitPoints = 7;
            myEnemy.ShakeScreenOnDeath = false;
            myEnemy.DamagePoints = 5;
            myEnemy.TouchDamageTop = true;
            myEnemy.TouchDamageBottom = true;
            myEnemy.TouchDamageFront = true;
            myEnemy.TouchDamageBack = true;
            myEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType),"SmallScrap", true);
            myEnemy.DrainDamage = 0;
            myEnemy.DrainDamageInterval = 1000;
            myEnemy.CanMoveRad = false;
            myEnemy.IsBoss = false;
            myEnemy.Name = "";
            myEnemy.HasGravity = true;
            // Mass is 5, compared with 16 for the trash enemy. The damage effect and damage sound
            // names also differ between the two.
            myEnemy.Mass = 5;
            myEnemy.DamageEffect = "ImpactDebrisDark";
            myEnemy.DamageSound = "damage";
            myEnemy.DeathSound = "None";
            
            myEnemy.SpawnOnDeath = "none";
            myEnemy.SpawnOnDeathDirection = "same";
            myEnemy.SpawnOnDeathX = -1;
            myEnemy.SpawnOnDeathY = -1;
            myEnemy.SpawnOnDeathOffsetX = 0;
            myEnemy.SpawnOnDeathOffsetY = 0;
            

            #region Mode Setups

            // Same list replacement and shared counter keys as the first method. Again this relies
            // on Enemy having created Counters before these Add calls.
            myEnemy.Modes = new List<EnemyMode>();
            myEnemy.Counters.Add("jumpcount", 0);
            myEnemy.Counters.Add("hitradcount", 0);
            myEnemy.Counters.Add("hitbyradcount", 0);
            myEnemy.Counters.Add("spawnedenemycount", 0);
            #region Mode: idle

            // ID and AnimationName are set separately: this mode's ID is "idle" but it plays
            // "walk". Other modes return here by the ID "idle", so the animation can be renamed
            // without touching them.
            EnemyMode myEnemyModeidle = new EnemyMode();
            myEnemyModeidle.ActAsCollisionTile = false;
            myEnemyModeidle.AfterXMilliseconds = "none";
            // AfterXMilliseconds is "none", so the 10 beside it names no target mode.
            myEnemyModeidle.AfterXMillisecondsValue = 10;
            myEnemyModeidle.AlwaysFaceLeft = false;
            myEnemyModeidle.AlwaysFaceRad = false;
            myEnemyModeidle.AnimationName = "walk";
            myEnemyModeidle.HasGravity = true;
            myEnemyModeidle.ID = "idle";
            myEnemyModeidle.IgnoreWorldCollisions = false;
            myEnemyModeidle.JumpForce = 0;
            myEnemyModeidle.JumpInterval = 0;
            myEnemyModeidle.JumpTime = 0;
            myEnemyModeidle.LoopAnimation = true;
            myEnemyModeidle.MoveToDoneMode = "none";
            myEnemyModeidle.MoveToMilliseconds = 1000;
            myEnemyModeidle.MoveToX = -1;
            myEnemyModeidle.MoveToY = -1;
            myEnemyModeidle.OnAnimationEnded = "none";
            myEnemyModeidle.OnCollisionBottom = "none";
            // Both side-collision fields name "hop", the ID of the last mode added below. Hop's
            // own timer names "idle", so these two modes refer to each other.
            myEnemyModeidle.OnCollisionLeft = "hop";
            myEnemyModeidle.OnCollisionRight = "hop";
            myEnemyModeidle.OnCollisionTop = "none";
            myEnemyModeidle.OnCondition = "none";
            myEnemyModeidle.OnConditionCounter = "none";
            myEnemyModeidle.OnConditionOperator = "greater than";
            myEnemyModeidle.OnConditionValue = 1;
            myEnemyModeidle.OnDamaged = "none";
            myEnemyModeidle.OnHitByRad = "";
            myEnemyModeidle.OnHitPointPercent = "none";
            myEnemyModeidle.OnHitPointPercentValue = 0;
            myEnemyModeidle.OnHitRad = "none";
            myEnemyModeidle.OnXPixelsAwayRad = "none";
            myEnemyModeidle.OnXPixelsAwayRadBack = true;
            myEnemyModeidle.OnXPixelsAwayRadFront = true;
            myEnemyModeidle.OnXPixelsAwayRadValue = 0;
            myEnemyModeidle.OnXPixelsFromRad = "none";
            myEnemyModeidle.OnXPixelsFromRadBack = true;
            myEnemyModeidle.OnXPixelsFromRadFront = true;
            myEnemyModeidle.OnXPixelsFromRadValue = 0;
            myEnemyModeidle.OnYPixelsAwayRad = "none";
            // The Y-away check is "none", with Above false, Below true and a value of 100.
            myEnemyModeidle.OnYPixelsAwayRadAbove = false;
            myEnemyModeidle.OnYPixelsAwayRadBelow = true;
            myEnemyModeidle.OnYPixelsAwayRadValue = 100;
            // This is the only distance field in this mode that names another mode: "aim", with a
            // value of 80 and both Above and Below true. The string must match the aim mode's ID
            // exactly.
            myEnemyModeidle.OnYPixelsFromRad = "aim";
            myEnemyModeidle.OnYPixelsFromRadAbove = true;
            myEnemyModeidle.OnYPixelsFromRadBelow = true;
            myEnemyModeidle.OnYPixelsFromRadValue = 80;
            myEnemyModeidle.SpawnAfterXMilliseconds = "none";
            myEnemyModeidle.SpawnAfterXMillisecondsDirection = "same";
            myEnemyModeidle.SpawnAfterXMillisecondsOffsetX = 0;
            myEnemyModeidle.SpawnAfterXMillisecondsOffsetY = 0;
            myEnemyModeidle.SpawnAfterXMillisecondsSound = "None";
            myEnemyModeidle.SpawnAfterXMillisecondsValue = 1000;
            myEnemyModeidle.SpawnAfterXMillisecondsX = -1;
            myEnemyModeidle.SpawnAfterXMillisecondsY = -1;
            myEnemyModeidle.TurnAwayFromRad = false;
            myEnemyModeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            myEnemyModeidle.XFollowRad = false;
            myEnemyModeidle.XReverseAtEdge = false;
            myEnemyModeidle.XReverseAtScreenEdge = false;
            myEnemyModeidle.XReverseOnCollision = false;
            myEnemyModeidle.XReverseOnDamage = false;
            myEnemyModeidle.XReverseOnHitRad = false;
            myEnemyModeidle.XSinPeriod = 0;
            myEnemyModeidle.XSinRadius = 0;
            myEnemyModeidle.XSpeed = 500;
            // The f suffix makes 0.1 a float literal. The same 0.1f appears in the aim, shoot and
            // putGunAway modes, while hop uses 0.
            myEnemyModeidle.XSpeedMax = 0.1f;
            myEnemyModeidle.YFollowRad = false;
            myEnemyModeidle.YReverseAtEdge = false;
            myEnemyModeidle.YReverseAtScreenEdge = false;
            myEnemyModeidle.YReverseOnCollision = false;
            myEnemyModeidle.YReverseOnDamage = false;
            myEnemyModeidle.YReverseOnHitRad = false;
            myEnemyModeidle.YSinPeriod = 0;
            myEnemyModeidle.YSinRadius = 0;
            myEnemyModeidle.YSpeed = 0;
            myEnemyModeidle.YSpeedMax = 0;
            myEnemyModeidle.AlwaysFaceRight = false;
            myEnemyModeidle.IsLightSource = false;
            
            myEnemy.Counters.Add("modeidlecount", 0);
            myEnemy.Modes.Add(myEnemyModeidle);
			#endregion
			#region Mode: aim

            // Aim's timer names "shoot" with a value of 500. AlwaysFaceRad is the only facing flag
            // set, and the animation does not loop.
            EnemyMode myEnemyModeaim = new EnemyMode();
            myEnemyModeaim.ActAsCollisionTile = false;
            myEnemyModeaim.AfterXMilliseconds = "shoot";
            myEnemyModeaim.AfterXMillisecondsValue = 500;
            myEnemyModeaim.AlwaysFaceLeft = false;
            myEnemyModeaim.AlwaysFaceRad = true;
            myEnemyModeaim.AnimationName = "aim";
            myEnemyModeaim.HasGravity = true;
            myEnemyModeaim.ID = "aim";
            myEnemyModeaim.IgnoreWorldCollisions = false;
            myEnemyModeaim.JumpForce = 0;
            myEnemyModeaim.JumpInterval = 0;
            myEnemyModeaim.JumpTime = 0;
            myEnemyModeaim.LoopAnimation = false;
            myEnemyModeaim.MoveToDoneMode = "none";
            myEnemyModeaim.MoveToMilliseconds = 1000;
            myEnemyModeaim.MoveToX = -1;
            myEnemyModeaim.MoveToY = -1;
            myEnemyModeaim.OnAnimationEnded = "none";
            myEnemyModeaim.OnCollisionBottom = "none";
            myEnemyModeaim.OnCollisionLeft = "none";
            myEnemyModeaim.OnCollisionRight = "none";
            myEnemyModeaim.OnCollisionTop = "none";
            myEnemyModeaim.OnCondition = "none";
            myEnemyModeaim.OnConditionCounter = "none";
            // Operator is "none" here and in every later mode, while idle uses "greater than".
            // OnCondition is "none" in all of them.
            myEnemyModeaim.OnConditionOperator = "none";
            myEnemyModeaim.OnConditionValue = 1;
            myEnemyModeaim.OnDamaged = "none";
            myEnemyModeaim.OnHitByRad = "";
            myEnemyModeaim.OnHitPointPercent = "none";
            myEnemyModeaim.OnHitPointPercentValue = 0;
            myEnemyModeaim.OnHitRad = "none";
            myEnemyModeaim.OnXPixelsAwayRad = "none";
            myEnemyModeaim.OnXPixelsAwayRadBack = true;
            myEnemyModeaim.OnXPixelsAwayRadFront = true;
            myEnemyModeaim.OnXPixelsAwayRadValue = 0;
            myEnemyModeaim.OnXPixelsFromRad = "none";
            myEnemyModeaim.OnXPixelsFromRadBack = true;
            myEnemyModeaim.OnXPixelsFromRadFront = true;
            myEnemyModeaim.OnXPixelsFromRadValue = 0;
            myEnemyModeaim.OnYPixelsAwayRad = "none";
            myEnemyModeaim.OnYPixelsAwayRadAbove = true;
            myEnemyModeaim.OnYPixelsAwayRadBelow = true;
            // Values of 20 stand beside "none" names in both Y-distance groups of this mode, so no
            // target mode is attached to them.
            myEnemyModeaim.OnYPixelsAwayRadValue = 20;
            myEnemyModeaim.OnYPixelsFromRad = "none";
            myEnemyModeaim.OnYPixelsFromRadAbove = true;
            myEnemyModeaim.OnYPixelsFromRadBelow = true;
            myEnemyModeaim.OnYPixelsFromRadValue = 20;
            // Spawn is "none", with direction and sound also "none". Idle uses "same" and "None"
            // in the same fields, so the casing and text differ between modes.
            myEnemyModeaim.SpawnAfterXMilliseconds = "none";
            myEnemyModeaim.SpawnAfterXMillisecondsDirection = "none";
            myEnemyModeaim.SpawnAfterXMillisecondsOffsetX = 0;
            myEnemyModeaim.SpawnAfterXMillisecondsOffsetY = 0;
            myEnemyModeaim.SpawnAfterXMillisecondsSound = "none";
            myEnemyModeaim.SpawnAfterXMillisecondsValue = 1000;
            myEnemyModeaim.SpawnAfterXMillisecondsX = -1;
            myEnemyModeaim.SpawnAfterXMillisecondsY = -1;
            myEnemyModeaim.TurnAwayFromRad = false;
            myEnemyModeaim.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            myEnemyModeaim.XFollowRad = false;
            myEnemyModeaim.XReverseAtEdge = false;
            myEnemyModeaim.XReverseAtScreenEdge = false;
            myEnemyModeaim.XReverseOnCollision = false;
            myEnemyModeaim.XReverseOnDamage = false;
            myEnemyModeaim.XReverseOnHitRad = false;
            myEnemyModeaim.XSinPeriod = 0;
            myEnemyModeaim.XSinRadius = 0;
            myEnemyModeaim.XSpeed = 0;
            myEnemyModeaim.XSpeedMax = 0.1f;
            myEnemyModeaim.YFollowRad = false;
            myEnemyModeaim.YReverseAtEdge = false;
            myEnemyModeaim.YReverseAtScreenEdge = false;
            myEnemyModeaim.YReverseOnCollision = false;
            myEnemyModeaim.YReverseOnDamage = false;
            myEnemyModeaim.YReverseOnHitRad = false;
            myEnemyModeaim.YSinPeriod = 0;
            myEnemyModeaim.YSinRadius = 0;
            myEnemyModeaim.YSpeed = 0;
            myEnemyModeaim.YSpeedMax = 0;
            myEnemyModeaim.AlwaysFaceRight = false;
            myEnemyModeaim.IsLightSource = false;
            
            myEnemy.Counters.Add("modeaimcount", 0);
            myEnemy.Modes.Add(myEnemyModeaim);
			#endregion
			#region Mode: shoot

            // Shoot's timer names "putGunAway" with a value of 800. Like aim, it faces the Rad and
            // does not loop its animation.
            EnemyMode myEnemyModeshoot = new EnemyMode();
            myEnemyModeshoot.ActAsCollisionTile = false;
            myEnemyModeshoot.AfterXMilliseconds = "putGunAway";
            myEnemyModeshoot.AfterXMillisecondsValue = 800;
            myEnemyModeshoot.AlwaysFaceLeft = false;
            myEnemyModeshoot.AlwaysFaceRad = true;
            myEnemyModeshoot.AnimationName = "shoot";
            myEnemyModeshoot.HasGravity = true;
            myEnemyModeshoot.ID = "shoot";
            myEnemyModeshoot.IgnoreWorldCollisions = false;
            myEnemyModeshoot.JumpForce = 0;
            myEnemyModeshoot.JumpInterval = 0;
            myEnemyModeshoot.JumpTime = 0;
            myEnemyModeshoot.LoopAnimation = false;
            myEnemyModeshoot.MoveToDoneMode = "none";
            myEnemyModeshoot.MoveToMilliseconds = 1000;
            myEnemyModeshoot.MoveToX = -1;
            myEnemyModeshoot.MoveToY = -1;
            myEnemyModeshoot.OnAnimationEnded = "none";
            myEnemyModeshoot.OnCollisionBottom = "none";
            myEnemyModeshoot.OnCollisionLeft = "none";
            myEnemyModeshoot.OnCollisionRight = "none";
            myEnemyModeshoot.OnCollisionTop = "none";
            myEnemyModeshoot.OnCondition = "none";
            myEnemyModeshoot.OnConditionCounter = "none";
            myEnemyModeshoot.OnConditionOperator = "none";
            myEnemyModeshoot.OnConditionValue = 1;
            myEnemyModeshoot.OnDamaged = "none";
            myEnemyModeshoot.OnHitByRad = "";
            myEnemyModeshoot.OnHitPointPercent = "none";
            myEnemyModeshoot.OnHitPointPercentValue = 0;
            myEnemyModeshoot.OnHitRad = "none";
            myEnemyModeshoot.OnXPixelsAwayRad = "none";
            myEnemyModeshoot.OnXPixelsAwayRadBack = true;
            myEnemyModeshoot.OnXPixelsAwayRadFront = true;
            myEnemyModeshoot.OnXPixelsAwayRadValue = 0;
            myEnemyModeshoot.OnXPixelsFromRad = "none";
            myEnemyModeshoot.OnXPixelsFromRadBack = true;
            myEnemyModeshoot.OnXPixelsFromRadFront = true;
            myEnemyModeshoot.OnXPixelsFromRadValue = 0;
            myEnemyModeshoot.OnYPixelsAwayRad = "none";
            myEnemyModeshoot.OnYPixelsAwayRadAbove = true;
            myEnemyModeshoot.OnYPixelsAwayRadBelow = false;
            // The Y-away group is "none", with Above true, Below false and a value of 160.
            myEnemyModeshoot.OnYPixelsAwayRadValue = 160;
            myEnemyModeshoot.OnYPixelsFromRad = "none";
            myEnemyModeshoot.OnYPixelsFromRadAbove = true;
            myEnemyModeshoot.OnYPixelsFromRadBelow = true;
            myEnemyModeshoot.OnYPixelsFromRadValue = 0;
            // The spawn text "enemies:1004" is paired with a value of 250, an X offset of 80 and
            // direction "same". Its 250 is below the 800 on this mode's AfterXMilliseconds, so the
            // two timers use separate numbers.
            myEnemyModeshoot.SpawnAfterXMilliseconds = "enemies:1004";
            myEnemyModeshoot.SpawnAfterXMillisecondsDirection = "same";
            myEnemyModeshoot.SpawnAfterXMillisecondsOffsetX = 80;
            myEnemyModeshoot.SpawnAfterXMillisecondsOffsetY = 0;
            myEnemyModeshoot.SpawnAfterXMillisecondsSound = "none";
            myEnemyModeshoot.SpawnAfterXMillisecondsValue = 250;
            myEnemyModeshoot.SpawnAfterXMillisecondsX = -1;
            myEnemyModeshoot.SpawnAfterXMillisecondsY = -1;
            myEnemyModeshoot.TurnAwayFromRad = false;
            myEnemyModeshoot.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            myEnemyModeshoot.XFollowRad = false;
            myEnemyModeshoot.XReverseAtEdge = false;
            myEnemyModeshoot.XReverseAtScreenEdge = false;
            myEnemyModeshoot.XReverseOnCollision = false;
            myEnemyModeshoot.XReverseOnDamage = false;
            myEnemyModeshoot.XReverseOnHitRad = false;
            myEnemyModeshoot.XSinPeriod = 0;
            myEnemyModeshoot.XSinRadius = 0;
            myEnemyModeshoot.XSpeed = 0;
            myEnemyModeshoot.XSpeedMax = 0.1f;
            myEnemyModeshoot.YFollowRad = false;
            myEnemyModeshoot.YReverseAtEdge = false;
            myEnemyModeshoot.YReverseAtScreenEdge = false;
            myEnemyModeshoot.YReverseOnCollision = false;
            myEnemyModeshoot.YReverseOnDamage = false;
            myEnemyModeshoot.YReverseOnHitRad = false;
            myEnemyModeshoot.YSinPeriod = 0;
            myEnemyModeshoot.YSinRadius = 0;
            myEnemyModeshoot.YSpeed = 0;
            myEnemyModeshoot.YSpeedMax = 0;
            myEnemyModeshoot.AlwaysFaceRight = false;
            myEnemyModeshoot.IsLightSource = false;
            
            myEnemy.Counters.Add("modeshootcount", 0);
            myEnemy.Modes.Add(myEnemyModeshoot);
			#endregion
			#region Mode: putGunAway

            // PutGunAway's timer names "idle" with a value of 750, which closes the chain. Summing
            // the three timer values, aim 500 plus shoot 800 plus putGunAway 750 gives 2050 from
            // aim back to idle.
            EnemyMode myEnemyModeputGunAway = new EnemyMode();
            myEnemyModeputGunAway.ActAsCollisionTile = false;
            myEnemyModeputGunAway.AfterXMilliseconds = "idle";
            myEnemyModeputGunAway.AfterXMillisecondsValue = 750;
            myEnemyModeputGunAway.AlwaysFaceLeft = false;
            myEnemyModeputGunAway.AlwaysFaceRad = true;
            myEnemyModeputGunAway.AnimationName = "putGunAway";
            myEnemyModeputGunAway.HasGravity = true;
            myEnemyModeputGunAway.ID = "putGunAway";
            myEnemyModeputGunAway.IgnoreWorldCollisions = false;
            myEnemyModeputGunAway.JumpForce = 0;
            myEnemyModeputGunAway.JumpInterval = 0;
            myEnemyModeputGunAway.JumpTime = 0;
            // Unlike aim and shoot, this mode sets LoopAnimation to true.
            myEnemyModeputGunAway.LoopAnimation = true;
            myEnemyModeputGunAway.MoveToDoneMode = "none";
            myEnemyModeputGunAway.MoveToMilliseconds = 1000;
            myEnemyModeputGunAway.MoveToX = -1;
            myEnemyModeputGunAway.MoveToY = -1;
            myEnemyModeputGunAway.OnAnimationEnded = "none";
            myEnemyModeputGunAway.OnCollisionBottom = "none";
            myEnemyModeputGunAway.OnCollisionLeft = "none";
            myEnemyModeputGunAway.OnCollisionRight = "none";
            myEnemyModeputGunAway.OnCollisionTop = "none";
            myEnemyModeputGunAway.OnCondition = "none";
            myEnemyModeputGunAway.OnConditionCounter = "none";
            myEnemyModeputGunAway.OnConditionOperator = "none";
            myEnemyModeputGunAway.OnConditionValue = 1;
            myEnemyModeputGunAway.OnDamaged = "none";
            myEnemyModeputGunAway.OnHitByRad = "";
            myEnemyModeputGunAway.OnHitPointPercent = "none";
            myEnemyModeputGunAway.OnHitPointPercentValue = 0;
            myEnemyModeputGunAway.OnHitRad = "none";
            myEnemyModeputGunAway.OnXPixelsAwayRad = "none";
            myEnemyModeputGunAway.OnXPixelsAwayRadBack = true;
            myEnemyModeputGunAway.OnXPixelsAwayRadFront = true;
            myEnemyModeputGunAway.OnXPixelsAwayRadValue = 0;
            myEnemyModeputGunAway.OnXPixelsFromRad = "none";
            myEnemyModeputGunAway.OnXPixelsFromRadBack = true;
            myEnemyModeputGunAway.OnXPixelsFromRadFront = true;
            myEnemyModeputGunAway.OnXPixelsFromRadValue = 0;
            myEnemyModeputGunAway.OnYPixelsAwayRad = "none";
            myEnemyModeputGunAway.OnYPixelsAwayRadAbove = true;
            myEnemyModeputGunAway.OnYPixelsAwayRadBelow = true;
            myEnemyModeputGunAway.OnYPixelsAwayRadValue = 0;
            myEnemyModeputGunAway.OnYPixelsFromRad = "none";
            myEnemyModeputGunAway.OnYPixelsFromRadAbove = true;
            myEnemyModeputGunAway.OnYPixelsFromRadBelow = true;
            myEnemyModeputGunAway.OnYPixelsFromRadValue = 0;
            // The same spawn text as shoot, "enemies:1004", but with an X offset of 10, the sound
            // "beep1" and a value of 252. That value is below this mode's 750 timer value.
            myEnemyModeputGunAway.SpawnAfterXMilliseconds = "enemies:1004";
            myEnemyModeputGunAway.SpawnAfterXMillisecondsDirection = "same";
            myEnemyModeputGunAway.SpawnAfterXMillisecondsOffsetX = 10;
            myEnemyModeputGunAway.SpawnAfterXMillisecondsOffsetY = 0;
            myEnemyModeputGunAway.SpawnAfterXMillisecondsSound = "beep1";
            myEnemyModeputGunAway.SpawnAfterXMillisecondsValue = 252;
            myEnemyModeputGunAway.SpawnAfterXMillisecondsX = -1;
            myEnemyModeputGunAway.SpawnAfterXMillisecondsY = -1;
            myEnemyModeputGunAway.TurnAwayFromRad = false;
            myEnemyModeputGunAway.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            myEnemyModeputGunAway.XFollowRad = false;
            myEnemyModeputGunAway.XReverseAtEdge = false;
            myEnemyModeputGunAway.XReverseAtScreenEdge = false;
            myEnemyModeputGunAway.XReverseOnCollision = false;
            myEnemyModeputGunAway.XReverseOnDamage = false;
            myEnemyModeputGunAway.XReverseOnHitRad = false;
            myEnemyModeputGunAway.XSinPeriod = 0;
            myEnemyModeputGunAway.XSinRadius = 0;
            myEnemyModeputGunAway.XSpeed = 0;
            myEnemyModeputGunAway.XSpeedMax = 0.1f;
            myEnemyModeputGunAway.YFollowRad = false;
            myEnemyModeputGunAway.YReverseAtEdge = false;
            myEnemyModeputGunAway.YReverseAtScreenEdge = false;
            myEnemyModeputGunAway.YReverseOnCollision = false;
            myEnemyModeputGunAway.YReverseOnDamage = false;
            myEnemyModeputGunAway.YReverseOnHitRad = false;
            myEnemyModeputGunAway.YSinPeriod = 0;
            myEnemyModeputGunAway.YSinRadius = 0;
            myEnemyModeputGunAway.YSpeed = 0;
            myEnemyModeputGunAway.YSpeedMax = 0;
            myEnemyModeputGunAway.AlwaysFaceRight = false;
            myEnemyModeputGunAway.IsLightSource = false;
            
            // The key lowercases the whole ID, giving "modeputgunawaycount" from "putGunAway".
            // Anything that looks this counter up by name must use the lowercase form.
            myEnemy.Counters.Add("modeputgunawaycount", 0);
            myEnemy.Modes.Add(myEnemyModeputGunAway);
			#endregion
			#region Mode: hop

            // Hop plays "jetOn" and names "idle" with a value of 800. It is reached through idle's
            // OnCollisionLeft and OnCollisionRight fields.
            EnemyMode myEnemyModehop = new EnemyMode();
            myEnemyModehop.ActAsCollisionTile = false;
            myEnemyModehop.AfterXMilliseconds = "idle";
            myEnemyModehop.AfterXMillisecondsValue = 800;
            myEnemyModehop.AlwaysFaceLeft = false;
            myEnemyModehop.AlwaysFaceRad = false;
            myEnemyModehop.AnimationName = "jetOn";
            myEnemyModehop.HasGravity = true;
            myEnemyModehop.ID = "hop";
            myEnemyModehop.IgnoreWorldCollisions = false;
            // This is the only mode in the document with nonzero jump settings: force 45 and
            // interval 500, with JumpTime 0. The interval of 500 is below the 800 timer value.
            myEnemyModehop.JumpForce = 45;
            myEnemyModehop.JumpInterval = 500;
            myEnemyModehop.JumpTime = 0;
            myEnemyModehop.LoopAnimation = true;
            myEnemyModehop.MoveToDoneMode = "none";
            myEnemyModehop.MoveToMilliseconds = 1000;
            myEnemyModehop.MoveToX = -1;
            myEnemyModehop.MoveToY = -1;
            myEnemyModehop.OnAnimationEnded = "none";
            myEnemyModehop.OnCollisionBottom = "none";
            myEnemyModehop.OnCollisionLeft = "none";
            myEnemyModehop.OnCollisionRight = "none";
            myEnemyModehop.OnCollisionTop = "none";
            myEnemyModehop.OnCondition = "none";
            myEnemyModehop.OnConditionCounter = "none";
            myEnemyModehop.OnConditionOperator = "none";
            myEnemyModehop.OnConditionValue = 1;
            myEnemyModehop.OnDamaged = "none";
            myEnemyModehop.OnHitByRad = "";
            myEnemyModehop.OnHitPointPercent = "none";
            myEnemyModehop.OnHitPointPercentValue = 0;
            myEnemyModehop.OnHitRad = "none";
            myEnemyModehop.OnXPixelsAwayRad = "none";
            myEnemyModehop.OnXPixelsAwayRadBack = true;
            myEnemyModehop.OnXPixelsAwayRadFront = true;
            myEnemyModehop.OnXPixelsAwayRadValue = 0;
            myEnemyModehop.OnXPixelsFromRad = "none";
            myEnemyModehop.OnXPixelsFromRadBack = true;
            myEnemyModehop.OnXPixelsFromRadFront = true;
            myEnemyModehop.OnXPixelsFromRadValue = 0;
            myEnemyModehop.OnYPixelsAwayRad = "none";
            myEnemyModehop.OnYPixelsAwayRadAbove = true;
            myEnemyModehop.OnYPixelsAwayRadBelow = true;
            myEnemyModehop.OnYPixelsAwayRadValue = 0;
            myEnemyModehop.OnYPixelsFromRad = "none";
            myEnemyModehop.OnYPixelsFromRadAbove = true;
            myEnemyModehop.OnYPixelsFromRadBelow = true;
            // A value of 50 with an OnYPixelsFromRad of "none", so no mode is named for it.
            myEnemyModehop.OnYPixelsFromRadValue = 50;
            myEnemyModehop.SpawnAfterXMilliseconds = "none";
            myEnemyModehop.SpawnAfterXMillisecondsDirection = "none";
            myEnemyModehop.SpawnAfterXMillisecondsOffsetX = 0;
            myEnemyModehop.SpawnAfterXMillisecondsOffsetY = 0;
            myEnemyModehop.SpawnAfterXMillisecondsSound = "none";
            myEnemyModehop.SpawnAfterXMillisecondsValue = 1000;
            myEnemyModehop.SpawnAfterXMillisecondsX = -1;
            myEnemyModehop.SpawnAfterXMillisecondsY = -1;
            myEnemyModehop.TurnAwayFromRad = false;
            myEnemyModehop.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable", true);
            myEnemyModehop.XFollowRad = false;
            myEnemyModehop.XReverseAtEdge = false;
            myEnemyModehop.XReverseAtScreenEdge = false;
            myEnemyModehop.XReverseOnCollision = false;
            myEnemyModehop.XReverseOnDamage = false;
            myEnemyModehop.XReverseOnHitRad = false;
            myEnemyModehop.XSinPeriod = 0;
            myEnemyModehop.XSinRadius = 0;
            // XSpeed is 7 with XSpeedMax 0, where the other modes of this enemy use a max of 0.1f.
            myEnemyModehop.XSpeed = 7;
            myEnemyModehop.XSpeedMax = 0;
            myEnemyModehop.YFollowRad = false;
            myEnemyModehop.YReverseAtEdge = false;
            myEnemyModehop.YReverseAtScreenEdge = false;
            myEnemyModehop.YReverseOnCollision = false;
            myEnemyModehop.YReverseOnDamage = false;
            myEnemyModehop.YReverseOnHitRad = false;
            myEnemyModehop.YSinPeriod = 0;
            myEnemyModehop.YSinRadius = 0;
            myEnemyModehop.YSpeed = 0;
            myEnemyModehop.YSpeedMax = 0;
            myEnemyModehop.AlwaysFaceRight = false;
            myEnemyModehop.IsLightSource = false;
            
            // Last counter and mode. The list now holds five modes, and Counters holds nine keys:
            // the four shared ones plus one per mode.
            myEnemy.Counters.Add("modehopcount", 0);
            myEnemy.Modes.Add(myEnemyModehop);
            #endregion
            #endregion

            // Returns the enemy with its five modes in insertion order: idle, aim, shoot,
            // putGunAway, hop.
            return myEnemy;
        }
    }
}
