/*
 * Builds an invisibleBlocker Enemy by setting each property in code: a sprite sheet and animation
 * helper read from one XML path, fixed base stats, a set of named counters and two modes. The
 * single static method takes a GraphicsDevice only to load the sprite sheet, fills the object step
 * by step and returns it. The first mode, idle, names the second mode's ID, dead, in its
 * AfterXMilliseconds field, so those two strings have to stay in step. Nothing is cached, so each
 * call produces a separate Enemy with its own modes and counters.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		#region GetinvisibleBlocker

		/// <summary>
		/// Creates a new Enemy on each call; graphics is passed on only to the sprite sheet loader,
		/// and the result carries two modes in the order idle, dead.
		/// </summary>
		public static Enemy GetinvisibleBlocker(GraphicsDevice graphics)
        {
            //
            // Base properties
            //
            Enemy newEnemy = new Enemy();
            // The same XML path feeds both this sprite sheet loader and the AnimationHelper on the
            // next line, so moving or renaming the file means changing both strings.
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\invisibleBlocker.xml");
            newEnemy.animationHelper = new AnimationHelper("animations\\invisibleBlocker.xml", string.Empty);
            // OverrideWidth and OverrideHeight are both -1, the same value this method uses for
            // MoveToX, SpawnOnDeathX and the other coordinate fields; what -1 means is decided by
            // the code that reads them.
            newEnemy.OverrideWidth = -1;
            newEnemy.OverrideHeight = -1;
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            newEnemy.DestroyOnCollion = false;
            newEnemy.DieOnCollisionWithRad = false;
            // Hit points are set to 99, while both modes below parse the same
            // invulnerablewithricochet vulnerability; changing vulnerability means editing each
            // mode, not this field.
            newEnemy.MaxHitPoints = 99;
            newEnemy.ShakeScreenOnDeath = false;
            newEnemy.DamagePoints = 8;
            // All four TouchDamage flags are true, so every side is enabled, with DamagePoints 8
            // as the amount stored.
            newEnemy.TouchDamageTop = true;
            newEnemy.TouchDamageBottom = true;
            newEnemy.TouchDamageFront = true;
            newEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any casing but throws
            // ArgumentException if no ScrapType member has that name, so a typo fails when the
            // enemy is built, not at compile time.
            newEnemy.scrapType = (Scrap.ScrapType)System.Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            // The (int), (String) and (Single) casts around literals change nothing; they only
            // restate the literal's own type.
            newEnemy.DrainDamage = (int)(0);
            newEnemy.DrainDamageInterval = (int)(800);
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;
            newEnemy.Name = (String)("");
            newEnemy.HasGravity = false;
            newEnemy.Mass = (Single)(16);
            newEnemy.DamageEffect = (String)("DebrisExplosion");
            newEnemy.DamageSound = (String)("None");
            newEnemy.DeathSound = (String)("None");
            // SpawnOnDeath is "none" in lower case while DamageSound and DeathSound use "None"; if
            // the reading code compares case-sensitively these spellings matter, so copy them
            // exactly when editing.
            newEnemy.SpawnOnDeath = (String)("none");
            newEnemy.SpawnOnDeathDirection = (String)("opposite");
            newEnemy.SpawnOnDeathX = (int)(-1);
            newEnemy.SpawnOnDeathY = (int)(-1);
            newEnemy.SpawnOnDeathOffsetX = (int)(0);
            newEnemy.SpawnOnDeathOffsetY = (int)(0);

            //
            // Modes List
            //
            newEnemy.Modes = new List<EnemyMode>();
            
            //
            // counters
            //
            newEnemy.Counters.Add("jumpcount", 0);
            // Shared counters are keyed by name on each new Enemy; each mode later adds its own
            // counter named "mode" + ID + "count", as modeidlecount and modedeadcount show.
            newEnemy.Counters.Add("hitradcount", 0);
            newEnemy.Counters.Add("hitbyradcount", 0);
            newEnemy.Counters.Add("spawnedenemycount", 0);

            #region idle

            //
            // idle
            //
            EnemyMode mode0 = new EnemyMode();
            mode0.ActAsCollisionTile = false;
            // AfterXMilliseconds holds "dead", the ID given to mode1 below, with a value of 50;
            // renaming that mode's ID without changing this string leaves idle pointing at an ID
            // no mode has.
            mode0.AfterXMilliseconds = (String)("dead");
            mode0.AfterXMillisecondsValue = (int)(50);
            mode0.AlwaysFaceLeft = true;
            mode0.AlwaysFaceRad = false;
            mode0.AnimationName = (String)("idle");
            mode0.HasGravity = false;
            mode0.ID = (String)("idle");
            mode0.IgnoreWorldCollisions = false;
            mode0.JumpForce = (Single)(0);
            mode0.JumpInterval = (int)(0);
            mode0.JumpTime = (int)(0);
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = (String)("none");
            mode0.MoveToMilliseconds = (int)(1000);
            mode0.MoveToX = (int)(-1);
            mode0.MoveToY = (int)(-1);
            mode0.OnAnimationEnded = (String)("none");
            mode0.OnCollisionBottom = (String)("none");
            mode0.OnCollisionLeft = (String)("none");
            mode0.OnCollisionRight = (String)("none");
            mode0.OnCollisionTop = (String)("none");
            mode0.OnCondition = (String)("none");
            mode0.OnConditionCounter = (String)("none");
            // The operator is "greater than" here, but OnCondition and OnConditionCounter are
            // "none", so the operator and the value 0 are stored with no counter named.
            mode0.OnConditionOperator = (String)("greater than");
            mode0.OnConditionValue = (int)(0);
            mode0.OnDamaged = (String)("none");
            mode0.OnHitByRad = (String)("");
            mode0.OnHitPointPercent = (String)("none");
            mode0.OnHitPointPercentValue = (int)(0);
            mode0.OnHitRad = (String)("none");
            mode0.OnXPixelsAwayRad = (String)("none");
            mode0.OnXPixelsAwayRadBack = true;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = (int)(0);
            mode0.OnXPixelsFromRad = (String)("none");
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = (int)(0);
            mode0.OnYPixelsAwayRad = (String)("none");
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = (int)(0);
            mode0.OnYPixelsFromRad = (String)("none");
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = (int)(0);
            mode0.SpawnAfterXMilliseconds = (String)("none");
            mode0.SpawnAfterXMillisecondsDirection = (String)("same");
            mode0.SpawnAfterXMillisecondsOffsetX = (int)(0);
            mode0.SpawnAfterXMillisecondsOffsetY = (int)(0);
            mode0.SpawnAfterXMillisecondsSound = (String)("None");
            mode0.SpawnAfterXMillisecondsValue = (int)(1000);
            mode0.SpawnAfterXMillisecondsX = (int)(-1);
            mode0.SpawnAfterXMillisecondsY = (int)(-1);
            mode0.TurnAwayFromRad = false;
            // Vulnerability is parsed case-insensitively from a string, as scrapType is above, so
            // a name that is not an EnemyVulnerability member throws when this method runs.
            mode0.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = (Single)(0);
            mode0.XSinRadius = (Single)(0);
            // XSpeed is 1 in idle and 0 in dead, one of the few settings that differ between the
            // two modes besides ID, AnimationName, the AfterXMilliseconds fields, the condition
            // operator and the spawn direction and sound strings.
            mode0.XSpeed = (Single)(1);
            mode0.XSpeedMax = (Single)(0);
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = (Single)(0);
            mode0.YSinRadius = (Single)(0);
            mode0.YSpeed = (Single)(0);
            mode0.YSpeedMax = (Single)(0);
            mode0.AlwaysFaceRight = false;
            //
            // counters
            //
            mode0.IsLightSource = false;
            // The counter key follows the "mode" + ID + "count" pattern; adding it right before
            // the mode keeps each mode next to its counter.
            newEnemy.Counters.Add("modeidlecount", 0);
            // Added first, idle sits at index 0 of Modes, ahead of dead.
            newEnemy.Modes.Add(mode0);
            
            #endregion
            
            #region dead

            //
            // dead
            //
            EnemyMode mode1 = new EnemyMode();
            mode1.ActAsCollisionTile = false;
            // Unlike idle, dead stores "none" as its AfterXMilliseconds target, so it names no
            // following mode; the 1000 is stored alongside it.
            mode1.AfterXMilliseconds = (String)("none");
            mode1.AfterXMillisecondsValue = (int)(1000);
            mode1.AlwaysFaceLeft = true;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = (String)("dead");
            mode1.HasGravity = false;
            // This ID must match the "dead" string in idle's AfterXMilliseconds, since that string
            // is the only link between the two modes.
            mode1.ID = (String)("dead");
            mode1.IgnoreWorldCollisions = false;
            mode1.JumpForce = (Single)(0);
            mode1.JumpInterval = (int)(0);
            mode1.JumpTime = (int)(0);
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = (String)("none");
            mode1.MoveToMilliseconds = (int)(1000);
            mode1.MoveToX = (int)(-1);
            mode1.MoveToY = (int)(-1);
            mode1.OnAnimationEnded = (String)("none");
            mode1.OnCollisionBottom = (String)("none");
            mode1.OnCollisionLeft = (String)("none");
            mode1.OnCollisionRight = (String)("none");
            mode1.OnCollisionTop = (String)("none");
            mode1.OnCondition = (String)("none");
            mode1.OnConditionCounter = (String)("none");
            mode1.OnConditionOperator = (String)("none");
            mode1.OnConditionValue = (int)(0);
            mode1.OnDamaged = (String)("none");
            mode1.OnHitByRad = (String)("");
            mode1.OnHitPointPercent = (String)("none");
            mode1.OnHitPointPercentValue = (int)(0);
            mode1.OnHitRad = (String)("none");
            mode1.OnXPixelsAwayRad = (String)("none");
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = (int)(0);
            mode1.OnXPixelsFromRad = (String)("none");
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = (int)(0);
            mode1.OnYPixelsAwayRad = (String)("none");
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = (int)(0);
            mode1.OnYPixelsFromRad = (String)("none");
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = (int)(0);
            mode1.SpawnAfterXMilliseconds = (String)("none");
            mode1.SpawnAfterXMillisecondsDirection = (String)("none");
            mode1.SpawnAfterXMillisecondsOffsetX = (int)(0);
            mode1.SpawnAfterXMillisecondsOffsetY = (int)(0);
            mode1.SpawnAfterXMillisecondsSound = (String)("none");
            mode1.SpawnAfterXMillisecondsValue = (int)(1000);
            mode1.SpawnAfterXMillisecondsX = (int)(-1);
            mode1.SpawnAfterXMillisecondsY = (int)(-1);
            mode1.TurnAwayFromRad = false;
            mode1.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = (Single)(0);
            mode1.XSinRadius = (Single)(0);
            mode1.XSpeed = (Single)(0);
            mode1.XSpeedMax = (Single)(0);
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = (Single)(0);
            mode1.YSinRadius = (Single)(0);
            mode1.YSpeed = (Single)(0);
            mode1.YSpeedMax = (Single)(0);
            mode1.AlwaysFaceRight = false;
            //
            // counters
            //
            mode1.IsLightSource = false;
            newEnemy.Counters.Add("modedeadcount", 0);
            newEnemy.Modes.Add(mode1);
            
            #endregion
            
            // The caller receives the only reference to this Enemy; another call builds a new one
            // and loads the sprite sheet from the XML again.
            return newEnemy;
        }
		#endregion
    }
}
