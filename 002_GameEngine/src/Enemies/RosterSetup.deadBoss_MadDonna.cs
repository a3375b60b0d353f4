/*
 * Builds one enemy from fixed settings: a sprite sheet and an animation helper read from the same
 * XML path, body and damage values, four named counters, and two modes. The first mode, with ID
 * "idle", names "hold" as its AfterXMilliseconds target, and that string is the ID of the second
 * mode, so the two modes are linked only by matching text. Each mode also registers a counter
 * whose key is "mode", its ID, then "count". Every call constructs a new Enemy and new mode
 * objects.
 */
using System.Collections.Generic;
using GameEngine.Enemies;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The graphics device is used only to load the sprite sheet; every other value is a
        /// literal.
        /// </summary>
        public static Enemy GetdeadBoss_MadDonna(GraphicsDevice graphics)
        {
Enemy e = new Enemy();
// The same XML path appears again on the next line, so a change to one must be made to both.
e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\deadBoss_madDonna.xml");
e.animationHelper = new AnimationHelper("animations\\deadBoss_madDonna.xml","");
e.OverrideWidth = -1;
e.OverrideHeight = -1;
e.OffsetX = 0;
e.OffsetY = 0;
e.DestroyOnCollion = false;
e.DieOnCollisionWithRad = false;
e.MaxHitPoints = 1;
e.ShakeScreenOnDeath = false;
e.DamagePoints = 1;
e.TouchDamageTop = true;
e.TouchDamageBottom = true;
e.TouchDamageFront = true;
e.TouchDamageBack = true;
// Enum.Parse is called with ignoreCase true, so "None" matches regardless of letter case; a name
// that is not a member throws ArgumentException as soon as this method runs.
e.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType),"None",true);
e.DrainDamage = 0;
e.DrainDamageInterval = 1000;
e.CanMoveRad = false;
e.IsBoss = false;
e.Name = "";
e.HasGravity = true;
e.Mass = 16;
e.DamageEffect = "None";
e.DamageSound = "None";
e.DeathSound = "None";
e.SpawnOnDeath = "none";
e.SpawnOnDeathDirection = "same";
e.SpawnOnDeathX = -1;
e.SpawnOnDeathY = -1;
e.SpawnOnDeathOffsetX = 0;
e.SpawnOnDeathOffsetY = 0;
e.Modes = new List<EnemyMode>();
// These four counters all start at zero. Their keys are plain string literals, so any code that
// reads them must use exactly the same spelling.
e.Counters.Add("jumpcount", 0);
e.Counters.Add("hitradcount", 0);
e.Counters.Add("hitbyradcount", 0);
e.Counters.Add("spawnedenemycount", 0);
EnemyMode em = new EnemyMode();
em.ActAsCollisionTile = false;
// "hold" is the ID given to the second mode further down. Renaming either string breaks the link
// between the two modes, and the value 18 is set alongside it.
em.AfterXMilliseconds = "hold";
em.AfterXMillisecondsValue = 18;
em.AlwaysFaceLeft = false;
em.AlwaysFaceRad = true;
em.AnimationName = "idle";
em.HasGravity = true;
em.ID = "idle";
em.IgnoreWorldCollisions = true;
em.JumpForce = 75;
em.JumpInterval = 10;
em.JumpTime = 0;
em.LoopAnimation = true;
em.MoveToDoneMode = "none";
em.MoveToMilliseconds = 1000;
em.MoveToX = -1;
em.MoveToY = -1;
em.OnAnimationEnded = "none";
em.OnCollisionBottom = "none";
em.OnCollisionLeft = "none";
em.OnCollisionRight = "none";
em.OnCollisionTop = "none";
em.OnCondition = "none";
em.OnConditionCounter = "none";
em.OnConditionOperator = "greater than";
em.OnConditionValue = 0;
em.OnDamaged = "none";
em.OnHitByRad = "";
em.OnHitPointPercent = "none";
em.OnHitPointPercentValue = 0;
em.OnHitRad = "none";
em.OnXPixelsAwayRad = "none";
em.OnXPixelsAwayRadBack = true;
em.OnXPixelsAwayRadFront = true;
em.OnXPixelsAwayRadValue = 0;
em.OnXPixelsFromRad = "none";
em.OnXPixelsFromRadBack = true;
em.OnXPixelsFromRadFront = true;
em.OnXPixelsFromRadValue = 0;
em.OnYPixelsAwayRad = "none";
em.OnYPixelsAwayRadAbove = true;
em.OnYPixelsAwayRadBelow = true;
em.OnYPixelsAwayRadValue = 0;
em.OnYPixelsFromRad = "none";
em.OnYPixelsFromRadAbove = true;
em.OnYPixelsFromRadBelow = true;
em.OnYPixelsFromRadValue = 0;
// Only this first mode sets a spawn entry. It comes with a sound and a value of 10, coordinates of
// -1 and zero offsets. The second mode sets all of these to "none".
em.SpawnAfterXMilliseconds = "enemies:2018";
em.SpawnAfterXMillisecondsDirection = "same";
em.SpawnAfterXMillisecondsOffsetX = 0;
em.SpawnAfterXMillisecondsOffsetY = 0;
em.SpawnAfterXMillisecondsSound = "mediumexplodev2";
em.SpawnAfterXMillisecondsValue = 10;
em.SpawnAfterXMillisecondsX = -1;
em.SpawnAfterXMillisecondsY = -1;
em.TurnAwayFromRad = false;
// Both modes parse the same vulnerability name, case-insensitively, so switching between them does
// not change the vulnerability.
em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
em.XFollowRad = false;
em.XReverseAtEdge = false;
em.XReverseAtScreenEdge = false;
em.XReverseOnCollision = false;
em.XReverseOnDamage = false;
em.XReverseOnHitRad = false;
em.XSinPeriod = 0;
em.XSinRadius = 0;
em.XSpeed = -500;
em.XSpeedMax = 7;
em.YFollowRad = false;
em.YReverseAtEdge = false;
em.YReverseAtScreenEdge = false;
em.YReverseOnCollision = false;
em.YReverseOnDamage = false;
em.YReverseOnHitRad = false;
em.YSinPeriod = 0;
em.YSinRadius = 0;
em.YSpeed = 0;
em.YSpeedMax = 0;
em.AlwaysFaceRight = false;
em.IsLightSource = false;
// The key follows the pattern "mode" + ID + "count", giving "modeidlecount" for ID "idle". It is
// added before the mode is put into Modes.
e.Counters.Add("modeidlecount", 0);
e.Modes.Add(em);
// The second mode has zero speeds and no jump force. Its AfterXMilliseconds is "none", so it names
// no further mode.
EnemyMode em2 = new EnemyMode();
em2.ActAsCollisionTile = false;
em2.AfterXMilliseconds = "none";
em2.AfterXMillisecondsValue = 18;
em2.AlwaysFaceLeft = false;
em2.AlwaysFaceRad = false;
em2.AnimationName = "idle";
em2.HasGravity = true;
em2.ID = "hold";
em2.IgnoreWorldCollisions = true;
em2.JumpForce = 0;
em2.JumpInterval = 0;
em2.JumpTime = 0;
em2.LoopAnimation = true;
em2.MoveToDoneMode = "none";
em2.MoveToMilliseconds = 1000;
em2.MoveToX = -1;
em2.MoveToY = -1;
em2.OnAnimationEnded = "none";
em2.OnCollisionBottom = "none";
em2.OnCollisionLeft = "none";
em2.OnCollisionRight = "none";
em2.OnCollisionTop = "none";
em2.OnCondition = "none";
em2.OnConditionCounter = "none";
em2.OnConditionOperator = "none";
em2.OnConditionValue = 0;
em2.OnDamaged = "none";
em2.OnHitByRad = "";
em2.OnHitPointPercent = "none";
em2.OnHitPointPercentValue = 0;
em2.OnHitRad = "none";
em2.OnXPixelsAwayRad = "none";
em2.OnXPixelsAwayRadBack = true;
em2.OnXPixelsAwayRadFront = true;
em2.OnXPixelsAwayRadValue = 0;
em2.OnXPixelsFromRad = "none";
em2.OnXPixelsFromRadBack = true;
em2.OnXPixelsFromRadFront = true;
em2.OnXPixelsFromRadValue = 0;
em2.OnYPixelsAwayRad = "none";
em2.OnYPixelsAwayRadAbove = true;
em2.OnYPixelsAwayRadBelow = true;
em2.OnYPixelsAwayRadValue = 0;
em2.OnYPixelsFromRad = "none";
em2.OnYPixelsFromRadAbove = true;
em2.OnYPixelsFromRadBelow = true;
em2.OnYPixelsFromRadValue = 0;
em2.SpawnAfterXMilliseconds = "none";
em2.SpawnAfterXMillisecondsDirection = "none";
em2.SpawnAfterXMillisecondsOffsetX = 0;
em2.SpawnAfterXMillisecondsOffsetY = 0;
em2.SpawnAfterXMillisecondsSound = "none";
em2.SpawnAfterXMillisecondsValue = 1000;
em2.SpawnAfterXMillisecondsX = -1;
em2.SpawnAfterXMillisecondsY = -1;
em2.TurnAwayFromRad = false;
em2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
em2.XFollowRad = false;
em2.XReverseAtEdge = false;
em2.XReverseAtScreenEdge = false;
em2.XReverseOnCollision = false;
em2.XReverseOnDamage = false;
em2.XReverseOnHitRad = false;
em2.XSinPeriod = 0;
em2.XSinRadius = 0;
em2.XSpeed = 0;
em2.XSpeedMax = 0;
em2.YFollowRad = false;
em2.YReverseAtEdge = false;
em2.YReverseAtScreenEdge = false;
em2.YReverseOnCollision = false;
em2.YReverseOnDamage = false;
em2.YReverseOnHitRad = false;
em2.YSinPeriod = 0;
em2.YSinRadius = 0;
em2.YSpeed = 0;
em2.YSpeedMax = 0;
em2.AlwaysFaceRight = false;
em2.IsLightSource = false;
// The key is built from the ID "hold" in the same pattern as "modeidlecount".
e.Counters.Add("modeholdcount", 0);
e.Modes.Add(em2);
// Modes holds "idle" first and "hold" second, which is the order they were added.
return e;
        }
    }
}
