/*
 * Builds two enemy definitions, flameTrail and effect_bubbles, as static factory methods on the
 * shared partial RosterSetup class. Each method creates an Enemy, hands one XML path to both the
 * sprite sheet loader and AnimationHelper, and sets fixed stats from literals. It then fills a new
 * Modes list with EnemyMode objects whose string fields name one another by ID, so the flow from
 * mode to mode exists only in those strings. Renaming a mode ID therefore means changing every
 * field that refers to it, along with the counter key built from it. The two methods share no
 * state, and every call creates a new Enemy, a new Modes list and new EnemyMode objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a four-mode enemy whose modes, in list order, are idle, hold, shrink and dead.
        /// The only input it uses is graphics, which goes straight to the sprite sheet loader;
        /// everything else is a literal. The modes are linked by strings: idle's OnAnimationEnded
        /// names hold, hold's AfterXMilliseconds names shrink with a value of 3000, and shrink's
        /// OnAnimationEnded names dead. Dead names no further mode, so it ends the chain.
        /// </summary>
        public static Enemy GetflameTrail(GraphicsDevice graphics)
        {
            // Creating an enemy with the asset name: flameTrail
            Enemy newEnemy = new Enemy();

            // Sets up the SpriteSheet
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\fireTrail.xml");
            // The same path is passed to the sprite sheet loader above and to AnimationHelper
            // here. That path is fireTrail.xml, not flameTrail, so if the file moves or is
            // renamed, both calls must change together.
            newEnemy.animationHelper=new AnimationHelper("animations\\fireTrail.xml", string.Empty);
            // flameTrail uses -1 for width and 200 for height, while effect_bubbles uses 0 for
            // both. Change these only with a clear view of how Enemy reads them.
            newEnemy.OverrideWidth=-1;
            newEnemy.OverrideHeight=200;
            newEnemy.OffsetX=0;
            newEnemy.OffsetY=0;
            newEnemy.DestroyOnCollion=false;
            newEnemy.DieOnCollisionWithRad=false;

            // MaxHitPoints is 56. Of the modes below, only dead parses the value vulnerable; the
            // other three parse invulnerable variants.
            newEnemy.MaxHitPoints = 56;
            newEnemy.ShakeScreenOnDeath = false;
            // DamagePoints is 0, and DrainDamage is 4 with a DrainDamageInterval of 15.
            // effect_bubbles uses 0 and 1000 for the drain pair, so this is the only nonzero drain
            // value in the file.
            newEnemy.DamagePoints = 0;
            newEnemy.TouchDamageTop = true;
            newEnemy.TouchDamageBottom = true;
            newEnemy.TouchDamageFront = true;
            newEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any casing. It runs on every call
            // and throws ArgumentException if ScrapType has no member of that name.
            newEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType),"None",true);
            newEnemy.DrainDamage = 4;
            newEnemy.DrainDamageInterval = 15;
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;

            // Name is set to an empty string rather than to the asset name; both methods do the
            // same.
            newEnemy.Name = "";

            // Sets up the gravity
            newEnemy.HasGravity = false;

            newEnemy.Mass = 16;

            // Effect and sound names are plain strings, not parsed enums, so they are compared
            // with whatever casing is written. This method uses "None" for these three but "none"
            // for SpawnOnDeath, so copy each value exactly.
            newEnemy.DamageEffect = "None";
            newEnemy.DamageSound = "None";
            newEnemy.DeathSound = "None";

            // SpawnOnDeath is "none", so the direction, position and offset values that follow are
            // set but name nothing to spawn.
            newEnemy.SpawnOnDeath = "none";
            newEnemy.SpawnOnDeathDirection="same";
            newEnemy.SpawnOnDeathX=-1;
            newEnemy.SpawnOnDeathY=-1;
            newEnemy.SpawnOnDeathOffsetX=0;
            newEnemy.SpawnOnDeathOffsetY=0;

            // Creating all of the modes for the enemy

            // Create the modes List
            newEnemy.Modes = new List<EnemyMode>();

            // Four general counters are registered before any mode is built. Each mode then adds
            // one more, so flameTrail ends with eight keys. Counters is never assigned in this
            // method, so a new Enemy must already hold a non-null Counters collection for these
            // calls to succeed.
            newEnemy.Counters.Add("jumpcount", 0);
            newEnemy.Counters.Add("hitradcount", 0);
            newEnemy.Counters.Add("hitbyradcount", 0);
            newEnemy.Counters.Add("spawnedenemycount", 0);


                // New insert idle mode
                EnemyMode m0 = new EnemyMode();
                m0.ActAsCollisionTile=false;
                m0.AfterXMilliseconds="none";
                m0.AfterXMillisecondsValue=1000;
                m0.AlwaysFaceLeft=true;
                m0.AlwaysFaceRad=false;
                // The idle mode plays the animation named grow, not one named idle. Keep this name
                // and the other AnimationName values in step with the animations defined in
                // fireTrail.xml.
                m0.AnimationName="grow";
                m0.HasGravity=false;
                m0.ID="idle";
                m0.IgnoreWorldCollisions=true;
                m0.JumpForce= 0;
                m0.JumpInterval=0;
                m0.JumpTime=0;
                // Looping is off, and OnAnimationEnded below names hold. As written, the step from
                // idle to hold depends on the grow animation reaching its end.
                m0.LoopAnimation=false;
                m0.MoveToDoneMode="none";
                m0.MoveToMilliseconds=1000;
                m0.MoveToX= -1;
                m0.MoveToY= -1;
                // "hold" must match the ID given to m1 below. If either string changes alone,
                // nothing in this list carries the name any more.
                m0.OnAnimationEnded="hold";
                m0.OnCollisionBottom="none";
                m0.OnCollisionLeft="none";
                m0.OnCollisionRight="none";
                m0.OnCollisionTop="none";
                m0.OnCondition="none";
                m0.OnConditionCounter="none";
                // OnConditionOperator is "greater than" here, but OnCondition and
                // OnConditionCounter are "none". The hold, shrink and dead modes use "none" for
                // the operator as well.
                m0.OnConditionOperator="greater than";
                m0.OnConditionValue=0;
                m0.OnDamaged="none";
                m0.OnHitByRad="";
                m0.OnHitPointPercent="none";
                m0.OnHitPointPercentValue=0;
                m0.OnHitRad="none";
                m0.OnXPixelsAwayRad="none";
                m0.OnXPixelsAwayRadBack=true;
                m0.OnXPixelsAwayRadFront=true;
                m0.OnXPixelsAwayRadValue=0;
                m0.OnXPixelsFromRad="none";
                m0.OnXPixelsFromRadBack=true;
                m0.OnXPixelsFromRadFront=true;
                m0.OnXPixelsFromRadValue=0;
                m0.OnYPixelsAwayRad="none";
                m0.OnYPixelsAwayRadAbove=true;
                m0.OnYPixelsAwayRadBelow=true;
                m0.OnYPixelsAwayRadValue=0;
                m0.OnYPixelsFromRad="none";
                m0.OnYPixelsFromRadAbove=true;
                m0.OnYPixelsFromRadBelow=true;
                m0.OnYPixelsFromRadValue=0;
                m0.SpawnAfterXMilliseconds="none";
                m0.SpawnAfterXMillisecondsDirection="same";
                m0.SpawnAfterXMillisecondsOffsetX=0;
                m0.SpawnAfterXMillisecondsOffsetY=0;
                m0.SpawnAfterXMillisecondsSound="None";
                m0.SpawnAfterXMillisecondsValue=1000;
                m0.SpawnAfterXMillisecondsX=-1;
                m0.SpawnAfterXMillisecondsY=-1;
                m0.TurnAwayFromRad=false;
                // Vulnerability is parsed from a string, ignoring case. A misspelt name throws
                // ArgumentException when this method runs, not at compile time.
                m0.Vulnerability= (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
                m0.XFollowRad=false;
                m0.XReverseAtEdge=false;
                m0.XReverseAtScreenEdge=false;
                m0.XReverseOnCollision=false;
                m0.XReverseOnDamage=false;
                m0.XReverseOnHitRad=false;
                m0.XSinPeriod= 0;
                m0.XSinRadius= 0;
                m0.XSpeed= 0;
                m0.XSpeedMax= 0;
                m0.YFollowRad=false;
                m0.YReverseAtEdge=false;
                m0.YReverseAtScreenEdge=false;
                m0.YReverseOnCollision=false;
                m0.YReverseOnDamage=false;
                m0.YReverseOnHitRad=false;
                m0.YSinPeriod= 0;
                m0.YSinRadius= 0;
                m0.YSpeed= 0;
                m0.YSpeedMax= 0;

                //Added to mode "idle"
                m0.AlwaysFaceRight=false;
                // Of all modes in both methods, only this idle mode sets IsLightSource to true.
                m0.IsLightSource=true;
                // Each per-mode counter key is built as "mode" + ID + "count", for example
                // "modeidlecount" for ID idle. Two modes with the same ID would add the same key
                // twice.
                newEnemy.Counters.Add("modeidlecount", 0);
                // Modes are added in the order they are built, so idle is at index 0, hold at 1,
                // shrink at 2 and dead at 3.
                newEnemy.Modes.Add(m0);

                // New insert hold mode
                EnemyMode m1 = new EnemyMode();
                m1.ActAsCollisionTile=false;
                // AfterXMilliseconds names the shrink mode with a value of 3000. Hold is the only
                // mode in the file whose AfterXMilliseconds is not "none".
                m1.AfterXMilliseconds="shrink";
                m1.AfterXMillisecondsValue=3000;
                m1.AlwaysFaceLeft=true;
                m1.AlwaysFaceRad=false;
                m1.AnimationName="idle";
                m1.HasGravity=false;
                m1.ID="hold";
                m1.IgnoreWorldCollisions=true;
                m1.JumpForce= 0;
                m1.JumpInterval=0;
                m1.JumpTime=0;
                // Hold loops the idle animation and sets OnAnimationEnded to "none". So unlike
                // idle and shrink, nothing in this mode depends on an animation ending; leaving
                // hold relies on the AfterXMilliseconds setting above.
                m1.LoopAnimation=true;
                m1.MoveToDoneMode="none";
                m1.MoveToMilliseconds=1000;
                m1.MoveToX= -1;
                m1.MoveToY= -1;
                m1.OnAnimationEnded="none";
                m1.OnCollisionBottom="none";
                m1.OnCollisionLeft="none";
                m1.OnCollisionRight="none";
                m1.OnCollisionTop="none";
                m1.OnCondition="none";
                m1.OnConditionCounter="none";
                m1.OnConditionOperator="none";
                m1.OnConditionValue=0;
                m1.OnDamaged="none";
                m1.OnHitByRad="";
                m1.OnHitPointPercent="none";
                m1.OnHitPointPercentValue=0;
                m1.OnHitRad="none";
                m1.OnXPixelsAwayRad="none";
                m1.OnXPixelsAwayRadBack=true;
                m1.OnXPixelsAwayRadFront=true;
                m1.OnXPixelsAwayRadValue=0;
                m1.OnXPixelsFromRad="none";
                m1.OnXPixelsFromRadBack=true;
                m1.OnXPixelsFromRadFront=true;
                m1.OnXPixelsFromRadValue=0;
                m1.OnYPixelsAwayRad="none";
                m1.OnYPixelsAwayRadAbove=true;
                m1.OnYPixelsAwayRadBelow=true;
                m1.OnYPixelsAwayRadValue=0;
                m1.OnYPixelsFromRad="none";
                m1.OnYPixelsFromRadAbove=true;
                m1.OnYPixelsFromRadBelow=true;
                m1.OnYPixelsFromRadValue=0;
                // This is the only spawn entry in the file: "enemies:" followed by a number, with
                // a value of 500, offsets of -20 and -80, and direction "none". Keep the string
                // exactly as written.
                m1.SpawnAfterXMilliseconds="enemies:98";
                m1.SpawnAfterXMillisecondsDirection="none";
                m1.SpawnAfterXMillisecondsOffsetX=-20;
                m1.SpawnAfterXMillisecondsOffsetY=-80;
                m1.SpawnAfterXMillisecondsSound="none";
                m1.SpawnAfterXMillisecondsValue=500;
                m1.SpawnAfterXMillisecondsX=-1;
                m1.SpawnAfterXMillisecondsY=-1;
                m1.TurnAwayFromRad=false;
                // Hold parses invulnerablenocollision, while idle and shrink parse
                // invulnerableignoreeverything.
                m1.Vulnerability= (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
                m1.XFollowRad=false;
                m1.XReverseAtEdge=false;
                m1.XReverseAtScreenEdge=false;
                m1.XReverseOnCollision=false;
                m1.XReverseOnDamage=false;
                m1.XReverseOnHitRad=false;
                m1.XSinPeriod= 0;
                m1.XSinRadius= 0;
                m1.XSpeed= 0;
                m1.XSpeedMax= 0;
                m1.YFollowRad=false;
                m1.YReverseAtEdge=false;
                m1.YReverseAtScreenEdge=false;
                m1.YReverseOnCollision=false;
                m1.YReverseOnDamage=false;
                m1.YReverseOnHitRad=false;
                m1.YSinPeriod= 0;
                m1.YSinRadius= 0;
                m1.YSpeed= 0;
                m1.YSpeedMax= 0;

                //Added to mode "hold"
                m1.AlwaysFaceRight=false;
                m1.IsLightSource=false;
                // The key "modeholdcount" follows from ID hold, so renaming the mode also renames
                // its counter.
                newEnemy.Counters.Add("modeholdcount", 0);
                newEnemy.Modes.Add(m1);

                // New insert shrink mode
                EnemyMode m2 = new EnemyMode();
                m2.ActAsCollisionTile=false;
                m2.AfterXMilliseconds="none";
                m2.AfterXMillisecondsValue=1000;
                m2.AlwaysFaceLeft=true;
                m2.AlwaysFaceRad=false;
                // Shrink plays a non-looping shrink animation, and its OnAnimationEnded names
                // dead. This mode has a matching shrink animation name, unlike idle, which plays
                // grow.
                m2.AnimationName="shrink";
                m2.HasGravity=false;
                m2.ID="shrink";
                m2.IgnoreWorldCollisions=true;
                m2.JumpForce= 0;
                m2.JumpInterval=0;
                m2.JumpTime=0;
                m2.LoopAnimation=false;
                m2.MoveToDoneMode="none";
                m2.MoveToMilliseconds=1000;
                m2.MoveToX= -1;
                m2.MoveToY= -1;
                // "dead" must match m3's ID. It is the last link of the idle, hold, shrink, dead
                // chain.
                m2.OnAnimationEnded="dead";
                m2.OnCollisionBottom="none";
                m2.OnCollisionLeft="none";
                m2.OnCollisionRight="none";
                m2.OnCollisionTop="none";
                m2.OnCondition="none";
                m2.OnConditionCounter="none";
                m2.OnConditionOperator="none";
                m2.OnConditionValue=0;
                m2.OnDamaged="none";
                m2.OnHitByRad="";
                m2.OnHitPointPercent="none";
                m2.OnHitPointPercentValue=0;
                m2.OnHitRad="none";
                m2.OnXPixelsAwayRad="none";
                m2.OnXPixelsAwayRadBack=true;
                m2.OnXPixelsAwayRadFront=true;
                m2.OnXPixelsAwayRadValue=0;
                m2.OnXPixelsFromRad="none";
                m2.OnXPixelsFromRadBack=true;
                m2.OnXPixelsFromRadFront=true;
                m2.OnXPixelsFromRadValue=0;
                m2.OnYPixelsAwayRad="none";
                m2.OnYPixelsAwayRadAbove=true;
                m2.OnYPixelsAwayRadBelow=true;
                m2.OnYPixelsAwayRadValue=0;
                m2.OnYPixelsFromRad="none";
                m2.OnYPixelsFromRadAbove=true;
                m2.OnYPixelsFromRadBelow=true;
                m2.OnYPixelsFromRadValue=0;
                m2.SpawnAfterXMilliseconds="none";
                m2.SpawnAfterXMillisecondsDirection="same";
                m2.SpawnAfterXMillisecondsOffsetX=0;
                m2.SpawnAfterXMillisecondsOffsetY=0;
                m2.SpawnAfterXMillisecondsSound="None";
                // SpawnAfterXMillisecondsValue is 350, but SpawnAfterXMilliseconds is "none", so
                // this mode names nothing to spawn.
                m2.SpawnAfterXMillisecondsValue=350;
                m2.SpawnAfterXMillisecondsX=-1;
                m2.SpawnAfterXMillisecondsY=-1;
                m2.TurnAwayFromRad=false;
                m2.Vulnerability= (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
                m2.XFollowRad=false;
                m2.XReverseAtEdge=false;
                m2.XReverseAtScreenEdge=false;
                m2.XReverseOnCollision=false;
                m2.XReverseOnDamage=false;
                m2.XReverseOnHitRad=false;
                m2.XSinPeriod= 0;
                m2.XSinRadius= 0;
                m2.XSpeed= 0;
                m2.XSpeedMax= 0;
                m2.YFollowRad=false;
                m2.YReverseAtEdge=false;
                m2.YReverseAtScreenEdge=false;
                m2.YReverseOnCollision=false;
                m2.YReverseOnDamage=false;
                m2.YReverseOnHitRad=false;
                m2.YSinPeriod= 0;
                m2.YSinRadius= 0;
                m2.YSpeed= 0;
                m2.YSpeedMax= 0;

                //Added to mode "shrink"
                m2.AlwaysFaceRight=false;
                m2.IsLightSource=false;
                newEnemy.Counters.Add("modeshrinkcount", 0);
                newEnemy.Modes.Add(m2);

                // New insert dead mode
                EnemyMode m3 = new EnemyMode();
                m3.ActAsCollisionTile=false;
                m3.AfterXMilliseconds="none";
                m3.AfterXMillisecondsValue=1000;
                m3.AlwaysFaceLeft=true;
                m3.AlwaysFaceRad=false;
                // Every transition and spawn field in dead is "none" or empty, so it names no
                // further mode.
                m3.AnimationName="dead";
                m3.HasGravity=false;
                m3.ID="dead";
                m3.IgnoreWorldCollisions=true;
                m3.JumpForce= 0;
                m3.JumpInterval=0;
                m3.JumpTime=0;
                m3.LoopAnimation=false;
                m3.MoveToDoneMode="none";
                m3.MoveToMilliseconds=1000;
                m3.MoveToX= -1;
                m3.MoveToY= -1;
                m3.OnAnimationEnded="none";
                m3.OnCollisionBottom="none";
                m3.OnCollisionLeft="none";
                m3.OnCollisionRight="none";
                m3.OnCollisionTop="none";
                m3.OnCondition="none";
                m3.OnConditionCounter="none";
                m3.OnConditionOperator="none";
                m3.OnConditionValue=0;
                m3.OnDamaged="none";
                m3.OnHitByRad="";
                m3.OnHitPointPercent="none";
                m3.OnHitPointPercentValue=0;
                m3.OnHitRad="none";
                m3.OnXPixelsAwayRad="none";
                m3.OnXPixelsAwayRadBack=true;
                m3.OnXPixelsAwayRadFront=true;
                m3.OnXPixelsAwayRadValue=0;
                m3.OnXPixelsFromRad="none";
                m3.OnXPixelsFromRadBack=true;
                m3.OnXPixelsFromRadFront=true;
                m3.OnXPixelsFromRadValue=0;
                m3.OnYPixelsAwayRad="none";
                m3.OnYPixelsAwayRadAbove=true;
                m3.OnYPixelsAwayRadBelow=true;
                m3.OnYPixelsAwayRadValue=0;
                m3.OnYPixelsFromRad="none";
                m3.OnYPixelsFromRadAbove=true;
                m3.OnYPixelsFromRadBelow=true;
                m3.OnYPixelsFromRadValue=0;
                m3.SpawnAfterXMilliseconds="none";
                m3.SpawnAfterXMillisecondsDirection="none";
                m3.SpawnAfterXMillisecondsOffsetX=0;
                m3.SpawnAfterXMillisecondsOffsetY=0;
                m3.SpawnAfterXMillisecondsSound="none";
                m3.SpawnAfterXMillisecondsValue=1000;
                m3.SpawnAfterXMillisecondsX=-1;
                m3.SpawnAfterXMillisecondsY=-1;
                m3.TurnAwayFromRad=false;
                // Dead is the only flameTrail mode that parses vulnerable. The parse is
                // case-insensitive, like the others.
                m3.Vulnerability= (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
                m3.XFollowRad=false;
                m3.XReverseAtEdge=false;
                m3.XReverseAtScreenEdge=false;
                m3.XReverseOnCollision=false;
                m3.XReverseOnDamage=false;
                m3.XReverseOnHitRad=false;
                m3.XSinPeriod= 0;
                m3.XSinRadius= 0;
                m3.XSpeed= 0;
                m3.XSpeedMax= 0;
                m3.YFollowRad=false;
                m3.YReverseAtEdge=false;
                m3.YReverseAtScreenEdge=false;
                m3.YReverseOnCollision=false;
                m3.YReverseOnDamage=false;
                m3.YReverseOnHitRad=false;
                m3.YSinPeriod= 0;
                m3.YSinRadius= 0;
                m3.YSpeed= 0;
                m3.YSpeedMax= 0;

                //Added to mode "dead"
                m3.AlwaysFaceRight=false;
                m3.IsLightSource=false;
                // This adds the last of the eight counter keys: the four general ones plus one per
                // mode.
                newEnemy.Counters.Add("modedeadcount", 0);
                newEnemy.Modes.Add(m3);

            // The caller receives an Enemy with all four modes in its list. Nothing in this method
            // sets which mode is current.
            return newEnemy;
        }


        /// <summary>
        /// Returns a two-mode effect enemy with modes idle and dead. Idle plays its idle animation
        /// without looping and names dead in OnAnimationEnded; dead loops its own animation and
        /// names no further mode. Both modes parse invulnerablenocollision. Unlike flameTrail, this
        /// enemy sets real damage-effect and sound names, and neither mode ignores world
        /// collisions.
        /// </summary>
        public static Enemy Geteffect_bubbles(GraphicsDevice graphics)
        {
            // Creating an enemy with the asset name: effect_bubbles
            Enemy newEnemy = new Enemy();

            // Sets up the SpriteSheet
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_bubbles.xml");
            // As in flameTrail, the same XML path goes to both the sprite sheet loader and
            // AnimationHelper, so keep the two in step.
            newEnemy.animationHelper=new AnimationHelper("animations\\effect_bubbles.xml", string.Empty);

            // Width and height are both 0 here, compared with -1 and 200 in flameTrail.
            newEnemy.OverrideWidth=0;
            newEnemy.OverrideHeight=0;
            newEnemy.OffsetX=0;
            newEnemy.OffsetY=0;
            newEnemy.DestroyOnCollion=false;
            newEnemy.DieOnCollisionWithRad=false;

            // MaxHitPoints is 1, and both modes below parse invulnerablenocollision.
            newEnemy.MaxHitPoints = 1;
            newEnemy.ShakeScreenOnDeath = false;
            newEnemy.DamagePoints = 0;
            newEnemy.TouchDamageTop = true;
            newEnemy.TouchDamageBottom = true;
            newEnemy.TouchDamageFront = true;
            newEnemy.TouchDamageBack = true;
            newEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType),"None",true);
            // Drain is off, with DrainDamage 0. The 1000 interval is set but paired with a zero
            // amount.
            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;

            // Name is left empty, as in flameTrail.
            newEnemy.Name = "";

            // Sets up the gravity
            newEnemy.HasGravity = false;

            newEnemy.Mass = 16;

            // These three values are the only effect and sound names in the file that are not
            // "None". They are passed as plain strings with the casing shown.
            newEnemy.DamageEffect = "ImpactDebrisDark";
            newEnemy.DamageSound = "damageAlternate";
            newEnemy.DeathSound = "smallDeath";

            newEnemy.SpawnOnDeath = "none";
            newEnemy.SpawnOnDeathDirection="same";
            newEnemy.SpawnOnDeathX=-1;
            newEnemy.SpawnOnDeathY=-1;
            newEnemy.SpawnOnDeathOffsetX=0;
            newEnemy.SpawnOnDeathOffsetY=0;

            // Creating all of the modes for the enemy

            // Create the modes List
            newEnemy.Modes = new List<EnemyMode>();

            // The same four general counters as flameTrail. With one key per mode added below,
            // effect_bubbles ends with six keys.
            newEnemy.Counters.Add("jumpcount", 0);
            newEnemy.Counters.Add("hitradcount", 0);
            newEnemy.Counters.Add("hitbyradcount", 0);
            newEnemy.Counters.Add("spawnedenemycount", 0);


                // New insert idle mode
                EnemyMode m0 = new EnemyMode();
                m0.ActAsCollisionTile=false;
                m0.AfterXMilliseconds="none";
                m0.AfterXMillisecondsValue=1000;
                m0.AlwaysFaceLeft=false;
                m0.AlwaysFaceRad=false;
                // The AnimationName values "idle" and "dead" must match animations in
                // effect_bubbles.xml.
                m0.AnimationName="idle";
                m0.HasGravity=false;
                m0.ID="idle";
                // IgnoreWorldCollisions is false in both of these modes, whereas every flameTrail
                // mode sets it to true.
                m0.IgnoreWorldCollisions=false;
                m0.JumpForce= 0;
                m0.JumpInterval=0;
                m0.JumpTime=0;
                // No looping, paired with OnAnimationEnded naming dead, so as written the effect
                // moves to dead once its idle animation ends.
                m0.LoopAnimation=false;
                m0.MoveToDoneMode="none";
                m0.MoveToMilliseconds=1000;
                m0.MoveToX= -1;
                m0.MoveToY= -1;
                m0.OnAnimationEnded="dead";
                m0.OnCollisionBottom="none";
                m0.OnCollisionLeft="none";
                m0.OnCollisionRight="none";
                m0.OnCollisionTop="none";
                m0.OnCondition="none";
                m0.OnConditionCounter="none";
                // As in flameTrail's idle mode, the operator is "greater than" while the condition
                // and counter are "none".
                m0.OnConditionOperator="greater than";
                m0.OnConditionValue=0;
                m0.OnDamaged="none";
                m0.OnHitByRad="";
                m0.OnHitPointPercent="none";
                m0.OnHitPointPercentValue=0;
                m0.OnHitRad="none";
                m0.OnXPixelsAwayRad="none";
                m0.OnXPixelsAwayRadBack=true;
                m0.OnXPixelsAwayRadFront=true;
                m0.OnXPixelsAwayRadValue=0;
                m0.OnXPixelsFromRad="none";
                m0.OnXPixelsFromRadBack=true;
                m0.OnXPixelsFromRadFront=true;
                m0.OnXPixelsFromRadValue=0;
                m0.OnYPixelsAwayRad="none";
                m0.OnYPixelsAwayRadAbove=true;
                m0.OnYPixelsAwayRadBelow=true;
                m0.OnYPixelsAwayRadValue=0;
                m0.OnYPixelsFromRad="none";
                m0.OnYPixelsFromRadAbove=true;
                m0.OnYPixelsFromRadBelow=true;
                m0.OnYPixelsFromRadValue=0;
                m0.SpawnAfterXMilliseconds="none";
                m0.SpawnAfterXMillisecondsDirection="same";
                m0.SpawnAfterXMillisecondsOffsetX=0;
                m0.SpawnAfterXMillisecondsOffsetY=0;
                m0.SpawnAfterXMillisecondsSound="None";
                m0.SpawnAfterXMillisecondsValue=1000;
                m0.SpawnAfterXMillisecondsX=-1;
                m0.SpawnAfterXMillisecondsY=-1;
                m0.TurnAwayFromRad=false;
                // Parsed case-insensitively; a misspelt value throws ArgumentException when the
                // method runs.
                m0.Vulnerability= (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
                m0.XFollowRad=false;
                m0.XReverseAtEdge=false;
                m0.XReverseAtScreenEdge=false;
                m0.XReverseOnCollision=false;
                m0.XReverseOnDamage=false;
                m0.XReverseOnHitRad=false;
                m0.XSinPeriod= 0;
                m0.XSinRadius= 0;
                m0.XSpeed= 0;
                m0.XSpeedMax= 0;
                m0.YFollowRad=false;
                m0.YReverseAtEdge=false;
                m0.YReverseAtScreenEdge=false;
                m0.YReverseOnCollision=false;
                m0.YReverseOnDamage=false;
                m0.YReverseOnHitRad=false;
                m0.YSinPeriod= 0;
                m0.YSinRadius= 0;
                m0.YSpeed= 0;
                m0.YSpeedMax= 0;

                //Added to mode "idle"
                m0.AlwaysFaceRight=false;
                m0.IsLightSource=false;
                // Adds "modeidlecount", built from ID idle as in flameTrail. The two enemies keep
                // separate Counters, so the repeated key names do not collide.
                newEnemy.Counters.Add("modeidlecount", 0);
                // Idle is added first, at index 0; dead follows at index 1.
                newEnemy.Modes.Add(m0);

                // New insert dead mode
                EnemyMode m1 = new EnemyMode();
                m1.ActAsCollisionTile=false;
                m1.AfterXMilliseconds="none";
                m1.AfterXMillisecondsValue=1000;
                m1.AlwaysFaceLeft=false;
                m1.AlwaysFaceRad=false;
                m1.AnimationName="dead";
                m1.HasGravity=false;
                // "dead" matches the string in idle's OnAnimationEnded above. Renaming either one
                // means renaming both, along with the "modedeadcount" key.
                m1.ID="dead";
                m1.IgnoreWorldCollisions=false;
                m1.JumpForce= 0;
                m1.JumpInterval=0;
                m1.JumpTime=0;
                // Dead loops its animation, and every transition field is "none", so this mode
                // names no further mode.
                m1.LoopAnimation=true;
                m1.MoveToDoneMode="none";
                m1.MoveToMilliseconds=1000;
                m1.MoveToX= -1;
                m1.MoveToY= -1;
                m1.OnAnimationEnded="none";
                m1.OnCollisionBottom="none";
                m1.OnCollisionLeft="none";
                m1.OnCollisionRight="none";
                m1.OnCollisionTop="none";
                m1.OnCondition="none";
                m1.OnConditionCounter="none";
                m1.OnConditionOperator="none";
                m1.OnConditionValue=0;
                m1.OnDamaged="none";
                m1.OnHitByRad="";
                m1.OnHitPointPercent="none";
                m1.OnHitPointPercentValue=0;
                m1.OnHitRad="none";
                m1.OnXPixelsAwayRad="none";
                m1.OnXPixelsAwayRadBack=true;
                m1.OnXPixelsAwayRadFront=true;
                m1.OnXPixelsAwayRadValue=0;
                m1.OnXPixelsFromRad="none";
                m1.OnXPixelsFromRadBack=true;
                m1.OnXPixelsFromRadFront=true;
                m1.OnXPixelsFromRadValue=0;
                m1.OnYPixelsAwayRad="none";
                m1.OnYPixelsAwayRadAbove=true;
                m1.OnYPixelsAwayRadBelow=true;
                m1.OnYPixelsAwayRadValue=0;
                m1.OnYPixelsFromRad="none";
                m1.OnYPixelsFromRadAbove=true;
                m1.OnYPixelsFromRadBelow=true;
                m1.OnYPixelsFromRadValue=0;
                m1.SpawnAfterXMilliseconds="none";
                m1.SpawnAfterXMillisecondsDirection="none";
                m1.SpawnAfterXMillisecondsOffsetX=0;
                m1.SpawnAfterXMillisecondsOffsetY=0;
                m1.SpawnAfterXMillisecondsSound="none";
                m1.SpawnAfterXMillisecondsValue=1000;
                m1.SpawnAfterXMillisecondsX=-1;
                m1.SpawnAfterXMillisecondsY=-1;
                m1.TurnAwayFromRad=false;
                // Dead also parses invulnerablenocollision. Unlike flameTrail, this enemy has no
                // mode that parses vulnerable.
                m1.Vulnerability= (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
                m1.XFollowRad=false;
                m1.XReverseAtEdge=false;
                m1.XReverseAtScreenEdge=false;
                m1.XReverseOnCollision=false;
                m1.XReverseOnDamage=false;
                m1.XReverseOnHitRad=false;
                m1.XSinPeriod= 0;
                m1.XSinRadius= 0;
                m1.XSpeed= 0;
                m1.XSpeedMax= 0;
                m1.YFollowRad=false;
                m1.YReverseAtEdge=false;
                m1.YReverseAtScreenEdge=false;
                m1.YReverseOnCollision=false;
                m1.YReverseOnDamage=false;
                m1.YReverseOnHitRad=false;
                m1.YSinPeriod= 0;
                m1.YSinRadius= 0;
                m1.YSpeed= 0;
                m1.YSpeedMax= 0;

                //Added to mode "dead"
                m1.AlwaysFaceRight=false;
                m1.IsLightSource=false;
                newEnemy.Counters.Add("modedeadcount", 0);
                // Dead is appended last, completing a list of two modes and six counter keys.
                newEnemy.Modes.Add(m1);

            // The Enemy is returned with its modes in place and no current mode chosen here.
            return newEnemy;
        }
    }
}
