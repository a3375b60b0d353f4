/*
 * Builds two enemy templates, a short death effect and a drink cart, each as a freshly allocated
 * Enemy whose look comes from an animation XML and whose behaviour is a list of EnemyMode objects.
 * Each factory first sets the enemy-wide fields, then adds the counters both templates share, then
 * builds the modes one at a time, adding a per-mode counter just before each mode joins the list.
 * Modes point at each other only through string fields such as AfterXMilliseconds,
 * OnAnimationEnded or OnXPixelsFromRad, which hold the ID of another mode in the same list.
 * Renaming a mode ID therefore means updating every string that names it, along with its counter
 * key.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
    /// <summary>
    /// Builds a two-mode enemy with 1 hit point and 0 damage points, no scrap, no sounds and no
    /// death spawn. Its only scripted transition runs from the idle mode to the dead mode when the
    /// idle animation ends. The GraphicsDevice is used only to load the sprite sheet.
    /// </summary>
    public static Enemy Geteffect_smallDeath(GraphicsDevice graphics)
    {
      Enemy enemy = new Enemy();
      // The same XML path feeds both the sprite sheet and the AnimationHelper, so a change to one
      // path has to be copied to the other.
      enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_smallDeath.xml");
      enemy.animationHelper = new AnimationHelper("animations\\effect_smallDeath.xml", "");
      // Both factories pass -1 to every override and coordinate field of this kind, including
      // OverrideWidth/Height, SpawnOnDeathX/Y, MoveToX/Y and SpawnAfterXMillisecondsX/Y.
      enemy.OverrideWidth = -1;
      enemy.OverrideHeight = -1;
      enemy.OffsetX = 0;
      enemy.OffsetY = 0;
      enemy.DestroyOnCollion = false;
      enemy.DieOnCollisionWithRad = false;
      enemy.MaxHitPoints = 1;
      enemy.ShakeScreenOnDeath = false;
      enemy.DamagePoints = 0;
      enemy.TouchDamageTop = true;
      enemy.TouchDamageBottom = true;
      enemy.TouchDamageFront = true;
      enemy.TouchDamageBack = true;
      // Enum.Parse with ignoreCase true accepts any casing of a ScrapType member name but throws
      // ArgumentException if the text matches no member. The parse runs each time the factory is
      // called.
      enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
      enemy.DrainDamage = 0;
      enemy.DrainDamageInterval = 1000;
      enemy.CanMoveRad = false;
      enemy.IsBoss = false;
      enemy.Name = "";
      enemy.HasGravity = false;
      enemy.Mass = 16.0f;
      enemy.DamageEffect = "None";
      enemy.DamageSound = "None";
      enemy.DeathSound = "None";
      enemy.SpawnOnDeath = "none";
      enemy.SpawnOnDeathDirection = "none";
      enemy.SpawnOnDeathX = -1;
      enemy.SpawnOnDeathY = -1;
      enemy.SpawnOnDeathOffsetX = 0;
      enemy.SpawnOnDeathOffsetY = 0;
      // The mode list is created empty here. Every mode built below is appended to it, so it holds
      // exactly the modes this method constructs, in construction order.
      enemy.Modes = new List<EnemyMode>();
      // These four counters are added with value 0 in both factories, before any mode-specific
      // counter.
      enemy.Counters.Add("jumpcount", 0);
      enemy.Counters.Add("hitradcount", 0);
      enemy.Counters.Add("hitbyradcount", 0);
      enemy.Counters.Add("spawnedenemycount", 0);
      EnemyMode mode = new EnemyMode();
      mode.ActAsCollisionTile = false;
      mode.AfterXMilliseconds = "none";
      mode.AfterXMillisecondsValue = 1000;
      mode.AlwaysFaceLeft = false;
      mode.AlwaysFaceRad = false;
      // AnimationName and ID are both "idle" here. They are separate fields: the drink cart's
      // moveNoFace mode shows an ID that differs from its animation.
      mode.AnimationName = "idle";
      mode.HasGravity = false;
      mode.ID = "idle";
      mode.IgnoreWorldCollisions = false;
      mode.JumpForce = 0.0f;
      mode.JumpInterval = 0;
      mode.JumpTime = 0;
      // The idle animation does not loop, and OnAnimationEnded names "dead", which is the ID of
      // the second mode built below. This link is the only mode change this enemy declares.
      mode.LoopAnimation = false;
      mode.MoveToDoneMode = "none";
      mode.MoveToMilliseconds = 1000;
      mode.MoveToX = -1;
      mode.MoveToY = -1;
      mode.OnAnimationEnded = "dead";
      mode.OnCollisionBottom = "none";
      mode.OnCollisionLeft = "none";
      mode.OnCollisionRight = "none";
      mode.OnCollisionTop = "none";
      mode.OnCondition = "none";
      mode.OnConditionCounter = "none";
      mode.OnConditionOperator = "none";
      mode.OnConditionValue = 1;
      mode.OnDamaged = "none";
      mode.OnHitByRad = "";
      mode.OnHitPointPercent = "none";
      mode.OnHitPointPercentValue = 0;
      mode.OnHitRad = "none";
      mode.OnXPixelsAwayRad = "none";
      mode.OnXPixelsAwayRadBack = false;
      mode.OnXPixelsAwayRadFront = false;
      mode.OnXPixelsAwayRadValue = 0;
      mode.OnXPixelsFromRad = "none";
      mode.OnXPixelsFromRadBack = false;
      mode.OnXPixelsFromRadFront = false;
      mode.OnXPixelsFromRadValue = 0;
      mode.OnYPixelsAwayRad = "none";
      mode.OnYPixelsAwayRadAbove = false;
      mode.OnYPixelsAwayRadBelow = false;
      mode.OnYPixelsAwayRadValue = 0;
      mode.OnYPixelsFromRad = "none";
      mode.OnYPixelsFromRadAbove = false;
      mode.OnYPixelsFromRadBelow = false;
      mode.OnYPixelsFromRadValue = 0;
      mode.SpawnAfterXMilliseconds = "none";
      mode.SpawnAfterXMillisecondsDirection = "none";
      mode.SpawnAfterXMillisecondsOffsetX = 0;
      mode.SpawnAfterXMillisecondsOffsetY = 0;
      mode.SpawnAfterXMillisecondsSound = "none";
      mode.SpawnAfterXMillisecondsValue = 1000;
      mode.SpawnAfterXMillisecondsX = -1;
      mode.SpawnAfterXMillisecondsY = -1;
      mode.TurnAwayFromRad = false;
      // Parsed case-insensitively like the scrap type, so an unknown name throws here as well.
      mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
      mode.XFollowRad = false;
      mode.XReverseAtEdge = false;
      mode.XReverseAtScreenEdge = false;
      mode.XReverseOnCollision = false;
      mode.XReverseOnDamage = false;
      mode.XReverseOnHitRad = false;
      mode.XSinPeriod = 0.0f;
      mode.XSinRadius = 0.0f;
      mode.XSpeed = 0.0f;
      mode.XSpeedMax = 0.0f;
      mode.YFollowRad = false;
      mode.YReverseAtEdge = false;
      mode.YReverseAtScreenEdge = false;
      mode.YReverseOnCollision = false;
      mode.YReverseOnDamage = false;
      mode.YReverseOnHitRad = false;
      mode.YSinPeriod = 0.0f;
      mode.YSinRadius = 0.0f;
      mode.YSpeed = 0.0f;
      mode.YSpeedMax = 0.0f;
      mode.AlwaysFaceRight = false;
      mode.IsLightSource = false;
      // The per-mode counter key is "mode" + the lowercased mode ID + "count". This idle mode gets
      // "modeidlecount", and it is added just before the mode joins the list.
      enemy.Counters.Add("modeidlecount", 0);
      enemy.Modes.Add(mode);

      // The dead mode plays the "dead" animation without looping. Every transition string in it is
      // "none" and OnHitByRad is empty, so it names no further mode to switch to.
      EnemyMode mode1 = new EnemyMode();
      mode1.ActAsCollisionTile = false;
      mode1.AfterXMilliseconds = "none";
      mode1.AfterXMillisecondsValue = 1000;
      mode1.AlwaysFaceLeft = false;
      mode1.AlwaysFaceRad = false;
      mode1.AnimationName = "dead";
      mode1.HasGravity = false;
      mode1.ID = "dead";
      mode1.IgnoreWorldCollisions = false;
      mode1.JumpForce = 0.0f;
      mode1.JumpInterval = 0;
      mode1.JumpTime = 0;
      mode1.LoopAnimation = false;
      mode1.MoveToDoneMode = "none";
      mode1.MoveToMilliseconds = 1000;
      mode1.MoveToX = -1;
      mode1.MoveToY = -1;
      mode1.OnAnimationEnded = "none";
      mode1.OnCollisionBottom = "none";
      mode1.OnCollisionLeft = "none";
      mode1.OnCollisionRight = "none";
      mode1.OnCollisionTop = "none";
      mode1.OnCondition = "none";
      mode1.OnConditionCounter = "none";
      mode1.OnConditionOperator = "none";
      mode1.OnConditionValue = 1;
      mode1.OnDamaged = "none";
      mode1.OnHitByRad = "";
      mode1.OnHitPointPercent = "none";
      mode1.OnHitPointPercentValue = 0;
      mode1.OnHitRad = "none";
      mode1.OnXPixelsAwayRad = "none";
      mode1.OnXPixelsAwayRadBack = false;
      mode1.OnXPixelsAwayRadFront = false;
      mode1.OnXPixelsAwayRadValue = 0;
      mode1.OnXPixelsFromRad = "none";
      mode1.OnXPixelsFromRadBack = false;
      mode1.OnXPixelsFromRadFront = false;
      mode1.OnXPixelsFromRadValue = 0;
      mode1.OnYPixelsAwayRad = "none";
      mode1.OnYPixelsAwayRadAbove = false;
      mode1.OnYPixelsAwayRadBelow = false;
      mode1.OnYPixelsAwayRadValue = 0;
      mode1.OnYPixelsFromRad = "none";
      mode1.OnYPixelsFromRadAbove = false;
      mode1.OnYPixelsFromRadBelow = false;
      mode1.OnYPixelsFromRadValue = 0;
      mode1.SpawnAfterXMilliseconds = "none";
      mode1.SpawnAfterXMillisecondsDirection = "none";
      mode1.SpawnAfterXMillisecondsOffsetX = 0;
      mode1.SpawnAfterXMillisecondsOffsetY = 0;
      mode1.SpawnAfterXMillisecondsSound = "none";
      mode1.SpawnAfterXMillisecondsValue = 1000;
      mode1.SpawnAfterXMillisecondsX = -1;
      mode1.SpawnAfterXMillisecondsY = -1;
      mode1.TurnAwayFromRad = false;
      mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
      mode1.XFollowRad = false;
      mode1.XReverseAtEdge = false;
      mode1.XReverseAtScreenEdge = false;
      mode1.XReverseOnCollision = false;
      mode1.XReverseOnDamage = false;
      mode1.XReverseOnHitRad = false;
      mode1.XSinPeriod = 0.0f;
      mode1.XSinRadius = 0.0f;
      mode1.XSpeed = 0.0f;
      mode1.XSpeedMax = 0.0f;
      mode1.YFollowRad = false;
      mode1.YReverseAtEdge = false;
      mode1.YReverseAtScreenEdge = false;
      mode1.YReverseOnCollision = false;
      mode1.YReverseOnDamage = false;
      mode1.YReverseOnHitRad = false;
      mode1.YSinPeriod = 0.0f;
      mode1.YSinRadius = 0.0f;
      mode1.YSpeed = 0.0f;
      mode1.YSpeedMax = 0.0f;
      mode1.AlwaysFaceRight = false;
      mode1.IsLightSource = false;
      // Follows the same key pattern: ID "dead" gives "modedeadcount".
      enemy.Counters.Add("modedeadcount", 0);
      enemy.Modes.Add(mode1);
      return enemy;
    }
    /// <summary>
    /// Builds a three-mode enemy that cycles idle → shoot → idle on timers, with a moveNoFace
    /// branch that returns to idle. It has 10 hit points, deals 8 damage points, drops SmallScrap
    /// and spawns an "enemies:" reference on death. All three modes share gravity, XSpeed 34 and
    /// reversal on collision.
    /// </summary>
    public static Enemy GetdrinkCart(GraphicsDevice graphics)
    {
      Enemy enemy = new Enemy();
      // As in the other factory, this XML path must stay identical to the one given to the
      // AnimationHelper on the next line.
      enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\drinkCart.xml");
      enemy.animationHelper = new AnimationHelper("animations\\drinkCart.xml", "");
      enemy.OverrideWidth = -1;
      enemy.OverrideHeight = -1;
      enemy.OffsetX = 0;
      enemy.OffsetY = 0;
      enemy.DestroyOnCollion = false;
      enemy.DieOnCollisionWithRad = false;
      // MaxHitPoints 10 against the effect's 1, and DamagePoints 8 against its 0. All four
      // touch-damage flags below stay true.
      enemy.MaxHitPoints = 10;
      enemy.ShakeScreenOnDeath = false;
      enemy.DamagePoints = 8;
      enemy.TouchDamageTop = true;
      enemy.TouchDamageBottom = true;
      enemy.TouchDamageFront = true;
      enemy.TouchDamageBack = true;
      // A non-"None" scrap type; only this factory sets one. It is parsed case-insensitively and
      // throws on an unknown name.
      enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
      enemy.DrainDamage = 0;
      enemy.DrainDamageInterval = 1000;
      enemy.CanMoveRad = false;
      enemy.IsBoss = false;
      enemy.Name = "";
      enemy.HasGravity = false;
      enemy.Mass = 8.0f;
      // Damage effect, damage sound and death sound are all named here. The death sound
      // "smallDeath" is the same name as the effect template's XML file, though nothing in this
      // code links the two.
      enemy.DamageEffect = "ImpactDebrisDark";
      enemy.DamageSound = "damage";
      enemy.DeathSound = "smallDeath";
      // Uses the same "enemies:<number>" string form as the shoot mode's SpawnAfterXMilliseconds.
      // SpawnOnDeathDirection is "same" rather than "none".
      enemy.SpawnOnDeath = "enemies:2001";
      enemy.SpawnOnDeathDirection = "same";
      enemy.SpawnOnDeathX = -1;
      enemy.SpawnOnDeathY = -1;
      enemy.SpawnOnDeathOffsetX = 0;
      enemy.SpawnOnDeathOffsetY = 0;
      enemy.Modes = new List<EnemyMode>();
      enemy.Counters.Add("jumpcount", 0);
      enemy.Counters.Add("hitradcount", 0);
      enemy.Counters.Add("hitbyradcount", 0);
      enemy.Counters.Add("spawnedenemycount", 0);
      // Idle is the first mode added, and it is the mode the shoot and moveNoFace modes both name
      // in their AfterXMilliseconds.
      EnemyMode mode = new EnemyMode();
      mode.ActAsCollisionTile = false;
      // After 1000 ms this names "shoot", the ID of the second mode. Together with shoot's own
      // "idle" after 1000 ms, this forms the idle/shoot cycle.
      mode.AfterXMilliseconds = "shoot";
      mode.AfterXMillisecondsValue = 1000;
      mode.AlwaysFaceLeft = false;
      // AlwaysFaceRad is true in idle and shoot but false in moveNoFace, which is the only
      // difference in facing between the three modes.
      mode.AlwaysFaceRad = true;
      mode.AnimationName = "idle";
      // Each of the three modes sets HasGravity true, although the enemy-level HasGravity above is
      // false.
      mode.HasGravity = true;
      mode.ID = "idle";
      mode.IgnoreWorldCollisions = false;
      mode.JumpForce = 0.0f;
      mode.JumpInterval = 0;
      mode.JumpTime = 0;
      mode.LoopAnimation = true;
      mode.MoveToDoneMode = "none";
      mode.MoveToMilliseconds = 1000;
      mode.MoveToX = -1;
      mode.MoveToY = -1;
      mode.OnAnimationEnded = "none";
      mode.OnCollisionBottom = "none";
      mode.OnCollisionLeft = "none";
      mode.OnCollisionRight = "none";
      mode.OnCollisionTop = "none";
      mode.OnCondition = "none";
      mode.OnConditionCounter = "none";
      // The operator and value are filled in, but OnCondition and OnConditionCounter are "none",
      // so no counter is named for them to test.
      mode.OnConditionOperator = "greater than";
      mode.OnConditionValue = 0;
      // Taking damage also names "shoot", giving a second route from idle into the shoot mode
      // besides the 1000 ms timer.
      mode.OnDamaged = "shoot";
      mode.OnHitByRad = "";
      mode.OnHitPointPercent = "none";
      mode.OnHitPointPercentValue = 0;
      mode.OnHitRad = "none";
      mode.OnXPixelsAwayRad = "none";
      mode.OnXPixelsAwayRadBack = true;
      mode.OnXPixelsAwayRadFront = true;
      mode.OnXPixelsAwayRadValue = 0;
      // Names "moveNoFace" with a value of 50 and both Back and Front set true. The shoot mode
      // sets the same target with 25.
      mode.OnXPixelsFromRad = "moveNoFace";
      mode.OnXPixelsFromRadBack = true;
      mode.OnXPixelsFromRadFront = true;
      mode.OnXPixelsFromRadValue = 50;
      mode.OnYPixelsAwayRad = "none";
      mode.OnYPixelsAwayRadAbove = true;
      mode.OnYPixelsAwayRadBelow = true;
      mode.OnYPixelsAwayRadValue = 0;
      mode.OnYPixelsFromRad = "none";
      mode.OnYPixelsFromRadAbove = true;
      mode.OnYPixelsFromRadBelow = true;
      mode.OnYPixelsFromRadValue = 0;
      mode.SpawnAfterXMilliseconds = "none";
      mode.SpawnAfterXMillisecondsDirection = "same";
      mode.SpawnAfterXMillisecondsOffsetX = 0;
      mode.SpawnAfterXMillisecondsOffsetY = 0;
      mode.SpawnAfterXMillisecondsSound = "None";
      mode.SpawnAfterXMillisecondsValue = 1000;
      mode.SpawnAfterXMillisecondsX = -1;
      mode.SpawnAfterXMillisecondsY = -1;
      mode.TurnAwayFromRad = false;
      mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
      mode.XFollowRad = false;
      mode.XReverseAtEdge = false;
      mode.XReverseAtScreenEdge = false;
      // XReverseOnCollision is true and XSpeed is 34 in all three modes, so these two values stay
      // the same whichever mode is active.
      mode.XReverseOnCollision = true;
      mode.XReverseOnDamage = false;
      mode.XReverseOnHitRad = false;
      mode.XSinPeriod = 0.0f;
      mode.XSinRadius = 0.0f;
      mode.XSpeed = 34f;
      mode.XSpeedMax = 0.0f;
      mode.YFollowRad = false;
      mode.YReverseAtEdge = false;
      mode.YReverseAtScreenEdge = false;
      mode.YReverseOnCollision = false;
      mode.YReverseOnDamage = false;
      mode.YReverseOnHitRad = false;
      mode.YSinPeriod = 0.0f;
      mode.YSinRadius = 0.0f;
      mode.YSpeed = 0.0f;
      mode.YSpeedMax = 0.0f;
      mode.AlwaysFaceRight = false;
      mode.IsLightSource = false;
      enemy.Counters.Add("modeidlecount", 0);
      enemy.Modes.Add(mode);

      // The shoot mode returns to "idle" after 1000 ms and is the only mode whose
      // SpawnAfterXMilliseconds names something other than "none".
      EnemyMode mode1 = new EnemyMode();
      mode1.ActAsCollisionTile = false;
      mode1.AfterXMilliseconds = "idle";
      mode1.AfterXMillisecondsValue = 1000;
      mode1.AlwaysFaceLeft = false;
      mode1.AlwaysFaceRad = true;
      mode1.AnimationName = "shoot";
      mode1.HasGravity = true;
      mode1.ID = "shoot";
      mode1.IgnoreWorldCollisions = false;
      mode1.JumpForce = 0.0f;
      mode1.JumpInterval = 0;
      mode1.JumpTime = 0;
      mode1.LoopAnimation = true;
      mode1.MoveToDoneMode = "none";
      mode1.MoveToMilliseconds = 1000;
      mode1.MoveToX = -1;
      mode1.MoveToY = -1;
      mode1.OnAnimationEnded = "none";
      mode1.OnCollisionBottom = "none";
      mode1.OnCollisionLeft = "none";
      mode1.OnCollisionRight = "none";
      mode1.OnCollisionTop = "none";
      mode1.OnCondition = "none";
      mode1.OnConditionCounter = "none";
      mode1.OnConditionOperator = "none";
      mode1.OnConditionValue = 0;
      mode1.OnDamaged = "none";
      mode1.OnHitByRad = "";
      mode1.OnHitPointPercent = "none";
      mode1.OnHitPointPercentValue = 0;
      mode1.OnHitRad = "none";
      mode1.OnXPixelsAwayRad = "none";
      mode1.OnXPixelsAwayRadBack = true;
      mode1.OnXPixelsAwayRadFront = true;
      mode1.OnXPixelsAwayRadValue = 0;
      mode1.OnXPixelsFromRad = "moveNoFace";
      mode1.OnXPixelsFromRadBack = true;
      mode1.OnXPixelsFromRadFront = true;
      // Uses 25 here against 50 in idle, so the same "moveNoFace" target is given a smaller
      // threshold value while shooting.
      mode1.OnXPixelsFromRadValue = 25;
      mode1.OnYPixelsAwayRad = "none";
      mode1.OnYPixelsAwayRadAbove = true;
      mode1.OnYPixelsAwayRadBelow = true;
      mode1.OnYPixelsAwayRadValue = 0;
      mode1.OnYPixelsFromRad = "none";
      mode1.OnYPixelsFromRadAbove = true;
      mode1.OnYPixelsFromRadBelow = true;
      mode1.OnYPixelsFromRadValue = 0;
      // Spawns an "enemies:" reference, with direction "same", no offset, -1 coordinates and the
      // sound "smallShoot".
      mode1.SpawnAfterXMilliseconds = "enemies:1005";
      mode1.SpawnAfterXMillisecondsDirection = "same";
      mode1.SpawnAfterXMillisecondsOffsetX = 0;
      mode1.SpawnAfterXMillisecondsOffsetY = 0;
      mode1.SpawnAfterXMillisecondsSound = "smallShoot";
      // The spawn interval is 650 against this mode's 1000 ms AfterXMillisecondsValue. If both
      // timers count from entry into the mode, the first spawn falls at 650 ms, before the switch
      // back to idle at 1000.
      mode1.SpawnAfterXMillisecondsValue = 650;
      mode1.SpawnAfterXMillisecondsX = -1;
      mode1.SpawnAfterXMillisecondsY = -1;
      mode1.TurnAwayFromRad = false;
      mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
      mode1.XFollowRad = false;
      mode1.XReverseAtEdge = false;
      mode1.XReverseAtScreenEdge = false;
      mode1.XReverseOnCollision = true;
      mode1.XReverseOnDamage = false;
      mode1.XReverseOnHitRad = false;
      mode1.XSinPeriod = 0.0f;
      mode1.XSinRadius = 0.0f;
      mode1.XSpeed = 34f;
      mode1.XSpeedMax = 0.0f;
      mode1.YFollowRad = false;
      mode1.YReverseAtEdge = false;
      mode1.YReverseAtScreenEdge = false;
      mode1.YReverseOnCollision = false;
      mode1.YReverseOnDamage = false;
      mode1.YReverseOnHitRad = false;
      mode1.YSinPeriod = 0.0f;
      mode1.YSinRadius = 0.0f;
      mode1.YSpeed = 0.0f;
      mode1.YSpeedMax = 0.0f;
      mode1.AlwaysFaceRight = false;
      mode1.IsLightSource = false;
      // ID "shoot" gives the key "modeshootcount" under the shared naming pattern.
      enemy.Counters.Add("modeshootcount", 0);
      enemy.Modes.Add(mode1);

      // The third mode is entered only through the OnXPixelsFromRad fields of idle and shoot. No
      // other string in this method names "moveNoFace".
      EnemyMode mode2 = new EnemyMode();
      mode2.ActAsCollisionTile = false;
      mode2.AfterXMilliseconds = "idle";
      // Stays 2000 ms before naming "idle", twice the 1000 ms used by the idle and shoot timers.
      mode2.AfterXMillisecondsValue = 2000;
      mode2.AlwaysFaceLeft = false;
      // Unlike idle and shoot, AlwaysFaceRad is false here. OnDamaged and every OnXPixels field
      // are "none", so only the timer leads out of this mode.
      mode2.AlwaysFaceRad = false;
      // The mode ID is "moveNoFace" but it plays the "idle" animation, so AnimationName cannot be
      // derived from the ID when adding or renaming modes.
      mode2.AnimationName = "idle";
      mode2.HasGravity = true;
      mode2.ID = "moveNoFace";
      mode2.IgnoreWorldCollisions = false;
      mode2.JumpForce = 0.0f;
      mode2.JumpInterval = 0;
      mode2.JumpTime = 0;
      mode2.LoopAnimation = true;
      mode2.MoveToDoneMode = "none";
      mode2.MoveToMilliseconds = 1000;
      mode2.MoveToX = -1;
      mode2.MoveToY = -1;
      mode2.OnAnimationEnded = "none";
      mode2.OnCollisionBottom = "none";
      mode2.OnCollisionLeft = "none";
      mode2.OnCollisionRight = "none";
      mode2.OnCollisionTop = "none";
      mode2.OnCondition = "none";
      mode2.OnConditionCounter = "none";
      mode2.OnConditionOperator = "none";
      mode2.OnConditionValue = 0;
      mode2.OnDamaged = "none";
      mode2.OnHitByRad = "";
      mode2.OnHitPointPercent = "none";
      mode2.OnHitPointPercentValue = 0;
      mode2.OnHitRad = "none";
      mode2.OnXPixelsAwayRad = "none";
      mode2.OnXPixelsAwayRadBack = true;
      mode2.OnXPixelsAwayRadFront = true;
      mode2.OnXPixelsAwayRadValue = 0;
      mode2.OnXPixelsFromRad = "none";
      mode2.OnXPixelsFromRadBack = true;
      mode2.OnXPixelsFromRadFront = true;
      mode2.OnXPixelsFromRadValue = 0;
      mode2.OnYPixelsAwayRad = "none";
      mode2.OnYPixelsAwayRadAbove = true;
      mode2.OnYPixelsAwayRadBelow = true;
      mode2.OnYPixelsAwayRadValue = 0;
      mode2.OnYPixelsFromRad = "none";
      mode2.OnYPixelsFromRadAbove = true;
      mode2.OnYPixelsFromRadBelow = true;
      mode2.OnYPixelsFromRadValue = 0;
      mode2.SpawnAfterXMilliseconds = "none";
      mode2.SpawnAfterXMillisecondsDirection = "none";
      mode2.SpawnAfterXMillisecondsOffsetX = 0;
      mode2.SpawnAfterXMillisecondsOffsetY = 0;
      mode2.SpawnAfterXMillisecondsSound = "none";
      mode2.SpawnAfterXMillisecondsValue = 1000;
      mode2.SpawnAfterXMillisecondsX = -1;
      mode2.SpawnAfterXMillisecondsY = -1;
      mode2.TurnAwayFromRad = false;
      mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
      mode2.XFollowRad = false;
      mode2.XReverseAtEdge = false;
      mode2.XReverseAtScreenEdge = false;
      mode2.XReverseOnCollision = true;
      mode2.XReverseOnDamage = false;
      mode2.XReverseOnHitRad = false;
      mode2.XSinPeriod = 0.0f;
      mode2.XSinRadius = 0.0f;
      mode2.XSpeed = 34f;
      mode2.XSpeedMax = 0.0f;
      mode2.YFollowRad = false;
      mode2.YReverseAtEdge = false;
      mode2.YReverseAtScreenEdge = false;
      mode2.YReverseOnCollision = false;
      mode2.YReverseOnDamage = false;
      mode2.YReverseOnHitRad = false;
      mode2.YSinPeriod = 0.0f;
      mode2.YSinRadius = 0.0f;
      mode2.YSpeed = 0.0f;
      mode2.YSpeedMax = 0.0f;
      mode2.AlwaysFaceRight = false;
      mode2.IsLightSource = false;
      // The key lowercases the whole ID: "moveNoFace" becomes "modemovenofacecount", not
      // "modeMoveNoFacecount".
      enemy.Counters.Add("modemovenofacecount", 0);
      enemy.Modes.Add(mode2);
      // Each call returns a newly built Enemy with three modes in the order idle, shoot,
      // moveNoFace, and five mode-related counters plus the four shared ones.
      return enemy;
    }
  }
}
