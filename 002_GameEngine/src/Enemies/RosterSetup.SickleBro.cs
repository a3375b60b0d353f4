/*
 * Builds one Sickle Bro enemy entirely from literal values. A new Enemy gets its spritesheet and
 * animation helper from the same XML animation file, then its body, damage, sound and death-spawn
 * settings, then a set of named counters. Five EnemyMode objects follow, with the IDs idle, jump,
 * attack, dieFallStart and dieFallHold. Each is filled field by field, given a matching counter
 * and appended to Modes in that order. The modes refer to each other only through string fields
 * whose values match those IDs, so renaming an ID means editing every string that names it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    /// <summary>
    /// Declares the roster of enemies the player will face in the game.
    /// </summary>
    public static partial class RosterSetup
    {
        /// <summary>
        /// Generates a Sickle Bro villain.
        /// </summary>
        /// <param name="graphics">Video rendering device</param>
        /// <returns>a villain</returns>
        public static Enemy GetSickleBro(GraphicsDevice graphics)
        {
            // Each call constructs its own Enemy and its own five EnemyMode objects, so changing
            // the fields or modes of one returned Sickle Bro does not change another.
            Enemy f = new Enemy();
            // The backslash is escaped in an ordinary string literal, so the path is
            // animations\SickleBro.xml. The same path is passed to AnimationHelper just below, so
            // both literals must change together if the file moves.
            f.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\SickleBro.xml");
            f.animationHelper = new AnimationHelper(
                // Animation sheet
                "animations\\SickleBro.xml",
                string.Empty // Main spritesheet
            );
            f.OverrideWidth=-1;
            f.OverrideHeight=-1;
            f.OffsetX=0;
            f.OffsetY=0;
            f.DestroyOnCollion=false;
            f.DieOnCollisionWithRad=false;
            // Idle, jump and attack each pair OnHitPointPercent dieFallStart with the value 98.
            // Against these 100 MaxHitPoints, that percentage corresponds to 98 points, so the two
            // numbers should be tuned together.
            f.MaxHitPoints=100;
            f.ShakeScreenOnDeath=false;
            f.DamagePoints=12;
            // All four TouchDamage sides are set true, so none of them is excluded from applying
            // the 12 DamagePoints set above.
            f.TouchDamageTop=true;
            f.TouchDamageBottom=true;
            f.TouchDamageFront=true;
            f.TouchDamageBack=true;
            // Enum.Parse is called with ignoreCase true, so SmallScrap matches regardless of
            // letter case. A name that is not a ScrapType member throws ArgumentException while
            // the enemy is being built, and the same holds for every Vulnerability parse below.
            f.scrapType=(Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType),"SmallScrap",true);
            f.DrainDamage=0;
            f.DrainDamageInterval=1000;
            f.CanMoveRad=false;
            f.IsBoss=false;
            f.Name="bros";
            // The enemy-level HasGravity is false, while each of the five modes sets its own
            // HasGravity to true.
            f.HasGravity=false;
            f.Mass=16;
            f.DamageEffect="Blood";
            f.DamageSound="damageAlternate";
            f.DeathSound="smallDeath";
            f.SpawnOnDeath="none";
            f.SpawnOnDeathDirection="same";
            f.SpawnOnDeathX=-1;
            f.SpawnOnDeathY=-1;
            f.SpawnOnDeathOffsetX=0;
            f.SpawnOnDeathOffsetY=0;
            // Modes must be a new list before the five Add calls further down. Assigning a new
            // list after them would discard every mode.
            f.Modes=new List<EnemyMode>();
            // Counters is added to without being assigned in this method, so Enemy must already
            // provide it. The keys added here are all distinct: these four general ones plus one
            // per mode, formed as mode, then the lowercased ID, then count. For example, the ID
            // dieFallStart gives modediefallstartcount.
            f.Counters.Add("jumpcount",0);
            f.Counters.Add("hitradcount",0);
            f.Counters.Add("hitbyradcount",0);
            f.Counters.Add("spawnedenemycount",0);
            // Idle mode, appended first so it sits at index 0 of Modes. Its string fields name
            // attack, jump and dieFallStart, which makes it the only mode that links to all three
            // of those.
            EnemyMode m = new EnemyMode();
            m.ActAsCollisionTile=false;
            // The target ID attack is paired with 3000 in AfterXMillisecondsValue. Attack in turn
            // pairs idle with 500, so a timed cycle between these two modes depends on both
            // values.
            m.AfterXMilliseconds="attack";
            m.AfterXMillisecondsValue=3000;
            m.AlwaysFaceLeft=false;
            m.AlwaysFaceRad=true;
            m.AnimationName="idle";
            m.HasGravity=true;
            m.ID="idle";
            m.IgnoreWorldCollisions=false;
            m.JumpForce=0;
            m.JumpInterval=0;
            m.JumpTime=0;
            m.LoopAnimation=true;
            m.MoveToDoneMode="none";
            m.MoveToMilliseconds=1000;
            m.MoveToX=-1;
            m.MoveToY=-1;
            m.OnAnimationEnded="none";
            m.OnCollisionBottom="none";
            m.OnCollisionLeft="none";
            m.OnCollisionRight="none";
            m.OnCollisionTop="none";
            m.OnCondition="none";
            m.OnConditionCounter="none";
            m.OnConditionOperator="greater than";
            m.OnConditionValue=0;
            m.OnDamaged="none";
            m.OnHitByRad="";
            // The hit-point rule names dieFallStart, the same target used by jump and attack. Any
            // of the three live modes can therefore lead into the dying sequence.
            m.OnHitPointPercent="dieFallStart";
            m.OnHitPointPercentValue=98;
            // Idle's OnHitRad names attack, whereas jump's names jump itself and attack's is none.
            m.OnHitRad="attack";
            m.OnXPixelsAwayRad="none";
            m.OnXPixelsAwayRadBack=true;
            m.OnXPixelsAwayRadFront=true;
            m.OnXPixelsAwayRadValue=0;
            m.OnXPixelsFromRad="none";
            m.OnXPixelsFromRadBack=true;
            m.OnXPixelsFromRadFront=true;
            m.OnXPixelsFromRadValue=100;
            // Idle has two Y-distance rules against Rad, both checking above and below. The Away
            // rule names attack with 500, and the From rule names jump with 10. Idle's two
            // X-distance rules are none.
            m.OnYPixelsAwayRad="attack";
            m.OnYPixelsAwayRadAbove=true;
            m.OnYPixelsAwayRadBelow=true;
            m.OnYPixelsAwayRadValue=500;
            m.OnYPixelsFromRad="jump";
            m.OnYPixelsFromRadAbove=true;
            m.OnYPixelsFromRadBelow=true;
            m.OnYPixelsFromRadValue=10;
            m.SpawnAfterXMilliseconds="none";
            m.SpawnAfterXMillisecondsDirection="same";
            m.SpawnAfterXMillisecondsOffsetX=0;
            m.SpawnAfterXMillisecondsOffsetY=0;
            m.SpawnAfterXMillisecondsSound="None";
            m.SpawnAfterXMillisecondsValue=1000;
            m.SpawnAfterXMillisecondsX=-1;
            m.SpawnAfterXMillisecondsY=-1;
            m.TurnAwayFromRad=false;
            // Vulnerable is shared by idle, jump and attack. Only the two dying modes use a
            // different value.
            m.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
            m.XFollowRad=false;
            m.XReverseAtEdge=false;
            m.XReverseAtScreenEdge=false;
            m.XReverseOnCollision=false;
            m.XReverseOnDamage=false;
            m.XReverseOnHitRad=false;
            m.XSinPeriod=750;
            m.XSinRadius=0.2f;
            m.XSpeed=0;
            m.XSpeedMax=0;
            m.YFollowRad=false;
            m.YReverseAtEdge=false;
            m.YReverseAtScreenEdge=false;
            m.YReverseOnCollision=false;
            m.YReverseOnDamage=false;
            m.YReverseOnHitRad=false;
            m.YSinPeriod=0;
            m.YSinRadius=0;
            m.YSpeed=0;
            m.YSpeedMax=0;
            m.AlwaysFaceRight=false;
// All five modes set IsLightSource to true, so the enemy keeps this setting through every mode,
// dying ones included.
m.IsLightSource=true;
            // The counter key follows the mode, lowercased ID, count pattern. A new mode with a
            // different ID needs a key of its own here, so that it does not repeat an existing
            // one.
            f.Counters.Add("modeidlecount",0);
            f.Modes.Add(m);
            // Jump mode, named by idle's OnYPixelsFromRad and by its own OnHitRad. It has no timed
            // target (AfterXMilliseconds is none), so it leaves only through its animation,
            // distance or hit-point rules.
            EnemyMode m2 = new EnemyMode();
            m2.ActAsCollisionTile=false;
            m2.AfterXMilliseconds="none";
            m2.AfterXMillisecondsValue=1000;
            m2.AlwaysFaceLeft=false;
            m2.AlwaysFaceRad=true;
            m2.AnimationName="jump";
            m2.HasGravity=true;
            m2.ID="jump";
            m2.IgnoreWorldCollisions=false;
            // Jump is the only mode besides dieFallStart with a nonzero JumpForce (30) and
            // JumpInterval (1000). Idle and attack set both to 0.
            m2.JumpForce=30;
            m2.JumpInterval=1000;
            m2.JumpTime=0;
            m2.LoopAnimation=true;
            m2.MoveToDoneMode="none";
            m2.MoveToMilliseconds=1000;
            m2.MoveToX=-1;
            m2.MoveToY=-1;
            // When the jump animation ends, the target is attack. Jump's other exits are the
            // distance rules below and the dieFallStart hit-point rule.
            m2.OnAnimationEnded="attack";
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
            m2.OnHitPointPercent="dieFallStart";
            m2.OnHitPointPercentValue=98;
            // OnHitRad names this mode's own ID, jump, rather than another mode.
            m2.OnHitRad="jump";
            // Jump's distance rules split by kind. The two Away rules name idle with 700 on X and
            // 600 on Y, and the two From rules name attack with 300 on X and 50 on Y. All four
            // check both sides.
            m2.OnXPixelsAwayRad="idle";
            m2.OnXPixelsAwayRadBack=true;
            m2.OnXPixelsAwayRadFront=true;
            m2.OnXPixelsAwayRadValue=700;
            m2.OnXPixelsFromRad="attack";
            m2.OnXPixelsFromRadBack=true;
            m2.OnXPixelsFromRadFront=true;
            m2.OnXPixelsFromRadValue=300;
            m2.OnYPixelsAwayRad="idle";
            m2.OnYPixelsAwayRadAbove=true;
            m2.OnYPixelsAwayRadBelow=true;
            m2.OnYPixelsAwayRadValue=600;
            m2.OnYPixelsFromRad="attack";
            m2.OnYPixelsFromRadAbove=true;
            m2.OnYPixelsFromRadBelow=true;
            m2.OnYPixelsFromRadValue=50;
            m2.SpawnAfterXMilliseconds="none";
            m2.SpawnAfterXMillisecondsDirection="none";
            m2.SpawnAfterXMillisecondsOffsetX=0;
            m2.SpawnAfterXMillisecondsOffsetY=0;
            m2.SpawnAfterXMillisecondsSound="none";
            m2.SpawnAfterXMillisecondsValue=1000;
            m2.SpawnAfterXMillisecondsX=-1;
            m2.SpawnAfterXMillisecondsY=-1;
            m2.TurnAwayFromRad=false;
            m2.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
            m2.XFollowRad=false;
            m2.XReverseAtEdge=false;
            m2.XReverseAtScreenEdge=false;
            m2.XReverseOnCollision=false;
            m2.XReverseOnDamage=false;
            m2.XReverseOnHitRad=false;
            m2.XSinPeriod=0;
            m2.XSinRadius=0;
            m2.XSpeed=0;
            m2.XSpeedMax=0;
            m2.YFollowRad=false;
            m2.YReverseAtEdge=false;
            m2.YReverseAtScreenEdge=false;
            m2.YReverseOnCollision=false;
            m2.YReverseOnDamage=false;
            m2.YReverseOnHitRad=false;
            m2.YSinPeriod=0;
            m2.YSinRadius=0;
            m2.YSpeed=0;
            m2.YSpeedMax=0;
            m2.AlwaysFaceRight=false;
m2.IsLightSource=true;
            f.Counters.Add("modejumpcount",0);
            f.Modes.Add(m2);
            // Attack mode, named by idle's timer, OnHitRad and Y-Away rule, and by jump's
            // animation-ended and From rules. It returns to idle both through its 500 ms timer and
            // through OnAnimationEnded. Every distance rule and OnHitRad here is none.
            EnemyMode m3 = new EnemyMode();
            m3.ActAsCollisionTile=false;
            m3.AfterXMilliseconds="idle";
            m3.AfterXMillisecondsValue=500;
            m3.AlwaysFaceLeft=false;
            m3.AlwaysFaceRad=true;
            // The animation name attack1 differs from the mode ID attack. Mode IDs and animation
            // names are separate strings, and only the ID is what other modes name.
            m3.AnimationName="attack1";
            m3.HasGravity=true;
            m3.ID="attack";
            m3.IgnoreWorldCollisions=false;
            m3.JumpForce=0;
            m3.JumpInterval=0;
            m3.JumpTime=0;
            m3.LoopAnimation=true;
            m3.MoveToDoneMode="none";
            m3.MoveToMilliseconds=1000;
            m3.MoveToX=-1;
            m3.MoveToY=-1;
            m3.OnAnimationEnded="idle";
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
            m3.OnHitPointPercent="dieFallStart";
            m3.OnHitPointPercentValue=98;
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
            // Attack is the only one of the five modes with a SpawnAfterXMilliseconds entry. It
            // pairs that entry with 250, half of the 500 paired with idle above.
            m3.SpawnAfterXMilliseconds="enemies:1024";
            m3.SpawnAfterXMillisecondsDirection="same";
            m3.SpawnAfterXMillisecondsOffsetX=0;
            m3.SpawnAfterXMillisecondsOffsetY=0;
            m3.SpawnAfterXMillisecondsSound="None";
            m3.SpawnAfterXMillisecondsValue=250;
            m3.SpawnAfterXMillisecondsX=-1;
            m3.SpawnAfterXMillisecondsY=-1;
            m3.TurnAwayFromRad=false;
            m3.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
            m3.XFollowRad=false;
            m3.XReverseAtEdge=false;
            m3.XReverseAtScreenEdge=false;
            m3.XReverseOnCollision=false;
            m3.XReverseOnDamage=false;
            m3.XReverseOnHitRad=false;
            // XSinPeriod 750 and XSinRadius 0.2 repeat idle's values, while jump and both dying
            // modes set them to 0.
            m3.XSinPeriod=750;
            m3.XSinRadius=0.2f;
            m3.XSpeed=0;
            m3.XSpeedMax=0;
            m3.YFollowRad=false;
            m3.YReverseAtEdge=false;
            m3.YReverseAtScreenEdge=false;
            m3.YReverseOnCollision=false;
            m3.YReverseOnDamage=false;
            m3.YReverseOnHitRad=false;
            m3.YSinPeriod=0;
            m3.YSinRadius=0;
            m3.YSpeed=0;
            m3.YSpeedMax=0;
            m3.AlwaysFaceRight=false;
m3.IsLightSource=true;
            f.Counters.Add("modeattackcount",0);
            f.Modes.Add(m3);
            // DieFallStart is named by the hit-point rule of idle, jump and attack. It turns off
            // AlwaysFaceRad, sets IgnoreWorldCollisions, and uses JumpForce 20 with JumpInterval
            // 15.
            EnemyMode m4 = new EnemyMode();
            m4.ActAsCollisionTile=false;
            // DieFallHold is paired with 25, the shortest timer value in this method. Besides the
            // hit-point rules, this is the only field that names dieFallHold.
            m4.AfterXMilliseconds="dieFallHold";
            m4.AfterXMillisecondsValue=25;
            m4.AlwaysFaceLeft=false;
            m4.AlwaysFaceRad=false;
            // DieFallStart and dieFallHold share the diefall animation, so switching from one mode
            // to the other does not ask for a different animation name.
            m4.AnimationName="diefall";
            m4.HasGravity=true;
            m4.ID="dieFallStart";
            m4.IgnoreWorldCollisions=true;
            m4.JumpForce=20;
            m4.JumpInterval=15;
            m4.JumpTime=0;
            m4.LoopAnimation=true;
            m4.MoveToDoneMode="none";
            m4.MoveToMilliseconds=1000;
            m4.MoveToX=-1;
            m4.MoveToY=-1;
            m4.OnAnimationEnded="none";
            m4.OnCollisionBottom="none";
            m4.OnCollisionLeft="none";
            m4.OnCollisionRight="none";
            m4.OnCollisionTop="none";
            m4.OnCondition="none";
            m4.OnConditionCounter="none";
            m4.OnConditionOperator="none";
            m4.OnConditionValue=0;
            m4.OnDamaged="none";
            m4.OnHitByRad="";
            // OnHitPointPercent is none here and in dieFallHold, so neither dying mode names
            // dieFallStart again.
            m4.OnHitPointPercent="none";
            m4.OnHitPointPercentValue=0;
            m4.OnHitRad="none";
            m4.OnXPixelsAwayRad="none";
            m4.OnXPixelsAwayRadBack=true;
            m4.OnXPixelsAwayRadFront=true;
            m4.OnXPixelsAwayRadValue=0;
            m4.OnXPixelsFromRad="none";
            m4.OnXPixelsFromRadBack=true;
            m4.OnXPixelsFromRadFront=true;
            m4.OnXPixelsFromRadValue=100;
            m4.OnYPixelsAwayRad="none";
            m4.OnYPixelsAwayRadAbove=true;
            m4.OnYPixelsAwayRadBelow=true;
            m4.OnYPixelsAwayRadValue=100;
            m4.OnYPixelsFromRad="none";
            m4.OnYPixelsFromRadAbove=true;
            m4.OnYPixelsFromRadBelow=true;
            m4.OnYPixelsFromRadValue=10;
            m4.SpawnAfterXMilliseconds="none";
            m4.SpawnAfterXMillisecondsDirection="none";
            m4.SpawnAfterXMillisecondsOffsetX=0;
            m4.SpawnAfterXMillisecondsOffsetY=0;
            m4.SpawnAfterXMillisecondsSound="none";
            m4.SpawnAfterXMillisecondsValue=1000;
            m4.SpawnAfterXMillisecondsX=-1;
            m4.SpawnAfterXMillisecondsY=-1;
            m4.TurnAwayFromRad=false;
            // Invulnerableignoreeverything replaces vulnerable in both dying modes. It is parsed
            // case-insensitively, like the other enum names.
            m4.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
            m4.XFollowRad=false;
            m4.XReverseAtEdge=false;
            m4.XReverseAtScreenEdge=false;
            m4.XReverseOnCollision=false;
            m4.XReverseOnDamage=false;
            m4.XReverseOnHitRad=false;
            m4.XSinPeriod=0;
            m4.XSinRadius=0;
            m4.XSpeed=0;
            m4.XSpeedMax=0;
            m4.YFollowRad=false;
            m4.YReverseAtEdge=false;
            m4.YReverseAtScreenEdge=false;
            m4.YReverseOnCollision=false;
            m4.YReverseOnDamage=false;
            m4.YReverseOnHitRad=false;
            m4.YSinPeriod=0;
            m4.YSinRadius=0;
            m4.YSpeed=0;
            m4.YSpeedMax=0;
            m4.AlwaysFaceRight=false;
m4.IsLightSource=true;
            // The key modediefallstartcount comes from the ID dieFallStart lowercased between mode
            // and count.
            f.Counters.Add("modediefallstartcount",0);
            f.Modes.Add(m4);
            // DieFallHold: every transition string in this mode is none or empty, so no field here
            // names another mode. Among the five modes it is the only one with no outgoing target.
            // The 3000 in AfterXMillisecondsValue is paired with none.
            EnemyMode m5 = new EnemyMode();
            m5.ActAsCollisionTile=false;
            m5.AfterXMilliseconds="none";
            m5.AfterXMillisecondsValue=3000;
            m5.AlwaysFaceLeft=false;
            m5.AlwaysFaceRad=false;
            m5.AnimationName="diefall";
            m5.HasGravity=true;
            m5.ID="dieFallHold";
            // Like dieFallStart, this mode keeps IgnoreWorldCollisions true and AlwaysFaceRad
            // false.
            m5.IgnoreWorldCollisions=true;
            m5.JumpForce=0;
            m5.JumpInterval=0;
            m5.JumpTime=0;
            m5.LoopAnimation=true;
            m5.MoveToDoneMode="none";
            m5.MoveToMilliseconds=1000;
            m5.MoveToX=-1;
            m5.MoveToY=-1;
            m5.OnAnimationEnded="none";
            m5.OnCollisionBottom="none";
            m5.OnCollisionLeft="none";
            m5.OnCollisionRight="none";
            m5.OnCollisionTop="none";
            m5.OnCondition="none";
            m5.OnConditionCounter="none";
            m5.OnConditionOperator="none";
            m5.OnConditionValue=0;
            m5.OnDamaged="none";
            m5.OnHitByRad="";
            m5.OnHitPointPercent="none";
            m5.OnHitPointPercentValue=98;
            m5.OnHitRad="none";
            m5.OnXPixelsAwayRad="none";
            m5.OnXPixelsAwayRadBack=true;
            m5.OnXPixelsAwayRadFront=true;
            m5.OnXPixelsAwayRadValue=0;
            m5.OnXPixelsFromRad="none";
            m5.OnXPixelsFromRadBack=true;
            m5.OnXPixelsFromRadFront=true;
            m5.OnXPixelsFromRadValue=100;
            m5.OnYPixelsAwayRad="none";
            m5.OnYPixelsAwayRadAbove=true;
            m5.OnYPixelsAwayRadBelow=true;
            m5.OnYPixelsAwayRadValue=500;
            m5.OnYPixelsFromRad="none";
            m5.OnYPixelsFromRadAbove=true;
            m5.OnYPixelsFromRadBelow=true;
            m5.OnYPixelsFromRadValue=10;
            m5.SpawnAfterXMilliseconds="none";
            m5.SpawnAfterXMillisecondsDirection="none";
            m5.SpawnAfterXMillisecondsOffsetX=0;
            m5.SpawnAfterXMillisecondsOffsetY=0;
            m5.SpawnAfterXMillisecondsSound="none";
            m5.SpawnAfterXMillisecondsValue=1000;
            m5.SpawnAfterXMillisecondsX=-1;
            m5.SpawnAfterXMillisecondsY=-1;
            m5.TurnAwayFromRad=false;
            m5.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
            m5.XFollowRad=false;
            m5.XReverseAtEdge=false;
            m5.XReverseAtScreenEdge=false;
            m5.XReverseOnCollision=false;
            m5.XReverseOnDamage=false;
            m5.XReverseOnHitRad=false;
            m5.XSinPeriod=0;
            m5.XSinRadius=0;
            m5.XSpeed=0;
            m5.XSpeedMax=0;
            m5.YFollowRad=false;
            m5.YReverseAtEdge=false;
            m5.YReverseAtScreenEdge=false;
            m5.YReverseOnCollision=false;
            m5.YReverseOnDamage=false;
            m5.YReverseOnHitRad=false;
            m5.YSinPeriod=0;
            m5.YSinRadius=0;
            // YSpeed 50 is the only nonzero speed in any of the five modes. All X and Y speed
            // maxima stay 0.
            m5.YSpeed=50;
            m5.YSpeedMax=0;
            m5.AlwaysFaceRight=false;
m5.IsLightSource=true;
            f.Counters.Add("modediefallholdcount",0);
            f.Modes.Add(m5);
            // The returned enemy holds five modes in the order idle, jump, attack, dieFallStart,
            // dieFallHold. It also holds nine counters: the four general keys plus one per mode.
            return f;
        }
    }
}
