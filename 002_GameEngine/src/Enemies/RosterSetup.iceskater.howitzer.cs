/*
 * Two factory methods build fully configured Enemy objects, one for the ice skater and one for the
 * howitzer. Each loads a sprite sheet and an AnimationHelper from the same XML path, sets the
 * enemy-wide stats, then builds EnemyMode objects one at a time and appends them to Modes. Modes
 * refer to one another only through strings that match another mode's ID, such as "jump" or
 * "idle". Every mode also adds a matching counter to Counters. Nothing is shared between calls, so
 * each call returns a new, independent Enemy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds the ice skater with 7 hit points and five modes: run, walk, jump, jumpsmall and
        /// damage. The mode strings link them: run and walk lead to jump, jump ends back in run,
        /// jumpsmall ends in walk, and damage returns to run after a delay. The graphics device is
        /// used only to load the sprite sheet.
        /// </summary>
        public static Enemy Geticeskater(GraphicsDevice graphics)
        {
            // Only Modes is assigned a new collection in this method. Counters is used through Add
            // without being created here, so it must already exist once the Enemy constructor
            // returns.
            Enemy o_enemy = new Enemy();
            // The spritesheet loader and the AnimationHelper on the next line get the same XML
            // path string. If the path is changed in one place, it must be changed in the other so
            // the frames and the animation definitions come from the same file.
            o_enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations/IceSkaterAnimations.xml");
            // AnimationHelper gets an empty string as its second argument. The mode AnimationName
            // values set below ("run", "jump", "damage") have to exist in this XML file for those
            // modes to have frames.
            o_enemy.animationHelper = new AnimationHelper("animations/IceSkaterAnimations.xml", "");
            // Both size overrides are set to -1, the same value this file uses for every unset X/Y
            // coordinate (MoveTo, SpawnOnDeath, SpawnAfterXMilliseconds).
            o_enemy.OverrideWidth = -1;
            o_enemy.OverrideHeight = -1;
            o_enemy.OffsetX = 0;
            o_enemy.OffsetY = 0;
            // Neither contact option is enabled, so touching the player or a collision does not
            // remove this enemy through these flags.
            o_enemy.DestroyOnCollion = false;
            o_enemy.DieOnCollisionWithRad = false;
            // The ice skater has 7 hit points. The run mode's hit-point-percent threshold of 50,
            // read as a share of this value, comes to 3.5 points.
            o_enemy.MaxHitPoints = 7;
            o_enemy.ShakeScreenOnDeath = false;
            // Each touch deals 1 point. All four TouchDamage flags that follow are true, so every
            // side of the enemy counts for contact.
            o_enemy.DamagePoints = 1;
            o_enemy.TouchDamageTop = true;
            o_enemy.TouchDamageBottom = true;
            o_enemy.TouchDamageFront = true;
            o_enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "SmallScrap" regardless of case. It throws
            // ArgumentException if no member of Scrap.ScrapType has that name, and the whole
            // factory call fails with it.
            o_enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
            // The drain damage is 0, so the 1000 interval on the next line paces a drain that
            // deals nothing.
            o_enemy.DrainDamage = 0;
            o_enemy.DrainDamageInterval = 1000;
            o_enemy.CanMoveRad = false;
            o_enemy.IsBoss = false;
            // The name is left empty for both enemies built in this file.
            o_enemy.Name = "";
            o_enemy.HasGravity = true;
            // The mass is 16.0. The howitzer uses the same value, so any difference in their
            // handling comes from other settings.
            o_enemy.Mass = 16.0f;
            // The damage effect and the two sounds are resource keys given as plain strings. A
            // misspelled key is not detected here; it can only fail wherever the engine looks it
            // up.
            o_enemy.DamageEffect = "Blood";
            o_enemy.DamageSound = "damage";
            o_enemy.DeathSound = "smallDeath";
            // SpawnOnDeath is empty, so the direction, position and offset values that follow
            // configure a spawn with no target.
            o_enemy.SpawnOnDeath = "";
            o_enemy.SpawnOnDeathDirection = "same";
            o_enemy.SpawnOnDeathX = -1;
            o_enemy.SpawnOnDeathY = -1;
            o_enemy.SpawnOnDeathOffsetX = 0;
            o_enemy.SpawnOnDeathOffsetY = 0;
            // Modes must hold every mode that another mode names by ID. A transition string such
            // as "jump" refers to an entry added to this list later in the method.
            o_enemy.Modes = new List<EnemyMode>();
            // These four counters are shared by the whole enemy and added before any mode. They
            // are named after events rather than modes, unlike the per-mode counters added after
            // each mode is built.
            o_enemy.Counters.Add("jumpcount", 0);
            o_enemy.Counters.Add("hitradcount", 0);
            o_enemy.Counters.Add("hitbyradcount", 0);
            o_enemy.Counters.Add("spawnedenemycount", 0);
            // The run mode is added first, at index 0 of Modes. It moves fastest, at XSpeed 55,
            // and has the most ways out: a timer, damage, a hit-point threshold and two distance
            // checks.
            EnemyMode o_enemy_mode_1 = new EnemyMode();
            o_enemy_mode_1.ActAsCollisionTile = false;
            // "jump" matches the ID of the third mode. With the value of 3000 on the next line,
            // run leads to jump on a timer, and walk below carries the same pair.
            o_enemy_mode_1.AfterXMilliseconds = "jump";
            o_enemy_mode_1.AfterXMillisecondsValue = 3000;
            o_enemy_mode_1.AlwaysFaceLeft = false;
            o_enemy_mode_1.AlwaysFaceRad = false;
            // Both run and walk use the "run" animation. The two modes differ in speed and
            // transitions, not in how they look.
            o_enemy_mode_1.AnimationName = "run";
            o_enemy_mode_1.HasGravity = true;
            o_enemy_mode_1.ID = "run";
            o_enemy_mode_1.IgnoreWorldCollisions = false;
            // Run has no jump force or interval of its own, so any upward movement comes from
            // switching to the jump mode.
            o_enemy_mode_1.JumpForce = 0.0f;
            o_enemy_mode_1.JumpInterval = 0;
            o_enemy_mode_1.JumpTime = 0;
            o_enemy_mode_1.LoopAnimation = true;
            // MoveToDoneMode is "none" and both MoveTo coordinates are -1, so the 1000 for
            // MoveToMilliseconds is set but has no target here. Every mode in the file carries the
            // same trio.
            o_enemy_mode_1.MoveToDoneMode = "none";
            o_enemy_mode_1.MoveToMilliseconds = 1000;
            o_enemy_mode_1.MoveToX = -1;
            o_enemy_mode_1.MoveToY = -1;
            // The run animation loops, so an animation-ended transition would not give a clear
            // exit here. That may be why it is set to "none" while the jump modes use it.
            o_enemy_mode_1.OnAnimationEnded = "none";
            o_enemy_mode_1.OnCollisionBottom = "none";
            o_enemy_mode_1.OnCollisionLeft = "none";
            o_enemy_mode_1.OnCollisionRight = "none";
            o_enemy_mode_1.OnCollisionTop = "none";
            o_enemy_mode_1.OnCondition = "none";
            o_enemy_mode_1.OnConditionCounter = "none";
            // The operator is set to "greater than" with counter and value left at "none" and 0.
            // OnCondition is "none", so no counter test is configured for run.
            o_enemy_mode_1.OnConditionOperator = "greater than";
            o_enemy_mode_1.OnConditionValue = 0;
            // "damage" matches the ID of the fifth mode, so being damaged while running leads to
            // the mode with XSpeed 0 that returns to run after 300.
            o_enemy_mode_1.OnDamaged = "damage";
            o_enemy_mode_1.OnHitByRad = "";
            // "walk" is the ID of the second mode. With the value 50 on the next line, run
            // switches to the slower walk once hit points meet that threshold. With 7 maximum hit
            // points this is about 3 or 4 points.
            o_enemy_mode_1.OnHitPointPercent = "walk";
            o_enemy_mode_1.OnHitPointPercentValue = 50;
            o_enemy_mode_1.OnHitRad = "none";
            o_enemy_mode_1.OnXPixelsAwayRad = "jump";
            o_enemy_mode_1.OnXPixelsAwayRadBack = false;
            o_enemy_mode_1.OnXPixelsAwayRadFront = false;
            o_enemy_mode_1.OnXPixelsAwayRadValue = 400;
            o_enemy_mode_1.OnXPixelsFromRad = "jump";
            o_enemy_mode_1.OnXPixelsFromRadBack = false;
            o_enemy_mode_1.OnXPixelsFromRadFront = false;
            o_enemy_mode_1.OnXPixelsFromRadValue = 0;
            o_enemy_mode_1.OnYPixelsAwayRad = "none";
            o_enemy_mode_1.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_1.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_1.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_1.OnYPixelsFromRad = "none";
            o_enemy_mode_1.OnYPixelsFromRadAbove = false;
            o_enemy_mode_1.OnYPixelsFromRadBelow = false;
            o_enemy_mode_1.OnYPixelsFromRadValue = 0;
            // The spawn timer is "none", so the direction "same" and the sound "None" below are
            // not used by a spawn from this mode. Spelling differs between modes here, "None"
            // versus "none".
            o_enemy_mode_1.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_1.SpawnAfterXMillisecondsDirection = "same";
            o_enemy_mode_1.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_1.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_1.SpawnAfterXMillisecondsSound = "None";
            o_enemy_mode_1.SpawnAfterXMillisecondsValue = 0;
            o_enemy_mode_1.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_1.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_1.TurnAwayFromRad = false;
            // The string is parsed case-insensitively into EnemyVulnerability. Run, walk and
            // damage use "vulnerable", while both jump modes use "invulnerablewithricochet", so
            // the skater cannot be hurt in the air.
            o_enemy_mode_1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            o_enemy_mode_1.XFollowRad = false;
            // Horizontal reversal is enabled at edges, at screen edges and on collision for run,
            // walk and both jump modes. It is disabled only for the damage mode, which does not
            // move sideways.
            o_enemy_mode_1.XReverseAtEdge = true;
            o_enemy_mode_1.XReverseAtScreenEdge = true;
            o_enemy_mode_1.XReverseOnCollision = true;
            o_enemy_mode_1.XReverseOnDamage = false;
            o_enemy_mode_1.XReverseOnHitRad = false;
            // With both the sine radius and period at 0.0 on X and Y, no wave motion is added to
            // the straight XSpeed movement.
            o_enemy_mode_1.XSinPeriod = 0.0f;
            o_enemy_mode_1.XSinRadius = 0.0f;
            // 55 is the fastest horizontal speed in this file, compared with 45 for walk and 5 for
            // the jump modes. XSpeedMax stays 0.0 in every mode.
            o_enemy_mode_1.XSpeed = 55.0f;
            o_enemy_mode_1.XSpeedMax = 0.0f;
            o_enemy_mode_1.YFollowRad = false;
            o_enemy_mode_1.YReverseAtEdge = false;
            o_enemy_mode_1.YReverseAtScreenEdge = false;
            o_enemy_mode_1.YReverseOnCollision = false;
            o_enemy_mode_1.YReverseOnDamage = false;
            o_enemy_mode_1.YReverseOnHitRad = false;
            o_enemy_mode_1.YSinPeriod = 0.0f;
            o_enemy_mode_1.YSinRadius = 0.0f;
            o_enemy_mode_1.YSpeed = 0.0f;
            o_enemy_mode_1.YSpeedMax = 0.0f;
            o_enemy_mode_1.AlwaysFaceRight = false;
            o_enemy_mode_1.IsLightSource = false;
            // Per-mode counter keys follow the pattern "mode" + ID + "count": ID "run" gives
            // "moderuncount". A new mode should follow the same pattern, and two modes with the
            // same ID would produce the same key.
            o_enemy.Counters.Add("moderuncount", 0);
            // The mode is appended only after all its fields are set, and the order of Add calls
            // fixes each mode's index: run 0, walk 1, jump 2, jumpsmall 3, damage 4.
            o_enemy.Modes.Add(o_enemy_mode_1);
            // Walk is a slower copy of run with fewer triggers. It keeps the 3000 timer to jump
            // and damage handling, and drops the hit-point and away-distance triggers.
            EnemyMode o_enemy_mode_2 = new EnemyMode();
            o_enemy_mode_2.ActAsCollisionTile = false;
            o_enemy_mode_2.AfterXMilliseconds = "jump";
            o_enemy_mode_2.AfterXMillisecondsValue = 3000;
            o_enemy_mode_2.AlwaysFaceLeft = false;
            o_enemy_mode_2.AlwaysFaceRad = false;
            o_enemy_mode_2.AnimationName = "run";
            o_enemy_mode_2.HasGravity = true;
            // The ID "walk" is what run's hit-point trigger and the jumpsmall mode's
            // animation-ended transition name. Changing it here means changing both of those
            // strings as well.
            o_enemy_mode_2.ID = "walk";
            o_enemy_mode_2.IgnoreWorldCollisions = false;
            o_enemy_mode_2.JumpForce = 0.0f;
            o_enemy_mode_2.JumpInterval = 0;
            o_enemy_mode_2.JumpTime = 0;
            o_enemy_mode_2.LoopAnimation = true;
            o_enemy_mode_2.MoveToDoneMode = "none";
            o_enemy_mode_2.MoveToMilliseconds = 1000;
            o_enemy_mode_2.MoveToX = -1;
            o_enemy_mode_2.MoveToY = -1;
            o_enemy_mode_2.OnAnimationEnded = "none";
            o_enemy_mode_2.OnCollisionBottom = "none";
            o_enemy_mode_2.OnCollisionLeft = "none";
            o_enemy_mode_2.OnCollisionRight = "none";
            o_enemy_mode_2.OnCollisionTop = "none";
            o_enemy_mode_2.OnCondition = "none";
            o_enemy_mode_2.OnConditionCounter = "none";
            // The operator is "none" here but "greater than" in run. OnCondition is "none" in
            // both, so neither has an active counter test.
            o_enemy_mode_2.OnConditionOperator = "none";
            o_enemy_mode_2.OnConditionValue = 0;
            o_enemy_mode_2.OnDamaged = "damage";
            o_enemy_mode_2.OnHitByRad = "";
            // Walk has no hit-point transition, so once the skater switches from run to walk, this
            // mode holds no way back to run except through damage or jump.
            o_enemy_mode_2.OnHitPointPercent = "none";
            o_enemy_mode_2.OnHitPointPercentValue = 0;
            o_enemy_mode_2.OnHitRad = "none";
            o_enemy_mode_2.OnXPixelsAwayRad = "none";
            o_enemy_mode_2.OnXPixelsAwayRadBack = false;
            o_enemy_mode_2.OnXPixelsAwayRadFront = false;
            o_enemy_mode_2.OnXPixelsAwayRadValue = 0;
            // The only distance trigger in walk is this one, leading to "jump" with the value 210
            // set below. Run instead pairs a 400 away value with a from value of 0.
            o_enemy_mode_2.OnXPixelsFromRad = "jump";
            o_enemy_mode_2.OnXPixelsFromRadBack = false;
            o_enemy_mode_2.OnXPixelsFromRadFront = false;
            o_enemy_mode_2.OnXPixelsFromRadValue = 210;
            o_enemy_mode_2.OnYPixelsAwayRad = "none";
            o_enemy_mode_2.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_2.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_2.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_2.OnYPixelsFromRad = "none";
            o_enemy_mode_2.OnYPixelsFromRadAbove = false;
            o_enemy_mode_2.OnYPixelsFromRadBelow = false;
            // Y triggers stay "none" even though the Y "from" value is 1. That 1 is set the same
            // way in the jump, jumpsmall and damage modes.
            o_enemy_mode_2.OnYPixelsFromRadValue = 1;
            o_enemy_mode_2.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_2.SpawnAfterXMillisecondsDirection = "none";
            o_enemy_mode_2.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_2.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_2.SpawnAfterXMillisecondsSound = "none";
            o_enemy_mode_2.SpawnAfterXMillisecondsValue = 0;
            o_enemy_mode_2.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_2.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_2.TurnAwayFromRad = false;
            o_enemy_mode_2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            o_enemy_mode_2.XFollowRad = false;
            o_enemy_mode_2.XReverseAtEdge = true;
            o_enemy_mode_2.XReverseAtScreenEdge = true;
            o_enemy_mode_2.XReverseOnCollision = true;
            o_enemy_mode_2.XReverseOnDamage = false;
            o_enemy_mode_2.XReverseOnHitRad = false;
            o_enemy_mode_2.XSinPeriod = 0.0f;
            o_enemy_mode_2.XSinRadius = 0.0f;
            // Walk moves at 45 against run's 55, a 10-unit difference between the two
            // "run"-animated modes.
            o_enemy_mode_2.XSpeed = 45.0f;
            o_enemy_mode_2.XSpeedMax = 0.0f;
            o_enemy_mode_2.YFollowRad = false;
            o_enemy_mode_2.YReverseAtEdge = false;
            o_enemy_mode_2.YReverseAtScreenEdge = false;
            o_enemy_mode_2.YReverseOnCollision = false;
            o_enemy_mode_2.YReverseOnDamage = false;
            o_enemy_mode_2.YReverseOnHitRad = false;
            o_enemy_mode_2.YSinPeriod = 0.0f;
            o_enemy_mode_2.YSinRadius = 0.0f;
            o_enemy_mode_2.YSpeed = 0.0f;
            o_enemy_mode_2.YSpeedMax = 0.0f;
            o_enemy_mode_2.AlwaysFaceRight = false;
            o_enemy_mode_2.IsLightSource = false;
            // Following the key pattern, ID "walk" yields "modewalkcount".
            o_enemy.Counters.Add("modewalkcount", 0);
            o_enemy.Modes.Add(o_enemy_mode_2);
            // The jump mode pushes up with force 65 and has no timer. It leaves only when its
            // animation ends, and it goes to run even when it was entered from walk.
            EnemyMode o_enemy_mode_3 = new EnemyMode();
            o_enemy_mode_3.ActAsCollisionTile = false;
            // The timer target is "none", so the value 1 on the next line does not schedule a
            // transition. Jumpsmall and damage set their timers the same way where they are
            // unused.
            o_enemy_mode_3.AfterXMilliseconds = "none";
            o_enemy_mode_3.AfterXMillisecondsValue = 1;
            o_enemy_mode_3.AlwaysFaceLeft = false;
            o_enemy_mode_3.AlwaysFaceRad = false;
            o_enemy_mode_3.AnimationName = "jump";
            o_enemy_mode_3.HasGravity = true;
            o_enemy_mode_3.ID = "jump";
            o_enemy_mode_3.IgnoreWorldCollisions = false;
            // 65 is the stronger of the two jump forces, against 35 in jumpsmall. The two modes
            // otherwise match except for ID, force and the mode their animation ends in.
            o_enemy_mode_3.JumpForce = 65.0f;
            // JumpInterval is 3000 in both jump modes and 0 elsewhere. JumpTime stays 0 in every
            // mode.
            o_enemy_mode_3.JumpInterval = 3000;
            o_enemy_mode_3.JumpTime = 0;
            o_enemy_mode_3.LoopAnimation = true;
            o_enemy_mode_3.MoveToDoneMode = "none";
            o_enemy_mode_3.MoveToMilliseconds = 1000;
            o_enemy_mode_3.MoveToX = -1;
            o_enemy_mode_3.MoveToY = -1;
            // Leaving jump depends on the "jump" animation reaching its end. LoopAnimation is also
            // true for this mode, so the exit depends on how the engine reports the end of a
            // looping animation.
            o_enemy_mode_3.OnAnimationEnded = "run";
            o_enemy_mode_3.OnCollisionBottom = "none";
            o_enemy_mode_3.OnCollisionLeft = "none";
            o_enemy_mode_3.OnCollisionRight = "none";
            o_enemy_mode_3.OnCollisionTop = "none";
            o_enemy_mode_3.OnCondition = "none";
            o_enemy_mode_3.OnConditionCounter = "none";
            o_enemy_mode_3.OnConditionOperator = "greater than";
            o_enemy_mode_3.OnConditionValue = 0;
            // OnDamaged is "none" in the jump modes. Together with the invulnerable setting below,
            // this means no damage path leaves a jump.
            o_enemy_mode_3.OnDamaged = "none";
            o_enemy_mode_3.OnHitByRad = "";
            o_enemy_mode_3.OnHitPointPercent = "none";
            o_enemy_mode_3.OnHitPointPercentValue = 1;
            o_enemy_mode_3.OnHitRad = "none";
            o_enemy_mode_3.OnXPixelsAwayRad = "none";
            o_enemy_mode_3.OnXPixelsAwayRadBack = false;
            o_enemy_mode_3.OnXPixelsAwayRadFront = false;
            o_enemy_mode_3.OnXPixelsAwayRadValue = 0;
            o_enemy_mode_3.OnXPixelsFromRad = "none";
            o_enemy_mode_3.OnXPixelsFromRadBack = false;
            o_enemy_mode_3.OnXPixelsFromRadFront = false;
            o_enemy_mode_3.OnXPixelsFromRadValue = 1;
            o_enemy_mode_3.OnYPixelsAwayRad = "none";
            o_enemy_mode_3.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_3.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_3.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_3.OnYPixelsFromRad = "none";
            o_enemy_mode_3.OnYPixelsFromRadAbove = false;
            o_enemy_mode_3.OnYPixelsFromRadBelow = false;
            o_enemy_mode_3.OnYPixelsFromRadValue = 1;
            o_enemy_mode_3.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_3.SpawnAfterXMillisecondsDirection = "none";
            o_enemy_mode_3.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_3.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_3.SpawnAfterXMillisecondsSound = "none";
            o_enemy_mode_3.SpawnAfterXMillisecondsValue = 0;
            o_enemy_mode_3.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_3.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_3.TurnAwayFromRad = false;
            // "invulnerablewithricochet" must match an EnemyVulnerability member ignoring case, or
            // Enum.Parse throws and the factory fails.
            o_enemy_mode_3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            o_enemy_mode_3.XFollowRad = false;
            o_enemy_mode_3.XReverseAtEdge = true;
            o_enemy_mode_3.XReverseAtScreenEdge = true;
            o_enemy_mode_3.XReverseOnCollision = true;
            o_enemy_mode_3.XReverseOnDamage = false;
            o_enemy_mode_3.XReverseOnHitRad = false;
            o_enemy_mode_3.XSinPeriod = 0.0f;
            o_enemy_mode_3.XSinRadius = 0.0f;
            // Horizontal speed drops to 5 while in the air, compared with 55 on the ground in run.
            o_enemy_mode_3.XSpeed = 5.0f;
            o_enemy_mode_3.XSpeedMax = 0.0f;
            o_enemy_mode_3.YFollowRad = false;
            o_enemy_mode_3.YReverseAtEdge = false;
            o_enemy_mode_3.YReverseAtScreenEdge = false;
            o_enemy_mode_3.YReverseOnCollision = false;
            o_enemy_mode_3.YReverseOnDamage = false;
            o_enemy_mode_3.YReverseOnHitRad = false;
            o_enemy_mode_3.YSinPeriod = 0.0f;
            o_enemy_mode_3.YSinRadius = 0.0f;
            o_enemy_mode_3.YSpeed = 0.0f;
            o_enemy_mode_3.YSpeedMax = 0.0f;
            o_enemy_mode_3.AlwaysFaceRight = false;
            o_enemy_mode_3.IsLightSource = false;
            // ID "jump" gives the key "modejumpcount". This key is separate from the enemy-wide
            // "jumpcount" added earlier.
            o_enemy.Counters.Add("modejumpcount", 0);
            o_enemy.Modes.Add(o_enemy_mode_3);
            // Jumpsmall uses the same "jump" animation with force 35. When its animation ends it
            // goes to walk instead of run.
            EnemyMode o_enemy_mode_4 = new EnemyMode();
            o_enemy_mode_4.ActAsCollisionTile = false;
            o_enemy_mode_4.AfterXMilliseconds = "none";
            o_enemy_mode_4.AfterXMillisecondsValue = 1;
            o_enemy_mode_4.AlwaysFaceLeft = false;
            o_enemy_mode_4.AlwaysFaceRad = false;
            o_enemy_mode_4.AnimationName = "jump";
            o_enemy_mode_4.HasGravity = true;
            // In this method, only this mode and the walk mode use IDs that differ from their
            // animation name. Walk uses "run" frames, and jumpsmall uses "jump" frames.
            o_enemy_mode_4.ID = "jumpsmall";
            o_enemy_mode_4.IgnoreWorldCollisions = false;
            // At force 35, jumpsmall has a little over half the 65 force of the full jump.
            o_enemy_mode_4.JumpForce = 35.0f;
            o_enemy_mode_4.JumpInterval = 3000;
            o_enemy_mode_4.JumpTime = 0;
            o_enemy_mode_4.LoopAnimation = true;
            o_enemy_mode_4.MoveToDoneMode = "none";
            o_enemy_mode_4.MoveToMilliseconds = 1000;
            o_enemy_mode_4.MoveToX = -1;
            o_enemy_mode_4.MoveToY = -1;
            // Ending in "walk" keeps the skater at the slower speed of 45 after a small jump. The
            // full jump returns to run instead.
            o_enemy_mode_4.OnAnimationEnded = "walk";
            o_enemy_mode_4.OnCollisionBottom = "none";
            o_enemy_mode_4.OnCollisionLeft = "none";
            o_enemy_mode_4.OnCollisionRight = "none";
            o_enemy_mode_4.OnCollisionTop = "none";
            o_enemy_mode_4.OnCondition = "none";
            o_enemy_mode_4.OnConditionCounter = "none";
            o_enemy_mode_4.OnConditionOperator = "none";
            o_enemy_mode_4.OnConditionValue = 0;
            o_enemy_mode_4.OnDamaged = "none";
            o_enemy_mode_4.OnHitByRad = "";
            o_enemy_mode_4.OnHitPointPercent = "none";
            o_enemy_mode_4.OnHitPointPercentValue = 1;
            o_enemy_mode_4.OnHitRad = "none";
            o_enemy_mode_4.OnXPixelsAwayRad = "none";
            o_enemy_mode_4.OnXPixelsAwayRadBack = false;
            o_enemy_mode_4.OnXPixelsAwayRadFront = false;
            o_enemy_mode_4.OnXPixelsAwayRadValue = 0;
            o_enemy_mode_4.OnXPixelsFromRad = "none";
            o_enemy_mode_4.OnXPixelsFromRadBack = false;
            o_enemy_mode_4.OnXPixelsFromRadFront = false;
            o_enemy_mode_4.OnXPixelsFromRadValue = 1;
            o_enemy_mode_4.OnYPixelsAwayRad = "none";
            o_enemy_mode_4.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_4.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_4.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_4.OnYPixelsFromRad = "none";
            o_enemy_mode_4.OnYPixelsFromRadAbove = false;
            o_enemy_mode_4.OnYPixelsFromRadBelow = false;
            o_enemy_mode_4.OnYPixelsFromRadValue = 1;
            o_enemy_mode_4.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_4.SpawnAfterXMillisecondsDirection = "none";
            o_enemy_mode_4.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_4.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_4.SpawnAfterXMillisecondsSound = "none";
            o_enemy_mode_4.SpawnAfterXMillisecondsValue = 0;
            o_enemy_mode_4.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_4.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_4.TurnAwayFromRad = false;
            o_enemy_mode_4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            o_enemy_mode_4.XFollowRad = false;
            o_enemy_mode_4.XReverseAtEdge = true;
            o_enemy_mode_4.XReverseAtScreenEdge = true;
            o_enemy_mode_4.XReverseOnCollision = true;
            o_enemy_mode_4.XReverseOnDamage = false;
            o_enemy_mode_4.XReverseOnHitRad = false;
            o_enemy_mode_4.XSinPeriod = 0.0f;
            o_enemy_mode_4.XSinRadius = 0.0f;
            // The small jump keeps the same airborne speed of 5 as the full jump.
            o_enemy_mode_4.XSpeed = 5.0f;
            o_enemy_mode_4.XSpeedMax = 0.0f;
            o_enemy_mode_4.YFollowRad = false;
            o_enemy_mode_4.YReverseAtEdge = false;
            o_enemy_mode_4.YReverseAtScreenEdge = false;
            o_enemy_mode_4.YReverseOnCollision = false;
            o_enemy_mode_4.YReverseOnDamage = false;
            o_enemy_mode_4.YReverseOnHitRad = false;
            o_enemy_mode_4.YSinPeriod = 0.0f;
            o_enemy_mode_4.YSinRadius = 0.0f;
            o_enemy_mode_4.YSpeed = 0.0f;
            o_enemy_mode_4.YSpeedMax = 0.0f;
            o_enemy_mode_4.AlwaysFaceRight = false;
            o_enemy_mode_4.IsLightSource = false;
            // ID "jumpsmall" gives the key "modejumpsmallcount".
            o_enemy.Counters.Add("modejumpsmallcount", 0);
            o_enemy.Modes.Add(o_enemy_mode_4);
            // The damage mode stops the skater: XSpeed is 0 and every reverse flag is off. It is
            // the only skater mode that leaves on a timer to "run".
            EnemyMode o_enemy_mode_5 = new EnemyMode();
            o_enemy_mode_5.ActAsCollisionTile = false;
            // "run" with 300 on the next line sends the skater back to the run mode at index 0.
            // This holds whether the damage came while running or walking.
            o_enemy_mode_5.AfterXMilliseconds = "run";
            o_enemy_mode_5.AfterXMillisecondsValue = 300;
            o_enemy_mode_5.AlwaysFaceLeft = false;
            o_enemy_mode_5.AlwaysFaceRad = false;
            // Animation and ID are both "damage". The run and walk modes use this ID in their
            // OnDamaged setting.
            o_enemy_mode_5.AnimationName = "damage";
            o_enemy_mode_5.HasGravity = true;
            o_enemy_mode_5.ID = "damage";
            o_enemy_mode_5.IgnoreWorldCollisions = false;
            o_enemy_mode_5.JumpForce = 0.0f;
            o_enemy_mode_5.JumpInterval = 0;
            o_enemy_mode_5.JumpTime = 0;
            o_enemy_mode_5.LoopAnimation = true;
            o_enemy_mode_5.MoveToDoneMode = "none";
            o_enemy_mode_5.MoveToMilliseconds = 1000;
            o_enemy_mode_5.MoveToX = -1;
            o_enemy_mode_5.MoveToY = -1;
            o_enemy_mode_5.OnAnimationEnded = "none";
            o_enemy_mode_5.OnCollisionBottom = "none";
            o_enemy_mode_5.OnCollisionLeft = "none";
            o_enemy_mode_5.OnCollisionRight = "none";
            o_enemy_mode_5.OnCollisionTop = "none";
            o_enemy_mode_5.OnCondition = "none";
            o_enemy_mode_5.OnConditionCounter = "none";
            o_enemy_mode_5.OnConditionOperator = "none";
            o_enemy_mode_5.OnConditionValue = 0;
            // OnDamaged is "none" here, so being hit again during the damage mode has no
            // transition of its own.
            o_enemy_mode_5.OnDamaged = "none";
            o_enemy_mode_5.OnHitByRad = "";
            o_enemy_mode_5.OnHitPointPercent = "none";
            o_enemy_mode_5.OnHitPointPercentValue = 1;
            o_enemy_mode_5.OnHitRad = "none";
            o_enemy_mode_5.OnXPixelsAwayRad = "none";
            o_enemy_mode_5.OnXPixelsAwayRadBack = false;
            o_enemy_mode_5.OnXPixelsAwayRadFront = false;
            o_enemy_mode_5.OnXPixelsAwayRadValue = 0;
            o_enemy_mode_5.OnXPixelsFromRad = "none";
            o_enemy_mode_5.OnXPixelsFromRadBack = false;
            o_enemy_mode_5.OnXPixelsFromRadFront = false;
            o_enemy_mode_5.OnXPixelsFromRadValue = 1;
            o_enemy_mode_5.OnYPixelsAwayRad = "none";
            o_enemy_mode_5.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_5.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_5.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_5.OnYPixelsFromRad = "none";
            o_enemy_mode_5.OnYPixelsFromRadAbove = false;
            o_enemy_mode_5.OnYPixelsFromRadBelow = false;
            o_enemy_mode_5.OnYPixelsFromRadValue = 1;
            o_enemy_mode_5.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_5.SpawnAfterXMillisecondsDirection = "none";
            o_enemy_mode_5.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_5.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_5.SpawnAfterXMillisecondsSound = "none";
            o_enemy_mode_5.SpawnAfterXMillisecondsValue = 0;
            o_enemy_mode_5.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_5.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_5.TurnAwayFromRad = false;
            // The damage mode stays "vulnerable", so hits still land while the skater is in it.
            o_enemy_mode_5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            o_enemy_mode_5.XFollowRad = false;
            o_enemy_mode_5.XReverseAtEdge = false;
            o_enemy_mode_5.XReverseAtScreenEdge = false;
            o_enemy_mode_5.XReverseOnCollision = false;
            o_enemy_mode_5.XReverseOnDamage = false;
            o_enemy_mode_5.XReverseOnHitRad = false;
            o_enemy_mode_5.XSinPeriod = 0.0f;
            o_enemy_mode_5.XSinRadius = 0.0f;
            o_enemy_mode_5.XSpeed = 0.0f;
            o_enemy_mode_5.XSpeedMax = 0.0f;
            o_enemy_mode_5.YFollowRad = false;
            o_enemy_mode_5.YReverseAtEdge = false;
            o_enemy_mode_5.YReverseAtScreenEdge = false;
            o_enemy_mode_5.YReverseOnCollision = false;
            o_enemy_mode_5.YReverseOnDamage = false;
            o_enemy_mode_5.YReverseOnHitRad = false;
            o_enemy_mode_5.YSinPeriod = 0.0f;
            o_enemy_mode_5.YSinRadius = 0.0f;
            o_enemy_mode_5.YSpeed = 0.0f;
            o_enemy_mode_5.YSpeedMax = 0.0f;
            o_enemy_mode_5.AlwaysFaceRight = false;
            o_enemy_mode_5.IsLightSource = false;
            // ID "damage" gives the key "modedamagecount".
            o_enemy.Counters.Add("modedamagecount", 0);
            o_enemy.Modes.Add(o_enemy_mode_5);
            // The Enemy is returned with all five modes in Modes and nine counters: four
            // enemy-wide and five per mode.
            return o_enemy;
        }
        /// <summary>
        /// Builds the stationary howitzer with 20 hit points and two modes, idle and attack, that
        /// alternate. Idle waits on a timer, attack returns to idle, and both keep facing the
        /// player. Neither mode moves horizontally.
        /// </summary>
        public static Enemy Gethowitzer(GraphicsDevice graphics)
        {
            Enemy o_enemy = new Enemy();
            // The loader and AnimationHelper on the next line receive the same path string. This
            // one uses backslash separators, while the ice skater's path uses forward slashes.
            o_enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\TetrisArtillery.xml");
            o_enemy.animationHelper = new AnimationHelper("animations\\TetrisArtillery.xml", "");
            o_enemy.OverrideWidth = -1;
            o_enemy.OverrideHeight = -1;
            o_enemy.OffsetX = 0;
            o_enemy.OffsetY = 0;
            o_enemy.DestroyOnCollion = false;
            o_enemy.DieOnCollisionWithRad = false;
            // At 20 hit points the howitzer is nearly three times as tough as the skater's 7. It
            // sets no hit-point-percent transition.
            o_enemy.MaxHitPoints = 20;
            o_enemy.ShakeScreenOnDeath = false;
            o_enemy.DamagePoints = 1;
            o_enemy.TouchDamageTop = true;
            o_enemy.TouchDamageBottom = true;
            o_enemy.TouchDamageFront = true;
            o_enemy.TouchDamageBack = true;
            // "None" is parsed case-insensitively like the skater's "SmallScrap". The howitzer's
            // scrap type is the member named None.
            o_enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            o_enemy.DrainDamage = 0;
            o_enemy.DrainDamageInterval = 1000;
            o_enemy.CanMoveRad = false;
            o_enemy.IsBoss = false;
            o_enemy.Name = "";
            o_enemy.HasGravity = true;
            o_enemy.Mass = 16.0f;
            // The damage effect and both sounds differ from the skater's: "DebrisExplosion",
            // "damageAlternate" and "bigDeath". Like those, they are plain string keys and are not
            // checked here.
            o_enemy.DamageEffect = "DebrisExplosion";
            o_enemy.DamageSound = "damageAlternate";
            o_enemy.DeathSound = "bigDeath";
            o_enemy.SpawnOnDeath = "";
            o_enemy.SpawnOnDeathDirection = "same";
            o_enemy.SpawnOnDeathX = -1;
            o_enemy.SpawnOnDeathY = -1;
            o_enemy.SpawnOnDeathOffsetX = 0;
            o_enemy.SpawnOnDeathOffsetY = 0;
            // As with the skater, Modes is created before the four enemy-wide counters and before
            // any mode is built, so each mode added below has a list to go into.
            o_enemy.Modes = new List<EnemyMode>();
            o_enemy.Counters.Add("jumpcount", 0);
            o_enemy.Counters.Add("hitradcount", 0);
            o_enemy.Counters.Add("hitbyradcount", 0);
            o_enemy.Counters.Add("spawnedenemycount", 0);
            // The idle mode is added first, at index 0. It has no speed, turns toward the player,
            // and changes to attack on a timer.
            EnemyMode o_enemy_mode_1 = new EnemyMode();
            o_enemy_mode_1.ActAsCollisionTile = false;
            // "attack" matches the ID of the second mode. With the value 5000 on the next line,
            // this is the only scheduled way out of idle, since all its other triggers are "none".
            o_enemy_mode_1.AfterXMilliseconds = "attack";
            o_enemy_mode_1.AfterXMillisecondsValue = 5000;
            o_enemy_mode_1.AlwaysFaceLeft = false;
            // Both howitzer modes set AlwaysFaceRad true and leave the left, right and turn-away
            // facing options false.
            o_enemy_mode_1.AlwaysFaceRad = true;
            o_enemy_mode_1.AnimationName = "idle";
            o_enemy_mode_1.HasGravity = true;
            o_enemy_mode_1.ID = "idle";
            o_enemy_mode_1.IgnoreWorldCollisions = false;
            o_enemy_mode_1.JumpForce = 0.0f;
            o_enemy_mode_1.JumpInterval = 0;
            o_enemy_mode_1.JumpTime = 0;
            o_enemy_mode_1.LoopAnimation = true;
            o_enemy_mode_1.MoveToDoneMode = "none";
            o_enemy_mode_1.MoveToMilliseconds = 1000;
            o_enemy_mode_1.MoveToX = -1;
            o_enemy_mode_1.MoveToY = -1;
            o_enemy_mode_1.OnAnimationEnded = "none";
            o_enemy_mode_1.OnCollisionBottom = "none";
            o_enemy_mode_1.OnCollisionLeft = "none";
            o_enemy_mode_1.OnCollisionRight = "none";
            o_enemy_mode_1.OnCollisionTop = "none";
            o_enemy_mode_1.OnCondition = "none";
            o_enemy_mode_1.OnConditionCounter = "none";
            o_enemy_mode_1.OnConditionOperator = "greater than";
            o_enemy_mode_1.OnConditionValue = 0;
            // OnDamaged is "none" in both howitzer modes, so hits lower hit points without
            // changing mode.
            o_enemy_mode_1.OnDamaged = "none";
            o_enemy_mode_1.OnHitByRad = "";
            o_enemy_mode_1.OnHitPointPercent = "none";
            o_enemy_mode_1.OnHitPointPercentValue = 0;
            o_enemy_mode_1.OnHitRad = "none";
            o_enemy_mode_1.OnXPixelsAwayRad = "none";
            o_enemy_mode_1.OnXPixelsAwayRadBack = false;
            o_enemy_mode_1.OnXPixelsAwayRadFront = false;
            o_enemy_mode_1.OnXPixelsAwayRadValue = 0;
            o_enemy_mode_1.OnXPixelsFromRad = "none";
            o_enemy_mode_1.OnXPixelsFromRadBack = false;
            o_enemy_mode_1.OnXPixelsFromRadFront = false;
            o_enemy_mode_1.OnXPixelsFromRadValue = 0;
            o_enemy_mode_1.OnYPixelsAwayRad = "none";
            o_enemy_mode_1.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_1.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_1.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_1.OnYPixelsFromRad = "none";
            o_enemy_mode_1.OnYPixelsFromRadAbove = false;
            o_enemy_mode_1.OnYPixelsFromRadBelow = false;
            o_enemy_mode_1.OnYPixelsFromRadValue = 0;
            o_enemy_mode_1.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_1.SpawnAfterXMillisecondsDirection = "same";
            o_enemy_mode_1.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_1.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_1.SpawnAfterXMillisecondsSound = "None";
            // The spawn timer target is "none" in both modes, so the spawn value of 1000 here and
            // in attack does not produce a spawn.
            o_enemy_mode_1.SpawnAfterXMillisecondsValue = 1000;
            o_enemy_mode_1.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_1.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_1.TurnAwayFromRad = false;
            o_enemy_mode_1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            o_enemy_mode_1.XFollowRad = false;
            o_enemy_mode_1.XReverseAtEdge = false;
            o_enemy_mode_1.XReverseAtScreenEdge = false;
            o_enemy_mode_1.XReverseOnCollision = false;
            o_enemy_mode_1.XReverseOnDamage = false;
            o_enemy_mode_1.XReverseOnHitRad = false;
            o_enemy_mode_1.XSinPeriod = 0.0f;
            o_enemy_mode_1.XSinRadius = 0.0f;
            // Both speeds are 0.0 and all reverse flags are false, so the howitzer stays in place
            // in both modes.
            o_enemy_mode_1.XSpeed = 0.0f;
            o_enemy_mode_1.XSpeedMax = 0.0f;
            o_enemy_mode_1.YFollowRad = false;
            o_enemy_mode_1.YReverseAtEdge = false;
            o_enemy_mode_1.YReverseAtScreenEdge = false;
            o_enemy_mode_1.YReverseOnCollision = false;
            o_enemy_mode_1.YReverseOnDamage = false;
            o_enemy_mode_1.YReverseOnHitRad = false;
            o_enemy_mode_1.YSinPeriod = 0.0f;
            o_enemy_mode_1.YSinRadius = 0.0f;
            o_enemy_mode_1.YSpeed = 0.0f;
            o_enemy_mode_1.YSpeedMax = 0.0f;
            o_enemy_mode_1.AlwaysFaceRight = false;
            o_enemy_mode_1.IsLightSource = false;
            // ID "idle" gives the key "modeidlecount".
            o_enemy.Counters.Add("modeidlecount", 0);
            o_enemy.Modes.Add(o_enemy_mode_1);
            // The attack mode plays the "attack" animation and names idle as the target of both
            // its timer and its animation-ended transition.
            EnemyMode o_enemy_mode_2 = new EnemyMode();
            o_enemy_mode_2.ActAsCollisionTile = false;
            // The timer points to "idle" with a value of 0 on the next line, while
            // OnAnimationEnded also targets "idle". Either path returns the howitzer to idle,
            // which then waits another 5000 before attacking again.
            o_enemy_mode_2.AfterXMilliseconds = "idle";
            o_enemy_mode_2.AfterXMillisecondsValue = 0;
            o_enemy_mode_2.AlwaysFaceLeft = false;
            o_enemy_mode_2.AlwaysFaceRad = true;
            o_enemy_mode_2.AnimationName = "attack";
            o_enemy_mode_2.HasGravity = true;
            o_enemy_mode_2.ID = "attack";
            o_enemy_mode_2.IgnoreWorldCollisions = false;
            o_enemy_mode_2.JumpForce = 0.0f;
            o_enemy_mode_2.JumpInterval = 0;
            o_enemy_mode_2.JumpTime = 0;
            o_enemy_mode_2.LoopAnimation = true;
            o_enemy_mode_2.MoveToDoneMode = "none";
            o_enemy_mode_2.MoveToMilliseconds = 1000;
            o_enemy_mode_2.MoveToX = -1;
            o_enemy_mode_2.MoveToY = -1;
            // The attack animation loops, like idle's. The animation-ended transition to idle is
            // the same target as the timer above.
            o_enemy_mode_2.OnAnimationEnded = "idle";
            o_enemy_mode_2.OnCollisionBottom = "none";
            o_enemy_mode_2.OnCollisionLeft = "none";
            o_enemy_mode_2.OnCollisionRight = "none";
            o_enemy_mode_2.OnCollisionTop = "none";
            o_enemy_mode_2.OnCondition = "none";
            o_enemy_mode_2.OnConditionCounter = "none";
            o_enemy_mode_2.OnConditionOperator = "none";
            o_enemy_mode_2.OnConditionValue = 0;
            o_enemy_mode_2.OnDamaged = "none";
            o_enemy_mode_2.OnHitByRad = "";
            o_enemy_mode_2.OnHitPointPercent = "none";
            o_enemy_mode_2.OnHitPointPercentValue = 0;
            o_enemy_mode_2.OnHitRad = "none";
            o_enemy_mode_2.OnXPixelsAwayRad = "none";
            o_enemy_mode_2.OnXPixelsAwayRadBack = false;
            o_enemy_mode_2.OnXPixelsAwayRadFront = false;
            o_enemy_mode_2.OnXPixelsAwayRadValue = 0;
            o_enemy_mode_2.OnXPixelsFromRad = "none";
            o_enemy_mode_2.OnXPixelsFromRadBack = false;
            o_enemy_mode_2.OnXPixelsFromRadFront = false;
            o_enemy_mode_2.OnXPixelsFromRadValue = 0;
            o_enemy_mode_2.OnYPixelsAwayRad = "none";
            o_enemy_mode_2.OnYPixelsAwayRadAbove = false;
            o_enemy_mode_2.OnYPixelsAwayRadBelow = false;
            o_enemy_mode_2.OnYPixelsAwayRadValue = 0;
            o_enemy_mode_2.OnYPixelsFromRad = "none";
            o_enemy_mode_2.OnYPixelsFromRadAbove = false;
            o_enemy_mode_2.OnYPixelsFromRadBelow = false;
            o_enemy_mode_2.OnYPixelsFromRadValue = 0;
            o_enemy_mode_2.SpawnAfterXMilliseconds = "none";
            o_enemy_mode_2.SpawnAfterXMillisecondsDirection = "none";
            o_enemy_mode_2.SpawnAfterXMillisecondsOffsetX = 0;
            o_enemy_mode_2.SpawnAfterXMillisecondsOffsetY = 0;
            o_enemy_mode_2.SpawnAfterXMillisecondsSound = "none";
            o_enemy_mode_2.SpawnAfterXMillisecondsValue = 1000;
            o_enemy_mode_2.SpawnAfterXMillisecondsX = -1;
            o_enemy_mode_2.SpawnAfterXMillisecondsY = -1;
            o_enemy_mode_2.TurnAwayFromRad = false;
            o_enemy_mode_2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            o_enemy_mode_2.XFollowRad = false;
            o_enemy_mode_2.XReverseAtEdge = false;
            o_enemy_mode_2.XReverseAtScreenEdge = false;
            o_enemy_mode_2.XReverseOnCollision = false;
            o_enemy_mode_2.XReverseOnDamage = false;
            o_enemy_mode_2.XReverseOnHitRad = false;
            o_enemy_mode_2.XSinPeriod = 0.0f;
            o_enemy_mode_2.XSinRadius = 0.0f;
            o_enemy_mode_2.XSpeed = 0.0f;
            o_enemy_mode_2.XSpeedMax = 0.0f;
            o_enemy_mode_2.YFollowRad = false;
            o_enemy_mode_2.YReverseAtEdge = false;
            o_enemy_mode_2.YReverseAtScreenEdge = false;
            o_enemy_mode_2.YReverseOnCollision = false;
            o_enemy_mode_2.YReverseOnDamage = false;
            o_enemy_mode_2.YReverseOnHitRad = false;
            o_enemy_mode_2.YSinPeriod = 0.0f;
            o_enemy_mode_2.YSinRadius = 0.0f;
            o_enemy_mode_2.YSpeed = 0.0f;
            o_enemy_mode_2.YSpeedMax = 0.0f;
            o_enemy_mode_2.AlwaysFaceRight = false;
            o_enemy_mode_2.IsLightSource = false;
            // ID "attack" gives the key "modeattackcount". This is the ID the idle mode's timer
            // names.
            o_enemy.Counters.Add("modeattackcount", 0);
            o_enemy.Modes.Add(o_enemy_mode_2);
            // The howitzer is returned with two modes and six counters: the four enemy-wide ones
            // plus one per mode.
            return o_enemy;
        }
    }
}
