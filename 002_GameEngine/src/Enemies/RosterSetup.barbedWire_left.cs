/*
 * Builds a fresh left-facing barbed-wire Enemy from fixed values: it loads the sprite sheet and
 * animation data from one XML file, sets size, damage and spawn fields, then attaches a single
 * "idle" EnemyMode. Each call creates a new Enemy and reads the XML again, so callers get
 * independent instances. The mode makes the wire behave as a collision tile that neither moves nor
 * takes damage, while every side still deals touch damage.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The GraphicsDevice is only passed to the sprite sheet loader, which needs it to create
        /// textures.
        /// </summary>
        public static Enemy GetbarbedWire_left(GraphicsDevice graphics)
        {
            Enemy thisEnemy = new Enemy();
            // The sprite sheet and the AnimationHelper both read the same XML path, so frames and
            // animation names stay matched; renaming the file means changing both strings.
            thisEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\barbedWire_left.xml");
            thisEnemy.animationHelper = new AnimationHelper("animations\\barbedWire_left.xml", string.Empty);
            // Only the height gets a fixed value of 65; the width keeps the -1 value and both
            // offsets stay at zero.
            thisEnemy.OverrideWidth=-1;
            thisEnemy.OverrideHeight=65;
            thisEnemy.OffsetX=0;
            thisEnemy.OffsetY=0;
            // Both flags are false, so neither kind of collision is set to remove this enemy.
            thisEnemy.DestroyOnCollion=false;
            thisEnemy.DieOnCollisionWithRad=false;
            thisEnemy.MaxHitPoints=1;
            thisEnemy.ShakeScreenOnDeath=false;
            // Contact from the top, bottom, front or back each carries the 8 damage points, so the
            // wire hurts from any side.
            thisEnemy.DamagePoints=8;
            thisEnemy.TouchDamageTop=true;
            thisEnemy.TouchDamageBottom=true;
            thisEnemy.TouchDamageFront=true;
            thisEnemy.TouchDamageBack=true;
            // Enum.Parse with ignoreCase true matches "None" in any letter case; a name missing
            // from Scrap.ScrapType would throw here while the enemy is being built.
            thisEnemy.scrapType=(Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType),@"None", true );
            // The drain interval of 1000 is set, but the drain amount is 0.
            thisEnemy.DrainDamageInterval=1000;
            thisEnemy.DrainDamage=0;
            thisEnemy.CanMoveRad=false;
            thisEnemy.IsBoss=false;
            thisEnemy.Name=@"";
            thisEnemy.HasGravity=false;
            thisEnemy.Mass=16;
            thisEnemy.DamageEffect=@"None";
            thisEnemy.DamageSound=@"None";
            thisEnemy.DeathSound=@"None";
            thisEnemy.SpawnOnDeath=@"none";
            thisEnemy.SpawnOnDeathDirection=@"none";
            thisEnemy.SpawnOnDeathX=-1;
            thisEnemy.SpawnOnDeathY=-1;
            thisEnemy.SpawnOnDeathOffsetX=0;
            thisEnemy.SpawnOnDeathOffsetY=0;
            // Modes starts empty and holds only enemyMode0 by the end, so "idle" is the only mode
            // ID this enemy has.
            thisEnemy.Modes = new List<EnemyMode>();
            // These four counters start at zero, and mode conditions can refer to them by name
            // through OnConditionCounter.
            thisEnemy.Counters.Add("jumpcount", 0);
            thisEnemy.Counters.Add("hitradcount", 0);
            thisEnemy.Counters.Add("hitbyradcount", 0);
            thisEnemy.Counters.Add("spawnedenemycount", 0);
            
            // The single mode keeps the enemy still: gravity off, all speeds, sine radii and jump
            // values zero, and its listed triggers set to "none" or false.
            EnemyMode enemyMode0 = new EnemyMode();
            	// Acting as a collision tile lets the wire block movement like level geometry
            	// while it is in this mode.
            	enemyMode0.ActAsCollisionTile=true;
            	enemyMode0.AfterXMilliseconds=@"none";
            	enemyMode0.AfterXMillisecondsValue=1000;
            	enemyMode0.AlwaysFaceLeft=false;
            	enemyMode0.AlwaysFaceRad=false;
            	// AnimationName must name an animation in barbedWire_left.xml; LoopAnimation keeps
            	// it repeating, so OnAnimationEnded has nothing to follow.
            	enemyMode0.AnimationName=@"idle";
            	enemyMode0.HasGravity=false;
            	enemyMode0.ID=@"idle";
            	enemyMode0.IgnoreWorldCollisions=false;
            	enemyMode0.JumpForce=0;
            	enemyMode0.JumpInterval=0;
            	enemyMode0.JumpTime=0;
            	enemyMode0.LoopAnimation=true;
            	enemyMode0.MoveToDoneMode=@"none";
            	enemyMode0.MoveToMilliseconds=1000;
            	enemyMode0.MoveToX=-1;
            	enemyMode0.MoveToY=-1;
            	enemyMode0.OnAnimationEnded=@"none";
            	enemyMode0.OnCollisionBottom=@"none";
            	enemyMode0.OnCollisionLeft=@"none";
            	enemyMode0.OnCollisionRight=@"none";
            	enemyMode0.OnCollisionTop=@"none";
            	enemyMode0.OnCondition=@"none";
            	enemyMode0.OnConditionCounter=@"none";
            	enemyMode0.OnConditionOperator=@"greater than";
            	enemyMode0.OnConditionValue=1;
            	enemyMode0.OnDamaged=@"none";
            	enemyMode0.OnHitByRad=@"";
            	enemyMode0.OnHitPointPercent=@"none";
            	enemyMode0.OnHitPointPercentValue=0;
            	enemyMode0.OnHitRad=@"none";
            	enemyMode0.OnXPixelsAwayRad=@"none";
            	enemyMode0.OnXPixelsAwayRadBack=false;
            	enemyMode0.OnXPixelsAwayRadFront=false;
            	enemyMode0.OnXPixelsAwayRadValue=0;
            	enemyMode0.OnXPixelsFromRad=@"none";
            	enemyMode0.OnXPixelsFromRadBack=false;
            	enemyMode0.OnXPixelsFromRadFront=false;
            	enemyMode0.OnXPixelsFromRadValue=0;
            	enemyMode0.OnYPixelsAwayRad=@"none";
            	enemyMode0.OnYPixelsAwayRadAbove=false;
            	enemyMode0.OnYPixelsAwayRadBelow=false;
            	enemyMode0.OnYPixelsAwayRadValue=0;
            	enemyMode0.OnYPixelsFromRad=@"none";
            	enemyMode0.OnYPixelsFromRadAbove=false;
            	enemyMode0.OnYPixelsFromRadBelow=false;
            	enemyMode0.OnYPixelsFromRadValue=0;
            	enemyMode0.SpawnAfterXMilliseconds=@"none";
            	enemyMode0.SpawnAfterXMillisecondsDirection=@"same";
            	enemyMode0.SpawnAfterXMillisecondsOffsetX=0;
            	enemyMode0.SpawnAfterXMillisecondsOffsetY=0;
            	enemyMode0.SpawnAfterXMillisecondsSound=@"None";
            	enemyMode0.SpawnAfterXMillisecondsValue=1000;
            	enemyMode0.SpawnAfterXMillisecondsX=-1;
            	enemyMode0.SpawnAfterXMillisecondsY=-1;
            	enemyMode0.TurnAwayFromRad=false;
            	// The vulnerability name is parsed case-insensitively into EnemyVulnerability,
            	// which makes this mode invulnerable even though MaxHitPoints is 1.
            	enemyMode0.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),@"invulnerablenocollision", true );
            	enemyMode0.XFollowRad=false;
            	enemyMode0.XReverseAtEdge=false;
            	enemyMode0.XReverseAtScreenEdge=false;
            	enemyMode0.XReverseOnCollision=false;
            	enemyMode0.XReverseOnDamage=false;
            	enemyMode0.XReverseOnHitRad=false;
            	enemyMode0.XSinPeriod=0;
            	enemyMode0.XSinRadius=0;
            	enemyMode0.XSpeed=0;
            	enemyMode0.XSpeedMax=0;
            	enemyMode0.YFollowRad=false;
            	enemyMode0.YReverseAtEdge=false;
            	enemyMode0.YReverseAtScreenEdge=false;
            	enemyMode0.YReverseOnCollision=false;
            	enemyMode0.YReverseOnDamage=false;
            	enemyMode0.YReverseOnHitRad=false;
            	enemyMode0.YSinPeriod=0;
            	enemyMode0.YSinRadius=0;
            	enemyMode0.YSpeed=0;
            	enemyMode0.YSpeedMax=0;
            	enemyMode0.AlwaysFaceRight=false;
                enemyMode0.IsLightSource = false;
            // The counter key is "mode" plus the mode ID "idle" plus "count", and it is added
            // before the mode joins the list.
            thisEnemy.Counters.Add("modeidlecount", 0);
            
            
            // Adding the configured mode is the last step, so the returned enemy is complete.
            thisEnemy.Modes.Add(enemyMode0);
            return thisEnemy;
        }
    }
}
