/*
 * Builds fixed Enemy definitions for one character and two projectiles inside the partial
 * RosterSetup class, each method returning a new Enemy whose fields are set from literal values.
 * Every method follows the same path: load a sprite sheet and an AnimationHelper from one XML
 * file, set the enemy-wide properties, add four common counters, then build each EnemyMode, add a
 * counter named after its ID and append it to Modes. Modes refer to one another only through ID
 * strings, so an action field such as OnDamaged = "die" names the mode whose ID is "die". No state
 * is shared between the methods, and the GraphicsDevice argument is used only to load the sprite
 * sheet.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new "Civilian Kid" enemy with three modes appended in the order idle, run,
        /// die. Idle sets OnXPixelsFromRad to "run" with a value of 400, and both idle and run set
        /// OnDamaged to "die", so the three modes are tied together by matching ID strings. Each
        /// call invokes GetSpritesheetFromXml again with the given GraphicsDevice and builds a
        /// fresh Enemy and mode list.
        /// </summary>
        public static GameEngine.Enemies.Enemy Getcharacter_CivKid(GraphicsDevice graphics)
        {
            // retVal is the only object built and returned, and nothing is cached in this method,
            // so each call hands its caller a separate Enemy with its own Modes list.
            GameEngine.Enemies.Enemy retVal = new GameEngine.Enemies.Enemy();
            // The sprite sheet and the AnimationHelper are read from the same XML path; changing
            // one path without the other would pair a sprite sheet with animation data from a
            // different file. The modes below select animations from it by name: "idle", "running"
            // and "shot".
            retVal.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_CivKid.xml");
            retVal.animationHelper = new GameEngine.AnimationHelper("animations\\character_CivKid.xml", string.Empty);
            // OverrideWidth, OverrideHeight, OffsetX and OffsetY get the same values (-1, -1, 0,
            // 0) in all three methods, so the definitions differ mainly in the collision, damage
            // and mode fields that follow.
            retVal.OverrideWidth = -1;
            retVal.OverrideHeight = -1;
            retVal.OffsetX = 0;
            retVal.OffsetY = 0;
            retVal.DestroyOnCollion = false;
            retVal.DieOnCollisionWithRad = false;
            // MaxHitPoints is 99 here, against 1 for both projectiles, while both live modes of
            // the kid set OnDamaged to "die"; a change to either value can affect when the die
            // mode is named.
            retVal.MaxHitPoints = 99;
            retVal.ShakeScreenOnDeath = false;
            // DamagePoints is 0 for the kid, against 1 for the trident bolt and 6 for the tank
            // shell built below, although all four TouchDamage sides that follow are still set to
            // true.
            retVal.DamagePoints = 0;
            retVal.TouchDamageTop = true;
            retVal.TouchDamageBottom = true;
            retVal.TouchDamageFront = true;
            retVal.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "None" against the ScrapType members without
            // regard to case; a string that names no member throws ArgumentException when this
            // method runs, so a misspelt value here fails when the enemy is built, not at compile
            // time. The same holds for every Vulnerability string below.
            retVal.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            retVal.DrainDamage = 0;
            retVal.DrainDamageInterval = 1000;
            // CanMoveRad and IsBoss are false in all three methods.
            retVal.CanMoveRad = false;
            retVal.IsBoss = false;
            retVal.Name = "Civilian Kid";
            // HasGravity is set once on the enemy and again on each mode; for the kid the enemy
            // and all three modes set it to true.
            retVal.HasGravity = true;
            retVal.Mass = 16.00f;
            // DamageEffect is "Blood" in all three methods; the sound strings differ, with the
            // kid's DeathSound "None" and both projectiles using "smallDeath".
            retVal.DamageEffect = "Blood";
            retVal.DamageSound = "damageAlternate";
            retVal.DeathSound = "None";
            retVal.SpawnOnDeath = "none";
            retVal.SpawnOnDeathDirection = "none";
            retVal.SpawnOnDeathX = -1;
            retVal.SpawnOnDeathY = -1;
            retVal.SpawnOnDeathOffsetX = 0;
            retVal.SpawnOnDeathOffsetY = 0;
            // Modes is replaced with a fresh list, while Counters is added to without being
            // created here, so a newly constructed Enemy must already hold a Counters collection.
            // The four counters added next carry the same names in all three methods.
            retVal.Modes = new List<EnemyMode>();
            retVal.Counters.Add("jumpcount", 0);
            retVal.Counters.Add("hitradcount", 0);
            retVal.Counters.Add("hitbyradcount", 0);
            retVal.Counters.Add("spawnedenemycount", 0);
            // Idle mode, appended first: every X and Y speed is 0, AlwaysFaceRad is true, and it
            // loops the "idle" animation.
            GameEngine.Enemies.EnemyMode mode_idle = new EnemyMode();
            mode_idle.ActAsCollisionTile = false;
            mode_idle.AfterXMilliseconds = "none";
            mode_idle.AfterXMillisecondsValue = 1000;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = true;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = true;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0.00f;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            mode_idle.OnConditionOperator = "none";
            mode_idle.OnConditionValue = 1;
            // "die" matches the ID of the third mode built below; the run mode repeats the same
            // value, so renaming that ID means updating both lines to keep them matching.
            mode_idle.OnDamaged = "die";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            // The one mode-name link idle has besides OnDamaged: it names "run", with
            // OnXPixelsFromRadValue 400 and both the Front and Back flags set to true. The die
            // mode later keeps the 400 value but sets this field to "none".
            mode_idle.OnXPixelsFromRad = "run";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 400;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "none";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "none";
            mode_idle.SpawnAfterXMillisecondsValue = 1000;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // Parsed case-insensitively like ScrapType above; idle and run are both "vulnerable",
            // while the die mode uses "invulnerableignoreeverything".
            mode_idle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0.00f;
            mode_idle.XSinRadius = 0.00f;
            mode_idle.XSpeed = 0.00f;
            mode_idle.XSpeedMax = 0.00f;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0.00f;
            mode_idle.YSinRadius = 0.00f;
            mode_idle.YSpeed = 0.00f;
            mode_idle.YSpeedMax = 0.00f;
            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;
            // The counter key follows "mode" + ID + "count": ID "idle" gives "modeidlecount", and
            // the same pattern yields "moderuncount" and "modediecount" below. Keep the key in
            // step with the ID if either is renamed.
            retVal.Counters.Add("modeidlecount", 0);
            retVal.Modes.Add(mode_idle);
            // Run mode, appended second: animation "running", XSpeed 20 with XSpeedMax 0,
            // XReverseOnCollision true and TurnAwayFromRad true. Unlike idle it sets
            // OnXPixelsFromRad to "none" and AlwaysFaceRad to false, leaving OnDamaged = "die" as
            // its link to another mode.
            GameEngine.Enemies.EnemyMode mode_run = new EnemyMode();
            mode_run.ActAsCollisionTile = false;
            mode_run.AfterXMilliseconds = "none";
            mode_run.AfterXMillisecondsValue = 1000;
            mode_run.AlwaysFaceLeft = false;
            mode_run.AlwaysFaceRad = false;
            mode_run.AnimationName = "running";
            mode_run.HasGravity = true;
            mode_run.ID = "run";
            mode_run.IgnoreWorldCollisions = false;
            mode_run.JumpForce = 0.00f;
            mode_run.JumpInterval = 0;
            mode_run.JumpTime = 0;
            mode_run.LoopAnimation = true;
            mode_run.MoveToDoneMode = "none";
            mode_run.MoveToMilliseconds = 1000;
            mode_run.MoveToX = -1;
            mode_run.MoveToY = -1;
            mode_run.OnAnimationEnded = "none";
            mode_run.OnCollisionBottom = "none";
            mode_run.OnCollisionLeft = "none";
            mode_run.OnCollisionRight = "none";
            mode_run.OnCollisionTop = "none";
            mode_run.OnCondition = "none";
            mode_run.OnConditionCounter = "none";
            mode_run.OnConditionOperator = "none";
            mode_run.OnConditionValue = 1;
            mode_run.OnDamaged = "die";
            mode_run.OnHitByRad = "";
            mode_run.OnHitPointPercent = "none";
            mode_run.OnHitPointPercentValue = 0;
            mode_run.OnHitRad = "none";
            mode_run.OnXPixelsAwayRad = "none";
            mode_run.OnXPixelsAwayRadBack = true;
            mode_run.OnXPixelsAwayRadFront = true;
            mode_run.OnXPixelsAwayRadValue = 0;
            mode_run.OnXPixelsFromRad = "none";
            mode_run.OnXPixelsFromRadBack = true;
            mode_run.OnXPixelsFromRadFront = true;
            mode_run.OnXPixelsFromRadValue = 0;
            mode_run.OnYPixelsAwayRad = "none";
            mode_run.OnYPixelsAwayRadAbove = true;
            mode_run.OnYPixelsAwayRadBelow = true;
            mode_run.OnYPixelsAwayRadValue = 0;
            mode_run.OnYPixelsFromRad = "none";
            mode_run.OnYPixelsFromRadAbove = true;
            mode_run.OnYPixelsFromRadBelow = true;
            mode_run.OnYPixelsFromRadValue = 0;
            mode_run.SpawnAfterXMilliseconds = "none";
            mode_run.SpawnAfterXMillisecondsDirection = "none";
            mode_run.SpawnAfterXMillisecondsOffsetX = 0;
            mode_run.SpawnAfterXMillisecondsOffsetY = 0;
            mode_run.SpawnAfterXMillisecondsSound = "none";
            mode_run.SpawnAfterXMillisecondsValue = 1000;
            mode_run.SpawnAfterXMillisecondsX = -1;
            mode_run.SpawnAfterXMillisecondsY = -1;
            mode_run.TurnAwayFromRad = true;
            mode_run.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode_run.XFollowRad = false;
            mode_run.XReverseAtEdge = false;
            mode_run.XReverseAtScreenEdge = false;
            mode_run.XReverseOnCollision = true;
            mode_run.XReverseOnDamage = false;
            mode_run.XReverseOnHitRad = false;
            mode_run.XSinPeriod = 0.00f;
            mode_run.XSinRadius = 0.00f;
            mode_run.XSpeed = 20.00f;
            mode_run.XSpeedMax = 0.00f;
            mode_run.YFollowRad = false;
            mode_run.YReverseAtEdge = false;
            mode_run.YReverseAtScreenEdge = false;
            mode_run.YReverseOnCollision = false;
            mode_run.YReverseOnDamage = false;
            mode_run.YReverseOnHitRad = false;
            mode_run.YSinPeriod = 0.00f;
            mode_run.YSinRadius = 0.00f;
            mode_run.YSpeed = 0.00f;
            mode_run.YSpeedMax = 0.00f;
            mode_run.AlwaysFaceRight = false;
            mode_run.IsLightSource = false;
            retVal.Counters.Add("moderuncount", 0);
            retVal.Modes.Add(mode_run);
            // Die mode, appended third: plays "shot" with LoopAnimation false, has every speed at
            // 0 and sets OnDamaged to "none", so none of its action strings match another mode's
            // ID.
            GameEngine.Enemies.EnemyMode mode_die = new EnemyMode();
            mode_die.ActAsCollisionTile = false;
            mode_die.AfterXMilliseconds = "none";
            mode_die.AfterXMillisecondsValue = 1000;
            mode_die.AlwaysFaceLeft = false;
            mode_die.AlwaysFaceRad = false;
            mode_die.AnimationName = "shot";
            mode_die.HasGravity = true;
            mode_die.ID = "die";
            mode_die.IgnoreWorldCollisions = false;
            mode_die.JumpForce = 0.00f;
            mode_die.JumpInterval = 0;
            mode_die.JumpTime = 0;
            mode_die.LoopAnimation = false;
            mode_die.MoveToDoneMode = "none";
            mode_die.MoveToMilliseconds = 1000;
            mode_die.MoveToX = -1;
            mode_die.MoveToY = -1;
            mode_die.OnAnimationEnded = "none";
            mode_die.OnCollisionBottom = "none";
            mode_die.OnCollisionLeft = "none";
            mode_die.OnCollisionRight = "none";
            mode_die.OnCollisionTop = "none";
            mode_die.OnCondition = "none";
            mode_die.OnConditionCounter = "none";
            mode_die.OnConditionOperator = "none";
            mode_die.OnConditionValue = 1;
            mode_die.OnDamaged = "none";
            mode_die.OnHitByRad = "";
            mode_die.OnHitPointPercent = "none";
            mode_die.OnHitPointPercentValue = 0;
            mode_die.OnHitRad = "none";
            mode_die.OnXPixelsAwayRad = "none";
            mode_die.OnXPixelsAwayRadBack = true;
            mode_die.OnXPixelsAwayRadFront = true;
            mode_die.OnXPixelsAwayRadValue = 0;
            mode_die.OnXPixelsFromRad = "none";
            mode_die.OnXPixelsFromRadBack = true;
            mode_die.OnXPixelsFromRadFront = true;
            mode_die.OnXPixelsFromRadValue = 400;
            mode_die.OnYPixelsAwayRad = "none";
            mode_die.OnYPixelsAwayRadAbove = true;
            mode_die.OnYPixelsAwayRadBelow = true;
            mode_die.OnYPixelsAwayRadValue = 0;
            mode_die.OnYPixelsFromRad = "none";
            mode_die.OnYPixelsFromRadAbove = true;
            mode_die.OnYPixelsFromRadBelow = true;
            mode_die.OnYPixelsFromRadValue = 0;
            mode_die.SpawnAfterXMilliseconds = "none";
            mode_die.SpawnAfterXMillisecondsDirection = "none";
            mode_die.SpawnAfterXMillisecondsOffsetX = 0;
            mode_die.SpawnAfterXMillisecondsOffsetY = 0;
            mode_die.SpawnAfterXMillisecondsSound = "none";
            mode_die.SpawnAfterXMillisecondsValue = 1000;
            mode_die.SpawnAfterXMillisecondsX = -1;
            mode_die.SpawnAfterXMillisecondsY = -1;
            mode_die.TurnAwayFromRad = false;
            // The only use of "invulnerableignoreeverything" in this file; the projectiles use
            // "invulnerablenocollision" or "vulnerable" instead.
            mode_die.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_die.XFollowRad = false;
            mode_die.XReverseAtEdge = false;
            mode_die.XReverseAtScreenEdge = false;
            mode_die.XReverseOnCollision = false;
            mode_die.XReverseOnDamage = false;
            mode_die.XReverseOnHitRad = false;
            mode_die.XSinPeriod = 0.00f;
            mode_die.XSinRadius = 0.00f;
            mode_die.XSpeed = 0.00f;
            mode_die.XSpeedMax = 0.00f;
            mode_die.YFollowRad = false;
            mode_die.YReverseAtEdge = false;
            mode_die.YReverseAtScreenEdge = false;
            mode_die.YReverseOnCollision = false;
            mode_die.YReverseOnDamage = false;
            mode_die.YReverseOnHitRad = false;
            mode_die.YSinPeriod = 0.00f;
            mode_die.YSinRadius = 0.00f;
            mode_die.YSpeed = 0.00f;
            mode_die.YSpeedMax = 0.00f;
            mode_die.AlwaysFaceRight = false;
            mode_die.IsLightSource = false;
            // After this counter and the append, the returned kid holds three modes and seven
            // counters: the four shared ones plus one per mode.
            retVal.Counters.Add("modediecount", 0);
            retVal.Modes.Add(mode_die);
            return retVal;
        }
        /// <summary>
        /// Returns a new projectile enemy with a single idle mode. HasGravity is false on both the
        /// enemy and the mode, IgnoreWorldCollisions is true, XSpeed is 10 with no Y movement, and
        /// every reverse flag is false. DieOnCollisionWithRad is true, DamagePoints and
        /// MaxHitPoints are both 1, and the sprite sheet and animations come from
        /// bullet_tridentBolt.xml rather than from a file named after the method.
        /// </summary>
        public static GameEngine.Enemies.Enemy Getbullet_trident(GraphicsDevice graphics)
        {
            GameEngine.Enemies.Enemy retVal = new GameEngine.Enemies.Enemy();
            retVal.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_tridentBolt.xml");
            retVal.animationHelper = new GameEngine.AnimationHelper("animations\\bullet_tridentBolt.xml", string.Empty);
            retVal.OverrideWidth = -1;
            retVal.OverrideHeight = -1;
            retVal.OffsetX = 0;
            retVal.OffsetY = 0;
            // DestroyOnCollion is false here but true for the tank shell, and this bolt's only
            // mode also sets IgnoreWorldCollisions to true.
            retVal.DestroyOnCollion = false;
            retVal.DieOnCollisionWithRad = true;
            retVal.MaxHitPoints = 1;
            retVal.ShakeScreenOnDeath = false;
            retVal.DamagePoints = 1;
            retVal.TouchDamageTop = true;
            retVal.TouchDamageBottom = true;
            retVal.TouchDamageFront = true;
            retVal.TouchDamageBack = true;
            retVal.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            retVal.DrainDamage = 0;
            retVal.DrainDamageInterval = 1000;
            retVal.CanMoveRad = false;
            retVal.IsBoss = false;
            retVal.Name = "";
            retVal.HasGravity = false;
            retVal.Mass = 2.00f;
            retVal.DamageEffect = "Blood";
            retVal.DamageSound = "damage";
            retVal.DeathSound = "smallDeath";
            retVal.SpawnOnDeath = "none";
            retVal.SpawnOnDeathDirection = "same";
            retVal.SpawnOnDeathX = -1;
            retVal.SpawnOnDeathY = -1;
            retVal.SpawnOnDeathOffsetX = 0;
            retVal.SpawnOnDeathOffsetY = 0;
            // This list ends up with a single entry, and the same four shared counters follow as
            // in the other methods.
            retVal.Modes = new List<EnemyMode>();
            retVal.Counters.Add("jumpcount", 0);
            retVal.Counters.Add("hitradcount", 0);
            retVal.Counters.Add("hitbyradcount", 0);
            retVal.Counters.Add("spawnedenemycount", 0);
            GameEngine.Enemies.EnemyMode mode_idle = new EnemyMode();
            mode_idle.ActAsCollisionTile = false;
            mode_idle.AfterXMilliseconds = "none";
            mode_idle.AfterXMillisecondsValue = 1000;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            // HasGravity false on the mode matches the enemy-wide false above, and
            // IgnoreWorldCollisions true is set in no other mode in this file.
            mode_idle.HasGravity = false;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = true;
            mode_idle.JumpForce = 0.00f;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            // OnConditionOperator is "greater than" with OnConditionValue 0, while OnCondition and
            // OnConditionCounter stay "none"; the tank shell's idle mode uses the same
            // combination.
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 0;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // "invulnerablenocollision" is parsed case-insensitively; the tank shell's death mode
            // uses the same value.
            mode_idle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0.00f;
            mode_idle.XSinRadius = 0.00f;
            // XSpeed 10 is the bolt's only nonzero speed, with XSpeedMax, YSpeed and YSpeedMax all
            // 0 and no sine motion set.
            mode_idle.XSpeed = 10.00f;
            mode_idle.XSpeedMax = 0.00f;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0.00f;
            mode_idle.YSinRadius = 0.00f;
            mode_idle.YSpeed = 0.00f;
            mode_idle.YSpeedMax = 0.00f;
            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;
            // With this counter the returned bolt holds five counters (four shared, one for its
            // mode) and exactly one mode.
            retVal.Counters.Add("modeidlecount", 0);
            retVal.Modes.Add(mode_idle);
            return retVal;
        }
        /// <summary>
        /// Returns a new tank-shell enemy with three modes appended in the order idle, fall, death.
        /// Idle names "fall" in AfterXMilliseconds with a value of 20. All four OnCollision sides
        /// in idle and fall name "death", and fall also names "death" in OnHitRad. Enemy-wide,
        /// DestroyOnCollion and DieOnCollisionWithRad are both true, DamagePoints is 6, and
        /// SpawnOnDeath holds the only value other than "none" for that field in this file.
        /// </summary>
        public static GameEngine.Enemies.Enemy Getbullet_tank(GraphicsDevice graphics)
        {
            GameEngine.Enemies.Enemy retVal = new GameEngine.Enemies.Enemy();
            // Both the sprite sheet and the AnimationHelper read bullet_others.xml, from which the
            // modes below pick "medGlow" and "dead".
            retVal.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            retVal.animationHelper = new GameEngine.AnimationHelper("animations\\bullet_others.xml", string.Empty);
            retVal.OverrideWidth = -1;
            retVal.OverrideHeight = -1;
            retVal.OffsetX = 0;
            retVal.OffsetY = 0;
            retVal.DestroyOnCollion = true;
            retVal.DieOnCollisionWithRad = true;
            retVal.MaxHitPoints = 1;
            retVal.ShakeScreenOnDeath = false;
            retVal.DamagePoints = 6;
            retVal.TouchDamageTop = true;
            retVal.TouchDamageBottom = true;
            retVal.TouchDamageFront = true;
            retVal.TouchDamageBack = true;
            retVal.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            retVal.DrainDamage = 0;
            retVal.DrainDamageInterval = 1000;
            retVal.CanMoveRad = false;
            retVal.IsBoss = false;
            retVal.Name = "";
            retVal.HasGravity = true;
            retVal.Mass = 16.00f;
            retVal.DamageEffect = "Blood";
            retVal.DamageSound = "damage";
            retVal.DeathSound = "smallDeath";
            // Kept as the literal string "enemies:2003" and not parsed in this method; the
            // direction "same" and the -1 and 0 position fields beside it are set as written.
            retVal.SpawnOnDeath = "enemies:2003";
            retVal.SpawnOnDeathDirection = "same";
            retVal.SpawnOnDeathX = -1;
            retVal.SpawnOnDeathY = -1;
            retVal.SpawnOnDeathOffsetX = 0;
            retVal.SpawnOnDeathOffsetY = 0;
            retVal.Modes = new List<EnemyMode>();
            retVal.Counters.Add("jumpcount", 0);
            retVal.Counters.Add("hitradcount", 0);
            retVal.Counters.Add("hitbyradcount", 0);
            retVal.Counters.Add("spawnedenemycount", 0);
            // Idle mode, appended first: gravity on, animation "medGlow", XSpeed 90, XSpeedMax 10,
            // YSpeedMax 3, and a JumpForce of 0.50 with JumpInterval 4, the only nonzero jump
            // settings in this file.
            GameEngine.Enemies.EnemyMode mode_idle = new EnemyMode();
            mode_idle.ActAsCollisionTile = false;
            // The only mode in this file whose AfterXMilliseconds names another mode; "fall"
            // matches the ID of the next mode built, and the value 20 sits where the other modes
            // mostly hold 1000 or 5.
            mode_idle.AfterXMilliseconds = "fall";
            mode_idle.AfterXMillisecondsValue = 20;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "medGlow";
            mode_idle.HasGravity = true;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0.50f;
            mode_idle.JumpInterval = 4;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            // All four sides name "death", the ID of the third mode; fall repeats the same four
            // values, so a collision on any side names the same mode from either of them.
            mode_idle.OnCollisionBottom = "death";
            mode_idle.OnCollisionLeft = "death";
            mode_idle.OnCollisionRight = "death";
            mode_idle.OnCollisionTop = "death";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 0;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            mode_idle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0.00f;
            mode_idle.XSinRadius = 0.00f;
            // XSpeed 90 is paired with XSpeedMax 10 here; fall below sets XSpeed to 0 but keeps
            // XSpeedMax 10 and YSpeedMax 3, so the two moving modes share those limits and differ
            // in X speed and jump settings.
            mode_idle.XSpeed = 90.00f;
            mode_idle.XSpeedMax = 10.00f;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0.00f;
            mode_idle.YSinRadius = 0.00f;
            mode_idle.YSpeed = 0.00f;
            mode_idle.YSpeedMax = 3.00f;
            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;
            retVal.Counters.Add("modeidlecount", 0);
            retVal.Modes.Add(mode_idle);
            // Fall mode, appended second and named by idle's AfterXMilliseconds. It sets
            // AfterXMillisecondsValue 5 while AfterXMilliseconds is "none", and returns JumpForce
            // and JumpInterval to 0.
            GameEngine.Enemies.EnemyMode mode_fall = new EnemyMode();
            mode_fall.ActAsCollisionTile = false;
            mode_fall.AfterXMilliseconds = "none";
            mode_fall.AfterXMillisecondsValue = 5;
            mode_fall.AlwaysFaceLeft = false;
            mode_fall.AlwaysFaceRad = false;
            mode_fall.AnimationName = "medGlow";
            mode_fall.HasGravity = true;
            mode_fall.ID = "fall";
            mode_fall.IgnoreWorldCollisions = false;
            mode_fall.JumpForce = 0.00f;
            mode_fall.JumpInterval = 0;
            mode_fall.JumpTime = 0;
            mode_fall.LoopAnimation = true;
            mode_fall.MoveToDoneMode = "none";
            mode_fall.MoveToMilliseconds = 1000;
            mode_fall.MoveToX = -1;
            mode_fall.MoveToY = -1;
            mode_fall.OnAnimationEnded = "none";
            mode_fall.OnCollisionBottom = "death";
            mode_fall.OnCollisionLeft = "death";
            mode_fall.OnCollisionRight = "death";
            mode_fall.OnCollisionTop = "death";
            mode_fall.OnCondition = "none";
            mode_fall.OnConditionCounter = "none";
            mode_fall.OnConditionOperator = "none";
            mode_fall.OnConditionValue = 0;
            mode_fall.OnDamaged = "none";
            mode_fall.OnHitByRad = "";
            mode_fall.OnHitPointPercent = "none";
            mode_fall.OnHitPointPercentValue = 0;
            // Only fall names "death" in OnHitRad; idle leaves it as "none", while the enemy-wide
            // DieOnCollisionWithRad set above is true for the shell in every mode.
            mode_fall.OnHitRad = "death";
            mode_fall.OnXPixelsAwayRad = "none";
            mode_fall.OnXPixelsAwayRadBack = true;
            mode_fall.OnXPixelsAwayRadFront = true;
            mode_fall.OnXPixelsAwayRadValue = 0;
            mode_fall.OnXPixelsFromRad = "none";
            mode_fall.OnXPixelsFromRadBack = true;
            mode_fall.OnXPixelsFromRadFront = true;
            mode_fall.OnXPixelsFromRadValue = 0;
            mode_fall.OnYPixelsAwayRad = "none";
            mode_fall.OnYPixelsAwayRadAbove = true;
            mode_fall.OnYPixelsAwayRadBelow = true;
            mode_fall.OnYPixelsAwayRadValue = 0;
            mode_fall.OnYPixelsFromRad = "none";
            mode_fall.OnYPixelsFromRadAbove = true;
            mode_fall.OnYPixelsFromRadBelow = true;
            mode_fall.OnYPixelsFromRadValue = 0;
            mode_fall.SpawnAfterXMilliseconds = "none";
            mode_fall.SpawnAfterXMillisecondsDirection = "none";
            mode_fall.SpawnAfterXMillisecondsOffsetX = 0;
            mode_fall.SpawnAfterXMillisecondsOffsetY = 0;
            mode_fall.SpawnAfterXMillisecondsSound = "none";
            mode_fall.SpawnAfterXMillisecondsValue = 0;
            mode_fall.SpawnAfterXMillisecondsX = -1;
            mode_fall.SpawnAfterXMillisecondsY = -1;
            mode_fall.TurnAwayFromRad = false;
            mode_fall.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode_fall.XFollowRad = false;
            mode_fall.XReverseAtEdge = false;
            mode_fall.XReverseAtScreenEdge = false;
            mode_fall.XReverseOnCollision = false;
            mode_fall.XReverseOnDamage = false;
            mode_fall.XReverseOnHitRad = false;
            mode_fall.XSinPeriod = 0.00f;
            mode_fall.XSinRadius = 0.00f;
            mode_fall.XSpeed = 0.00f;
            mode_fall.XSpeedMax = 10.00f;
            mode_fall.YFollowRad = false;
            mode_fall.YReverseAtEdge = false;
            mode_fall.YReverseAtScreenEdge = false;
            mode_fall.YReverseOnCollision = false;
            mode_fall.YReverseOnDamage = false;
            mode_fall.YReverseOnHitRad = false;
            mode_fall.YSinPeriod = 0.00f;
            mode_fall.YSinRadius = 0.00f;
            mode_fall.YSpeed = 0.00f;
            mode_fall.YSpeedMax = 3.00f;
            mode_fall.AlwaysFaceRight = false;
            mode_fall.IsLightSource = false;
            retVal.Counters.Add("modefallcount", 0);
            retVal.Modes.Add(mode_fall);
            // Death mode, appended third and named by every collision action above and by fall's
            // OnHitRad. It turns gravity off, loops the "dead" animation, sets every speed and
            // limit to 0 and has no mode-name action of its own.
            GameEngine.Enemies.EnemyMode mode_death = new EnemyMode();
            mode_death.ActAsCollisionTile = false;
            mode_death.AfterXMilliseconds = "none";
            mode_death.AfterXMillisecondsValue = 5;
            mode_death.AlwaysFaceLeft = false;
            mode_death.AlwaysFaceRad = false;
            mode_death.AnimationName = "dead";
            mode_death.HasGravity = false;
            mode_death.ID = "death";
            mode_death.IgnoreWorldCollisions = false;
            mode_death.JumpForce = 0.00f;
            mode_death.JumpInterval = 0;
            mode_death.JumpTime = 0;
            mode_death.LoopAnimation = true;
            mode_death.MoveToDoneMode = "none";
            mode_death.MoveToMilliseconds = 1000;
            mode_death.MoveToX = -1;
            mode_death.MoveToY = -1;
            mode_death.OnAnimationEnded = "none";
            mode_death.OnCollisionBottom = "none";
            mode_death.OnCollisionLeft = "none";
            mode_death.OnCollisionRight = "none";
            mode_death.OnCollisionTop = "none";
            mode_death.OnCondition = "none";
            mode_death.OnConditionCounter = "none";
            mode_death.OnConditionOperator = "none";
            mode_death.OnConditionValue = 0;
            mode_death.OnDamaged = "none";
            mode_death.OnHitByRad = "";
            mode_death.OnHitPointPercent = "none";
            mode_death.OnHitPointPercentValue = 0;
            mode_death.OnHitRad = "none";
            mode_death.OnXPixelsAwayRad = "none";
            mode_death.OnXPixelsAwayRadBack = true;
            mode_death.OnXPixelsAwayRadFront = true;
            mode_death.OnXPixelsAwayRadValue = 0;
            mode_death.OnXPixelsFromRad = "none";
            mode_death.OnXPixelsFromRadBack = true;
            mode_death.OnXPixelsFromRadFront = true;
            mode_death.OnXPixelsFromRadValue = 0;
            mode_death.OnYPixelsAwayRad = "none";
            mode_death.OnYPixelsAwayRadAbove = true;
            mode_death.OnYPixelsAwayRadBelow = true;
            mode_death.OnYPixelsAwayRadValue = 0;
            mode_death.OnYPixelsFromRad = "none";
            mode_death.OnYPixelsFromRadAbove = true;
            mode_death.OnYPixelsFromRadBelow = true;
            mode_death.OnYPixelsFromRadValue = 0;
            mode_death.SpawnAfterXMilliseconds = "none";
            mode_death.SpawnAfterXMillisecondsDirection = "same";
            mode_death.SpawnAfterXMillisecondsOffsetX = 0;
            mode_death.SpawnAfterXMillisecondsOffsetY = 0;
            // SpawnAfterXMillisecondsSound is "bigShoot" and SpawnAfterXMillisecondsValue is 5,
            // while SpawnAfterXMilliseconds itself stays "none".
            mode_death.SpawnAfterXMillisecondsSound = "bigShoot";
            mode_death.SpawnAfterXMillisecondsValue = 5;
            mode_death.SpawnAfterXMillisecondsX = -1;
            mode_death.SpawnAfterXMillisecondsY = -1;
            mode_death.TurnAwayFromRad = false;
            // Same "invulnerablenocollision" value as the trident bolt, whereas idle and fall in
            // this shell are "vulnerable".
            mode_death.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode_death.XFollowRad = false;
            mode_death.XReverseAtEdge = false;
            mode_death.XReverseAtScreenEdge = false;
            mode_death.XReverseOnCollision = false;
            mode_death.XReverseOnDamage = false;
            mode_death.XReverseOnHitRad = false;
            mode_death.XSinPeriod = 0.00f;
            mode_death.XSinRadius = 0.00f;
            mode_death.XSpeed = 0.00f;
            mode_death.XSpeedMax = 0.00f;
            mode_death.YFollowRad = false;
            mode_death.YReverseAtEdge = false;
            mode_death.YReverseAtScreenEdge = false;
            mode_death.YReverseOnCollision = false;
            mode_death.YReverseOnDamage = false;
            mode_death.YReverseOnHitRad = false;
            mode_death.YSinPeriod = 0.00f;
            mode_death.YSinRadius = 0.00f;
            mode_death.YSpeed = 0.00f;
            mode_death.YSpeedMax = 0.00f;
            mode_death.AlwaysFaceRight = false;
            mode_death.IsLightSource = false;
            // After this counter and the append, the returned shell holds seven counters (four
            // shared, three per mode) and three modes in the order idle, fall, death.
            retVal.Counters.Add("modedeathcount", 0);
            retVal.Modes.Add(mode_death);
            return retVal;
        }
    }
}
