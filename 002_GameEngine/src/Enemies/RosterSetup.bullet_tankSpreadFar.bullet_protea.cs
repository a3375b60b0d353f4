/*
 * Builds two enemy definitions, each by filling a new Enemy with fixed property values and an
 * ordered list of EnemyMode objects whose string fields refer to other modes by ID.
 * Getbullet_tankSpreadFar wires idle, fall and death modes; in idle and fall, every collision side
 * points at the death mode, and fall also sends OnHitRad there. Getbullet_protea wires idle,
 * jumpHold and fall, with each of the first two naming the next in AfterXMilliseconds. The two
 * methods share no state: every call creates its own Enemy, mode objects and Modes list, and the
 * GraphicsDevice is used only to load the sprite sheet. Each mode also gets a counter whose key is
 * "mode" plus the lowercased mode ID plus "count".
 */
using System;
using System.Collections.Generic;
using GameEngine.Enemies;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a one-hit-point enemy that deals 6 damage points, has DestroyOnCollion and
        /// DieOnCollisionWithRad set to true, and names "enemies:2003" as its SpawnOnDeath. Its
        /// idle mode hands over to fall through AfterXMilliseconds with value 20. Both idle and
        /// fall send every collision side to the death mode, and fall also goes there on OnHitRad.
        /// </summary>
        public static Enemy Getbullet_tankSpreadFar(GraphicsDevice graphics)
        {
            Enemy pEnemy = new Enemy();
            // The sprite sheet and the AnimationHelper below read the same XML path. Change both
            // together when swapping art, since the modes refer to animations only by name
            // ("medGlow", "dead").
            pEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            pEnemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
            pEnemy.OverrideWidth = -1;
            pEnemy.OverrideHeight = -1;
            pEnemy.OffsetX = 0;
            pEnemy.OffsetY = 0;
            // True here but false in Getbullet_protea; apart from DamagePoints and the file paths,
            // this flag and the SpawnOnDeath value are the only enemy-level settings that differ
            // between the two factories.
            pEnemy.DestroyOnCollion = true;
            pEnemy.DieOnCollisionWithRad = true;
            pEnemy.MaxHitPoints = 1;
            pEnemy.ShakeScreenOnDeath = false;
            // Six damage points, against one in Getbullet_protea; all four TouchDamage sides are
            // enabled in both.
            pEnemy.DamagePoints = 6;
            pEnemy.TouchDamageTop = true;
            pEnemy.TouchDamageBottom = true;
            pEnemy.TouchDamageFront = true;
            pEnemy.TouchDamageBack = true;
            // Enum.Parse runs with ignoreCase true, so "None" matches regardless of letter case. A
            // name that is not a member of Scrap.ScrapType throws ArgumentException when this
            // method runs, not at compile time; the Vulnerability parses below behave the same
            // way.
            pEnemy.scrapType = (Scrap.ScrapType) Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            pEnemy.DrainDamage = 0;
            pEnemy.DrainDamageInterval = 1000;
            pEnemy.CanMoveRad = false;
            pEnemy.IsBoss = false;
            pEnemy.Name = "";
            pEnemy.HasGravity = true;
            pEnemy.Mass = 16.0f;
            pEnemy.DamageEffect = "Blood";
            pEnemy.DamageSound = "damage";
            pEnemy.DeathSound = "smallDeath";
            // The string is stored as given; it has the same "enemies:number" form as the spawn
            // strings in Getbullet_protea.
            pEnemy.SpawnOnDeath = "enemies:2003";
            pEnemy.SpawnOnDeathDirection = "same";
            pEnemy.SpawnOnDeathX = -1;
            pEnemy.SpawnOnDeathY = -1;
            pEnemy.SpawnOnDeathOffsetX = 0;
            pEnemy.SpawnOnDeathOffsetY = 0;
            // A fresh list replaces whatever the constructor put in Modes, so each Enemy owns its
            // own modes. The order of the Add calls below fixes the list order as idle, fall,
            // death.
            pEnemy.Modes = new List<EnemyMode>();
            // Counters is used without being assigned in this method, so this code relies on the
            // Enemy constructor supplying it. Four general counters start at zero here, and one
            // more is added right after each mode is built.
            pEnemy.Counters.Add("jumpcount", 0);
            pEnemy.Counters.Add("hitradcount", 0);
            pEnemy.Counters.Add("hitbyradcount", 0);
            pEnemy.Counters.Add("spawnedenemycount", 0);
            EnemyMode mode;
            mode = new EnemyMode();
            // The string other modes would use to refer to this one; none of the modes in this
            // method name "idle".
            mode.ID = "idle";
            mode.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.AlwaysFaceRight = false;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.XFollowRad = false;
            mode.YFollowRad = false;
            mode.TurnAwayFromRad = false;
            // Idle is the only mode in this factory with a non-zero XSpeed; fall and death both
            // set it to 0.
            mode.XSpeed = 150.0f;
            mode.XSpeedMax = 10.0f;
            mode.YSpeed = 0.0f;
            mode.YSpeedMax = 3.0f;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.XReverseOnHitRad = false;
            mode.YReverseOnHitRad = false;
            mode.XReverseOnCollision = false;
            mode.YReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.YReverseOnDamage = false;
            mode.HasGravity = true;
            mode.IgnoreWorldCollisions = false;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.MoveToMilliseconds = 1000;
            mode.MoveToDoneMode = "none";
            mode.XSinRadius = 0.0f;
            mode.YSinRadius = 0.0f;
            mode.XSinPeriod = 0.0f;
            mode.YSinPeriod = 0.0f;
            mode.AnimationName = "medGlow";
            mode.LoopAnimation = true;
            // Idle is also the only mode here with a jump configured (force 0.6, interval 4); fall
            // and death set both values to 0.
            mode.JumpForce = 0.6f;
            mode.JumpInterval = 4;
            mode.JumpTime = 0;
            mode.ActAsCollisionTile = false;
            // "death" matches mode2.ID exactly. Renaming the death mode means updating these four
            // strings, the four in fall and fall's OnHitRad, or those references will no longer
            // match any mode in the list.
            mode.OnCollisionTop = "death";
            mode.OnCollisionBottom = "death";
            mode.OnCollisionLeft = "death";
            mode.OnCollisionRight = "death";
            mode.OnAnimationEnded = "none";
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadValue = 0;
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadValue = 0;
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnHitRad = "none";
            mode.OnHitByRad = "";
            mode.OnDamaged = "none";
            // "fall" names mode1's ID, and 20 is the value paired with it. Fall's own
            // AfterXMilliseconds is "none", so this hand-over in the list goes one way only: idle
            // to fall.
            mode.AfterXMilliseconds = "fall";
            mode.AfterXMillisecondsValue = 20;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsValue = 0;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.OnConditionCounter = "none";
            mode.OnCondition = "none";
            mode.OnConditionOperator = "greater than";
            mode.OnConditionValue = 0;
            mode.IsLightSource = false;
            pEnemy.Counters.Add("modeidlecount", 0);
            pEnemy.Modes.Add(mode);
            EnemyMode mode1;
            mode1 = new EnemyMode();
            // Fall copies idle's vulnerability, gravity, animation and collision targets. It
            // differs in three ways: XSpeed and jump values are zero, OnHitRad points to "death",
            // and no AfterXMilliseconds target is set.
            mode1.ID = "fall";
            mode1.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode1.AlwaysFaceRight = false;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.XFollowRad = false;
            mode1.YFollowRad = false;
            mode1.TurnAwayFromRad = false;
            mode1.XSpeed = 0.0f;
            mode1.XSpeedMax = 10.0f;
            mode1.YSpeed = 0.0f;
            mode1.YSpeedMax = 3.0f;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.XReverseOnHitRad = false;
            mode1.YReverseOnHitRad = false;
            mode1.XReverseOnCollision = false;
            mode1.YReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.YReverseOnDamage = false;
            mode1.HasGravity = true;
            mode1.IgnoreWorldCollisions = false;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToDoneMode = "none";
            mode1.XSinRadius = 0.0f;
            mode1.YSinRadius = 0.0f;
            mode1.XSinPeriod = 0.0f;
            mode1.YSinPeriod = 0.0f;
            mode1.AnimationName = "medGlow";
            mode1.LoopAnimation = true;
            mode1.JumpForce = 0.0f;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.ActAsCollisionTile = false;
            mode1.OnCollisionTop = "death";
            mode1.OnCollisionBottom = "death";
            mode1.OnCollisionLeft = "death";
            mode1.OnCollisionRight = "death";
            mode1.OnAnimationEnded = "none";
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadValue = 0;
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnHitPointPercent = "none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnXPixelsAwayRad = "none";
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            // Within this method, only fall sets an OnHitRad target; idle and death leave it as
            // "none".
            mode1.OnHitRad = "death";
            mode1.OnHitByRad = "";
            mode1.OnDamaged = "none";
            // The value 5 is stored even though no target mode is named.
            mode1.AfterXMilliseconds = "none";
            mode1.AfterXMillisecondsValue = 5;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsValue = 0;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.SpawnAfterXMillisecondsSound = "none";
            mode1.SpawnAfterXMillisecondsDirection = "none";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.OnConditionCounter = "none";
            mode1.OnCondition = "none";
            mode1.OnConditionOperator = "none";
            mode1.OnConditionValue = 0;
            mode1.IsLightSource = false;
            pEnemy.Counters.Add("modefallcount", 0);
            pEnemy.Modes.Add(mode1);
            EnemyMode mode2;
            mode2 = new EnemyMode();
            // In the death mode, gravity is off, every speed and speed maximum is 0, and the
            // animation is "dead". All its collision, hit and timed fields are "none" or empty, so
            // no field of this mode names another mode ID.
            mode2.ID = "death";
            // Death is the only mode in this factory parsed as "invulnerablenocollision"; idle and
            // fall are both "vulnerable".
            mode2.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode2.AlwaysFaceRight = false;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            mode2.XFollowRad = false;
            mode2.YFollowRad = false;
            mode2.TurnAwayFromRad = false;
            mode2.XSpeed = 0.0f;
            mode2.XSpeedMax = 0.0f;
            mode2.YSpeed = 0.0f;
            mode2.YSpeedMax = 0.0f;
            mode2.XReverseAtEdge = false;
            mode2.XReverseAtScreenEdge = false;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = false;
            mode2.XReverseOnHitRad = false;
            mode2.YReverseOnHitRad = false;
            mode2.XReverseOnCollision = false;
            mode2.YReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.YReverseOnDamage = false;
            mode2.HasGravity = false;
            mode2.IgnoreWorldCollisions = false;
            mode2.MoveToX = -1;
            mode2.MoveToY = -1;
            mode2.MoveToMilliseconds = 1000;
            mode2.MoveToDoneMode = "none";
            mode2.XSinRadius = 0.0f;
            mode2.YSinRadius = 0.0f;
            mode2.XSinPeriod = 0.0f;
            mode2.YSinPeriod = 0.0f;
            mode2.AnimationName = "dead";
            mode2.LoopAnimation = true;
            mode2.JumpForce = 0.0f;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.ActAsCollisionTile = false;
            mode2.OnCollisionTop = "none";
            mode2.OnCollisionBottom = "none";
            mode2.OnCollisionLeft = "none";
            mode2.OnCollisionRight = "none";
            mode2.OnAnimationEnded = "none";
            mode2.OnXPixelsFromRad = "none";
            mode2.OnXPixelsFromRadValue = 0;
            mode2.OnXPixelsFromRadBack = true;
            mode2.OnXPixelsFromRadFront = true;
            mode2.OnYPixelsFromRad = "none";
            mode2.OnYPixelsFromRadValue = 0;
            mode2.OnYPixelsFromRadAbove = true;
            mode2.OnYPixelsFromRadBelow = true;
            mode2.OnHitPointPercent = "none";
            mode2.OnHitPointPercentValue = 0;
            mode2.OnXPixelsAwayRad = "none";
            mode2.OnXPixelsAwayRadValue = 0;
            mode2.OnXPixelsAwayRadBack = true;
            mode2.OnXPixelsAwayRadFront = true;
            mode2.OnYPixelsAwayRad = "none";
            mode2.OnYPixelsAwayRadValue = 0;
            mode2.OnYPixelsAwayRadAbove = true;
            mode2.OnYPixelsAwayRadBelow = true;
            mode2.OnHitRad = "none";
            mode2.OnHitByRad = "";
            mode2.OnDamaged = "none";
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 5;
            mode2.SpawnAfterXMilliseconds = "none";
            mode2.SpawnAfterXMillisecondsValue = 5;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.SpawnAfterXMillisecondsSound = "bigShoot";
            mode2.SpawnAfterXMillisecondsDirection = "same";
            mode2.SpawnAfterXMillisecondsOffsetX = 0;
            mode2.SpawnAfterXMillisecondsOffsetY = 0;
            mode2.OnConditionCounter = "none";
            mode2.OnCondition = "none";
            mode2.OnConditionOperator = "none";
            mode2.OnConditionValue = 0;
            mode2.IsLightSource = false;
            // The key follows the "mode" + lowercased ID + "count" pattern used for idle and fall
            // above.
            pEnemy.Counters.Add("modedeathcount", 0);
            pEnemy.Modes.Add(mode2);
            // The enemy is returned with three modes and seven counters: four general ones and one
            // per mode.
            return pEnemy;
        }
        
        /// <summary>
        /// Returns a one-hit-point enemy dealing one damage point, with DestroyOnCollion false and
        /// SpawnOnDeath "enemies:2004". Its modes chain idle to jumpHold (value 15) and jumpHold to
        /// fall (value 400). There is no death mode, and none of its modes names a collision or
        /// OnHitRad target.
        /// </summary>
        public static Enemy Getbullet_protea(GraphicsDevice graphics)
        {
            Enemy pEnemy = new Enemy();
            // This enemy loads its own XML for both the sprite sheet and the AnimationHelper, and
            // all three of its modes use the animation named "idle".
            pEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_protea.xml");
            pEnemy.animationHelper = new AnimationHelper("animations\\bullet_protea.xml", string.Empty);
            pEnemy.OverrideWidth = -1;
            pEnemy.OverrideHeight = -1;
            pEnemy.OffsetX = 0;
            pEnemy.OffsetY = 0;
            // False here, while DieOnCollisionWithRad stays true, as in Getbullet_tankSpreadFar.
            pEnemy.DestroyOnCollion = false;
            pEnemy.DieOnCollisionWithRad = true;
            pEnemy.MaxHitPoints = 1;
            pEnemy.ShakeScreenOnDeath = false;
            pEnemy.DamagePoints = 1;
            pEnemy.TouchDamageTop = true;
            pEnemy.TouchDamageBottom = true;
            pEnemy.TouchDamageFront = true;
            pEnemy.TouchDamageBack = true;
            pEnemy.scrapType = (Scrap.ScrapType) Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            pEnemy.DrainDamage = 0;
            pEnemy.DrainDamageInterval = 1000;
            pEnemy.CanMoveRad = false;
            pEnemy.IsBoss = false;
            pEnemy.Name = "";
            pEnemy.HasGravity = true;
            pEnemy.Mass = 16.0f;
            pEnemy.DamageEffect = "Blood";
            pEnemy.DamageSound = "damage";
            pEnemy.DeathSound = "smallDeath";
            // Same string as jumpHold's SpawnAfterXMilliseconds below, so a change meant to affect
            // both spawns must be made in both places.
            pEnemy.SpawnOnDeath = "enemies:2004";
            pEnemy.SpawnOnDeathDirection = "same";
            pEnemy.SpawnOnDeathX = -1;
            pEnemy.SpawnOnDeathY = -1;
            pEnemy.SpawnOnDeathOffsetX = 0;
            pEnemy.SpawnOnDeathOffsetY = 0;
            pEnemy.Modes = new List<EnemyMode>();
            pEnemy.Counters.Add("jumpcount", 0);
            pEnemy.Counters.Add("hitradcount", 0);
            pEnemy.Counters.Add("hitbyradcount", 0);
            pEnemy.Counters.Add("spawnedenemycount", 0);
            EnemyMode mode;
            mode = new EnemyMode();
            mode.ID = "idle";
            mode.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.AlwaysFaceRight = false;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.XFollowRad = false;
            mode.YFollowRad = false;
            mode.TurnAwayFromRad = false;
            // Idle has all speeds and speed maxima at zero, so any movement configured for this
            // mode comes from gravity and the jump values below.
            mode.XSpeed = 0.0f;
            mode.XSpeedMax = 0.0f;
            mode.YSpeed = 0.0f;
            mode.YSpeedMax = 0.0f;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.XReverseOnHitRad = false;
            mode.YReverseOnHitRad = false;
            mode.XReverseOnCollision = false;
            mode.YReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.YReverseOnDamage = false;
            mode.HasGravity = true;
            mode.IgnoreWorldCollisions = false;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.MoveToMilliseconds = 1000;
            mode.MoveToDoneMode = "none";
            mode.XSinRadius = 0.0f;
            mode.YSinRadius = 0.0f;
            mode.XSinPeriod = 0.0f;
            mode.YSinPeriod = 0.0f;
            mode.AnimationName = "idle";
            mode.LoopAnimation = true;
            // Jump force 3.0 with interval 9 is the only non-zero jump setting in this factory;
            // jumpHold and fall both set force and interval to 0.
            mode.JumpForce = 3.0f;
            mode.JumpInterval = 9;
            mode.JumpTime = 0;
            mode.ActAsCollisionTile = false;
            mode.OnCollisionTop = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnAnimationEnded = "none";
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadValue = 0;
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadValue = 0;
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnHitRad = "none";
            mode.OnHitByRad = "";
            mode.OnDamaged = "none";
            // "jumpHold" is spelled with a capital H, exactly as mode1.ID. The counter key for
            // that mode lowercases it to "modejumpholdcount", so the ID and the counter key differ
            // in case.
            mode.AfterXMilliseconds = "jumpHold";
            mode.AfterXMillisecondsValue = 15;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsValue = 0;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.OnConditionCounter = "none";
            mode.OnCondition = "none";
            mode.OnConditionOperator = "greater than";
            mode.OnConditionValue = 0;
            mode.IsLightSource = false;
            pEnemy.Counters.Add("modeidlecount", 0);
            pEnemy.Modes.Add(mode);
            EnemyMode mode1;
            mode1 = new EnemyMode();
            // JumpHold is parsed as "invulnerablenocollision" with IgnoreWorldCollisions true and
            // every speed at zero. It is the only mode in this factory that is not "vulnerable".
            mode1.ID = "jumpHold";
            mode1.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode1.AlwaysFaceRight = false;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.XFollowRad = false;
            mode1.YFollowRad = false;
            mode1.TurnAwayFromRad = false;
            mode1.XSpeed = 0.0f;
            mode1.XSpeedMax = 0.0f;
            mode1.YSpeed = 0.0f;
            mode1.YSpeedMax = 0.0f;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.XReverseOnHitRad = false;
            mode1.YReverseOnHitRad = false;
            mode1.XReverseOnCollision = false;
            mode1.YReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.YReverseOnDamage = false;
            mode1.HasGravity = true;
            // True here and in fall, but false in idle, so only idle in this factory has world
            // collisions enabled.
            mode1.IgnoreWorldCollisions = true;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToDoneMode = "none";
            mode1.XSinRadius = 0.0f;
            mode1.YSinRadius = 0.0f;
            mode1.XSinPeriod = 0.0f;
            mode1.YSinPeriod = 0.0f;
            mode1.AnimationName = "idle";
            mode1.LoopAnimation = true;
            mode1.JumpForce = 0.0f;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.ActAsCollisionTile = false;
            mode1.OnCollisionTop = "none";
            mode1.OnCollisionBottom = "none";
            mode1.OnCollisionLeft = "none";
            mode1.OnCollisionRight = "none";
            mode1.OnAnimationEnded = "none";
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadValue = 0;
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnHitPointPercent = "none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnXPixelsAwayRad = "none";
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnHitRad = "none";
            mode1.OnHitByRad = "";
            mode1.OnDamaged = "none";
            // This completes the chain traced through the mode fields: idle names "jumpHold" with
            // value 15, jumpHold names "fall" with value 400, and fall names "none". Each target
            // string must keep matching the ID of a mode in this list.
            mode1.AfterXMilliseconds = "fall";
            mode1.AfterXMillisecondsValue = 400;
            // The only mode in the document whose SpawnAfterXMilliseconds is something other than
            // "none"; it uses value 25, direction "same" and zero offsets.
            mode1.SpawnAfterXMilliseconds = "enemies:2004";
            mode1.SpawnAfterXMillisecondsValue = 25;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.SpawnAfterXMillisecondsSound = "None";
            mode1.SpawnAfterXMillisecondsDirection = "same";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.OnConditionCounter = "none";
            mode1.OnCondition = "none";
            mode1.OnConditionOperator = "none";
            mode1.OnConditionValue = 0;
            mode1.IsLightSource = false;
            // Lowercased from the mode ID "jumpHold", following the same key pattern as the other
            // mode counters.
            pEnemy.Counters.Add("modejumpholdcount", 0);
            pEnemy.Modes.Add(mode1);
            EnemyMode mode2;
            mode2 = new EnemyMode();
            // Fall switches back to "vulnerable" and keeps IgnoreWorldCollisions true, so it
            // differs from jumpHold in vulnerability, YSpeedMax and the sine settings.
            mode2.ID = "fall";
            mode2.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode2.AlwaysFaceRight = false;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            mode2.XFollowRad = false;
            mode2.YFollowRad = false;
            mode2.TurnAwayFromRad = false;
            mode2.XSpeed = 0.0f;
            mode2.XSpeedMax = 0.0f;
            mode2.YSpeed = 0.0f;
            // YSpeedMax is 1.0 here, against 3.0 in Getbullet_tankSpreadFar's fall mode; it is the
            // only non-zero speed limit in this factory.
            mode2.YSpeedMax = 1.0f;
            mode2.XReverseAtEdge = false;
            mode2.XReverseAtScreenEdge = false;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = false;
            mode2.XReverseOnHitRad = false;
            mode2.YReverseOnHitRad = false;
            mode2.XReverseOnCollision = false;
            mode2.YReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.YReverseOnDamage = false;
            mode2.HasGravity = true;
            mode2.IgnoreWorldCollisions = true;
            mode2.MoveToX = -1;
            mode2.MoveToY = -1;
            mode2.MoveToMilliseconds = 1000;
            mode2.MoveToDoneMode = "none";
            // XSinRadius 1.0 with XSinPeriod 200.0 are the only non-zero sine values in the
            // document. The Y sine values stay at zero.
            mode2.XSinRadius = 1.0f;
            mode2.YSinRadius = 0.0f;
            mode2.XSinPeriod = 200.0f;
            mode2.YSinPeriod = 0.0f;
            mode2.AnimationName = "idle";
            mode2.LoopAnimation = true;
            mode2.JumpForce = 0.0f;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.ActAsCollisionTile = false;
            mode2.OnCollisionTop = "none";
            mode2.OnCollisionBottom = "none";
            mode2.OnCollisionLeft = "none";
            mode2.OnCollisionRight = "none";
            mode2.OnAnimationEnded = "none";
            mode2.OnXPixelsFromRad = "none";
            mode2.OnXPixelsFromRadValue = 0;
            mode2.OnXPixelsFromRadBack = true;
            mode2.OnXPixelsFromRadFront = true;
            mode2.OnYPixelsFromRad = "none";
            mode2.OnYPixelsFromRadValue = 0;
            mode2.OnYPixelsFromRadAbove = true;
            mode2.OnYPixelsFromRadBelow = true;
            mode2.OnHitPointPercent = "none";
            mode2.OnHitPointPercentValue = 0;
            mode2.OnXPixelsAwayRad = "none";
            mode2.OnXPixelsAwayRadValue = 0;
            mode2.OnXPixelsAwayRadBack = true;
            mode2.OnXPixelsAwayRadFront = true;
            mode2.OnYPixelsAwayRad = "none";
            mode2.OnYPixelsAwayRadValue = 0;
            mode2.OnYPixelsAwayRadAbove = true;
            mode2.OnYPixelsAwayRadBelow = true;
            mode2.OnHitRad = "none";
            mode2.OnHitByRad = "";
            mode2.OnDamaged = "none";
            // With "none" as the target, the value 15 names no next mode. No field in fall names
            // another mode ID, so nothing in this list leads out of fall.
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 15;
            mode2.SpawnAfterXMilliseconds = "none";
            mode2.SpawnAfterXMillisecondsValue = 0;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.SpawnAfterXMillisecondsSound = "none";
            mode2.SpawnAfterXMillisecondsDirection = "none";
            mode2.SpawnAfterXMillisecondsOffsetX = 0;
            mode2.SpawnAfterXMillisecondsOffsetY = 0;
            mode2.OnConditionCounter = "none";
            mode2.OnCondition = "none";
            mode2.OnConditionOperator = "none";
            mode2.OnConditionValue = 0;
            mode2.IsLightSource = false;
            // This is the same key used in Getbullet_tankSpreadFar, but each call adds it to a
            // different Enemy's Counters, so the two never meet.
            pEnemy.Counters.Add("modefallcount", 0);
            pEnemy.Modes.Add(mode2);
            // The enemy is returned with three modes and seven counters: four general ones and one
            // per mode.
            return pEnemy;
        }
    }
}
