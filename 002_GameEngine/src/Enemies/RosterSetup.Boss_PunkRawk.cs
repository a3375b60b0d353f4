/*
 * Builds the Punk Rawk boss as a new Enemy whose behaviour is entirely data: fixed stats, a few
 * zeroed counters, and nineteen EnemyMode records added to Modes in a set order. The modes are
 * linked only by strings. Fields such as AfterXMilliseconds, OnAnimationEnded, OnCondition,
 * OnHitPointPercent, the X-distance triggers and the side-collision handlers hold the ID of
 * another mode in this same list. Two resting modes, idle and idleB, each lead through a choice
 * mode (choiceA, choiceB) into attack chains that end back at idle or idleB. Each mode also gets
 * its own counter, named from its ID and registered right after that mode is configured.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    public static partial class RosterSetup
    {

        /// <summary>
        /// The graphics device is used only to load the sprite sheet; every other value is a
        /// literal. Each call therefore returns a new Enemy with the same configuration and shares
        /// nothing with earlier calls. The "enemies:" strings it stores are kept as plain text, and
        /// this method never looks up or creates those enemies itself.
        /// </summary>
        public static Enemy GetBoss_PunkRawk(GraphicsDevice graphics) {

            // Modes is given a new list further down, but Counters is never assigned here. The Add
            // calls below therefore rely on the Enemy constructor to leave Counters ready to use.
            Enemy thisEnemy = new Enemy();

            // The sheet here and the animation helper on the next line are built from the same XML
            // path, so frames and animation data come from one source. The AnimationName strings
            // set on the modes below (idle, rearBack, attack_Charge and the rest) all refer to
            // that one source. The doubled backslash is the C# escape for a single backslash in
            // the path.
            thisEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_Punkrawk.xml");
            thisEnemy.animationHelper = new AnimationHelper("animations\\Boss_Punkrawk.xml", string.Empty);
            // Width is fixed at 120 while height is left at -1. The same 120 reappears as the
            // SpawnAfterXMillisecondsOffsetX of GasSpawn, TripSwingSpawn1 and Trip4_Spawn, and
            // chargeSwing uses 116. Changing the width therefore leaves those spawn offsets where
            // they are unless they are edited as well.
            thisEnemy.OverrideWidth = 120;
            thisEnemy.OverrideHeight = -1;
            // Written as -0, but for an integer that is plain zero, so both body offsets are zero.
            thisEnemy.OffsetX = -0;
            thisEnemy.OffsetY = 0;
            thisEnemy.DestroyOnCollion = false;
            thisEnemy.DieOnCollisionWithRad = false;
            // MaxHitPoints is the figure the 25 percent heal trigger on choiceA and choiceB works
            // against: 25 percent of 350 is 87.5 hit points. Raising MaxHitPoints moves that point
            // up with it, for example to 100 of 400.
            thisEnemy.MaxHitPoints = 350;
            thisEnemy.ShakeScreenOnDeath = false;
            // DamagePoints 8 is paired with touch damage switched on for all four sides, so body
            // contact is set up alike from top, bottom, front and back. The attacks below add
            // spawned objects on top of this contact damage.
            thisEnemy.DamagePoints = 8;
            thisEnemy.TouchDamageTop = true;
            thisEnemy.TouchDamageBottom = true;
            thisEnemy.TouchDamageFront = true;
            thisEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase set to true matches "BossScrap" to a Scrap.ScrapType
            // member whatever its letter case. It throws ArgumentException when no member has that
            // name, so a typo here fails as soon as the boss is built. Every mode's Vulnerability
            // below uses the same pattern, which is why the lowercase strings "vulnerable" and
            // "invulnerablewithricochet" still parse.
            thisEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "BossScrap", true);
            thisEnemy.DrainDamage = 0;
            thisEnemy.DrainDamageInterval = 1000;
            thisEnemy.CanMoveRad = false;
            thisEnemy.IsBoss = true;
            thisEnemy.Name = "Punk Rawk";
            // The enemy-level HasGravity is false, yet each of the 19 modes below sets its own
            // HasGravity to true. Check both levels when changing how gravity applies to this
            // boss.
            thisEnemy.HasGravity = false;
            thisEnemy.Mass = 1.0f;
            // DamageEffect, DamageSound and DeathSound are plain strings with no check here. A
            // misspelt one is not caught when the boss is built, unlike the Enum.Parse values.
            thisEnemy.DamageEffect = "ImpactDebrisDark";
            thisEnemy.DamageSound = "damage";
            thisEnemy.DeathSound = "bigDeath";
            // SpawnOnDeath uses the same "enemies:" prefix plus number form as the
            // SpawnAfterXMilliseconds fields in the modes. The number stays inside the string and
            // is never parsed by this method.
            thisEnemy.SpawnOnDeath = "enemies:2018";
            // "same" here matches the direction used by every mode that spawns something. Modes
            // that spawn nothing use "none", except idle, which sets "same" while its
            // SpawnAfterXMilliseconds is "none".
            thisEnemy.SpawnOnDeathDirection = "same";
            // -1 for the death-spawn X and Y is the same value every mode uses for MoveToX,
            // MoveToY, SpawnAfterXMillisecondsX and SpawnAfterXMillisecondsY. All actual placement
            // adjustments are made through the separate Offset fields.
            thisEnemy.SpawnOnDeathX = -1;
            thisEnemy.SpawnOnDeathY = -1;
            thisEnemy.SpawnOnDeathOffsetX = 0;
            thisEnemy.SpawnOnDeathOffsetY = 0;
            // The order of the Add calls below fixes each mode's index, from mode0 (idle) at index
            // 0 to mode18 (chargeSwingEnd) at 18. That matches each "N of 19" header minus one.
            // The links between modes are stored as ID strings, not as indexes.
            thisEnemy.Modes = new List<EnemyMode>();

            //custom enemy counters
            thisEnemy.Counters.Add("jumpcount", 0);
            // Each of these counters starts at 0. Every counter key in this method is lowercase
            // and distinct. Per-mode keys follow the pattern "mode" + lowercased ID + "count", so
            // keep any new custom key distinct from those spellings.
            thisEnemy.Counters.Add("hitradcount", 0);
            thisEnemy.Counters.Add("hitbyradcount", 0);
            thisEnemy.Counters.Add("spawnedenemycount", 0);

            //EnemyMode 1 of 19
            EnemyMode mode0 = new EnemyMode();


            mode0.ActAsCollisionTile = false;
            // idle has no trigger other than this one; its distance, collision, health and
            // condition fields are all "none". After 1000 it names choiceA. If none of choiceA's
            // own triggers fires, choiceA's 1000 fallback then leads to chargeSwing, 2000 in all
            // from entering idle.
            mode0.AfterXMilliseconds = "choiceA";
            mode0.AfterXMillisecondsValue = 1000;
            mode0.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true in every mode except the four belonging to the charge and
            // overhead-swing attacks: chargeSwing, chargeSwingEnd, PowerCharge and powerChargeEnd.
            mode0.AlwaysFaceRad = true;
            mode0.AnimationName = "idle";
            mode0.HasGravity = true;
            // Mode IDs are matched letter for letter by the string fields of other modes, such as
            // "Trip4_Spawn" or "TripleSwingStart". Renaming one means updating each field that
            // names it. Each of the 19 IDs here is named by at least one other mode; idle, for
            // instance, is named by GasSpawn, Trip7_End and chargeSwingEnd.
            mode0.ID = "idle";
            mode0.IgnoreWorldCollisions = false;
            mode0.JumpForce = 0.0f;
            mode0.JumpInterval = 0;
            mode0.JumpTime = 0;
            // Looping is on because idle leaves by its AfterXMilliseconds value. Across all 19
            // modes, each mode sets exactly one of AfterXMilliseconds and OnAnimationEnded to a
            // mode ID and leaves the other as "none". Each mode that uses OnAnimationEnded has
            // LoopAnimation false.
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "none";
            mode0.OnCollisionBottom = "none";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "none";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            // The operator and value are filled in, but OnCondition is "none", so no target mode
            // is named for them in idle.
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 1;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            mode0.OnXPixelsAwayRadBack = true;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = 0;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "None";
            mode0.SpawnAfterXMillisecondsValue = 2000;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // idle is one of eight vulnerable modes: idle, choiceA, idleB, choiceB, GasStart,
            // GasSpawn, TripleSwingStart and Trip7_End. The other eleven use
            // invulnerablewithricochet. The vulnerable spans are therefore resting, choosing, the
            // gas attack, and the first and last steps of the triple swing.
            mode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = true;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0.0f;
            mode0.XSinRadius = 0.0f;
            mode0.XSpeed = 0.0f;
            mode0.XSpeedMax = 0.0f;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = 0.0f;
            mode0.YSinRadius = 0.0f;
            mode0.YSpeed = 0.0f;
            mode0.YSpeedMax = 0.0f;
            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;
            // The per-mode counter is registered right after the mode is configured, with the ID
            // lowercased into the key: "idle" becomes "modeidlecount".
            thisEnemy.Counters.Add("modeidlecount", 0);
            // First Add, so idle sits at index 0 of Modes.
            thisEnemy.Modes.Add(mode0);

            //EnemyMode 2 of 19
            EnemyMode mode1 = new EnemyMode();


            mode1.ActAsCollisionTile = false;
            // choiceA's fallback after 1000 is chargeSwing. OnXPixelsFromRad below names
            // chargeSwing as well, so the overhead swing is reached both on timeout and through
            // the 400-pixel trigger.
            mode1.AfterXMilliseconds = "chargeSwing";
            mode1.AfterXMillisecondsValue = 1000;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = true;
            mode1.AnimationName = "idle";
            mode1.HasGravity = true;
            // choiceA reuses the idle animation and stands still with every speed at 0. On screen
            // it matches idle while its triggers select the next attack.
            mode1.ID = "choiceA";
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
            // This condition names startPowerCharge and compares the chargeSwingCount counter with
            // "greater than" 2. With whole-number counts starting from 0, values 0 to 2 do not
            // pass and 3 does.
            mode1.OnCondition = "startPowerCharge";
            mode1.OnConditionCounter = "chargeSwingCount";
            mode1.OnConditionOperator = "greater than";
            mode1.OnConditionValue = 2;
            mode1.OnDamaged = "none";
            mode1.OnHitByRad = "";
            // choiceA and choiceB are the only modes with OnHitPointPercent set, both to heal at
            // 25. heal returns to idleB, so after a heal the boss next chooses through choiceB
            // rather than choiceA.
            mode1.OnHitPointPercent = "heal";
            mode1.OnHitPointPercentValue = 25;
            mode1.OnHitRad = "none";
            // The two X-distance triggers use adjacent thresholds: 401 here for startPowerCharge
            // and 400 below for chargeSwing. Between them they leave no gap. Back and Front are
            // both true on each, so either side of the boss counts. To move the split, change both
            // numbers together, for example to 500 and 501.
            mode1.OnXPixelsAwayRad = "startPowerCharge";
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 401;
            mode1.OnXPixelsFromRad = "chargeSwing";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 400;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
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
            mode1.XReverseAtEdge = true;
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
            // "choiceA" lowercases to "choiceacount" after the "mode" prefix, giving
            // "modechoiceacount".
            thisEnemy.Counters.Add("modechoiceacount", 0);
            thisEnemy.Modes.Add(mode1);

            //EnemyMode 3 of 19
            EnemyMode mode2 = new EnemyMode();


            mode2.ActAsCollisionTile = false;
            // idleB is the second rest mode, reached from heal's animation end, from
            // powerChargeEnd's timer, and from the side-collision handlers of PowerCharge and
            // powerChargeEnd. It waits 2000, twice idle's 1000, before choiceB. choiceB's 1000
            // fallback then leads to TripleSwingStart, 3000 in all.
            mode2.AfterXMilliseconds = "choiceB";
            mode2.AfterXMillisecondsValue = 2000;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = true;
            // Like choiceA and choiceB, idleB uses the idle animation. Four of the 19 modes share
            // it, plus Trip4_Spawn, which makes five uses of "idle" in total.
            mode2.AnimationName = "idle";
            mode2.HasGravity = true;
            mode2.ID = "idleB";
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
            mode2.OnConditionValue = 1;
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
            mode2.XReverseAtEdge = true;
            mode2.XReverseAtScreenEdge = false;
            mode2.XReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.XReverseOnHitRad = false;
            mode2.XSinPeriod = 0.0f;
            mode2.XSinRadius = 0.0f;
            mode2.XSpeed = 0.0f;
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
            thisEnemy.Counters.Add("modeidlebcount", 0);
            thisEnemy.Modes.Add(mode2);

            //EnemyMode 4 of 19
            EnemyMode mode3 = new EnemyMode();


            mode3.ActAsCollisionTile = false;
            // choiceB's fallback after 1000 is TripleSwingStart, the same target as its
            // far-distance trigger and its counter condition. The triple swing is therefore
            // reached by three separate routes from this mode.
            mode3.AfterXMilliseconds = "TripleSwingStart";
            mode3.AfterXMillisecondsValue = 1000;
            mode3.AlwaysFaceLeft = false;
            mode3.AlwaysFaceRad = true;
            mode3.AnimationName = "idle";
            mode3.HasGravity = true;
            mode3.ID = "choiceB";
            mode3.IgnoreWorldCollisions = false;
            mode3.JumpForce = 0.0f;
            mode3.JumpInterval = 0;
            mode3.JumpTime = 0;
            mode3.LoopAnimation = true;
            mode3.MoveToDoneMode = "none";
            mode3.MoveToMilliseconds = 1000;
            mode3.MoveToX = -1;
            mode3.MoveToY = -1;
            mode3.OnAnimationEnded = "none";
            mode3.OnCollisionBottom = "none";
            mode3.OnCollisionLeft = "none";
            mode3.OnCollisionRight = "none";
            mode3.OnCollisionTop = "none";
            // This condition names TripleSwingStart and compares the GasStartCount counter with
            // "greater than" 3. Counts 0 to 3 do not pass and 4 does, a threshold one step higher
            // than choiceA's.
            mode3.OnCondition = "TripleSwingStart";
            mode3.OnConditionCounter = "GasStartCount";
            mode3.OnConditionOperator = "greater than";
            mode3.OnConditionValue = 3;
            mode3.OnDamaged = "none";
            mode3.OnHitByRad = "";
            // This is the same heal trigger at 25 as choiceA. Whichever choice mode the boss is
            // in, dropping to that level names heal.
            mode3.OnHitPointPercent = "heal";
            mode3.OnHitPointPercentValue = 25;
            mode3.OnHitRad = "none";
            // These thresholds follow choiceA's pattern shifted out by 150 pixels. The Away
            // trigger gets 551 for TripleSwingStart and the From trigger gets 550 for GasStart, so
            // the pair again covers distance without a gap. Edit both together to keep it that
            // way.
            mode3.OnXPixelsAwayRad = "TripleSwingStart";
            mode3.OnXPixelsAwayRadBack = true;
            mode3.OnXPixelsAwayRadFront = true;
            mode3.OnXPixelsAwayRadValue = 551;
            mode3.OnXPixelsFromRad = "GasStart";
            mode3.OnXPixelsFromRadBack = true;
            mode3.OnXPixelsFromRadFront = true;
            mode3.OnXPixelsFromRadValue = 550;
            mode3.OnYPixelsAwayRad = "none";
            mode3.OnYPixelsAwayRadAbove = true;
            mode3.OnYPixelsAwayRadBelow = true;
            mode3.OnYPixelsAwayRadValue = 0;
            mode3.OnYPixelsFromRad = "none";
            mode3.OnYPixelsFromRadAbove = true;
            mode3.OnYPixelsFromRadBelow = true;
            mode3.OnYPixelsFromRadValue = 0;
            mode3.SpawnAfterXMilliseconds = "none";
            mode3.SpawnAfterXMillisecondsDirection = "none";
            mode3.SpawnAfterXMillisecondsOffsetX = 0;
            mode3.SpawnAfterXMillisecondsOffsetY = 0;
            mode3.SpawnAfterXMillisecondsSound = "none";
            mode3.SpawnAfterXMillisecondsValue = 1000;
            mode3.SpawnAfterXMillisecondsX = -1;
            mode3.SpawnAfterXMillisecondsY = -1;
            mode3.TurnAwayFromRad = false;
            mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode3.XFollowRad = false;
            mode3.XReverseAtEdge = true;
            mode3.XReverseAtScreenEdge = false;
            mode3.XReverseOnCollision = false;
            mode3.XReverseOnDamage = false;
            mode3.XReverseOnHitRad = false;
            mode3.XSinPeriod = 0.0f;
            mode3.XSinRadius = 0.0f;
            mode3.XSpeed = 0.0f;
            mode3.XSpeedMax = 0.0f;
            mode3.YFollowRad = false;
            mode3.YReverseAtEdge = false;
            mode3.YReverseAtScreenEdge = false;
            mode3.YReverseOnCollision = false;
            mode3.YReverseOnDamage = false;
            mode3.YReverseOnHitRad = false;
            mode3.YSinPeriod = 0.0f;
            mode3.YSinRadius = 0.0f;
            mode3.YSpeed = 0.0f;
            mode3.YSpeedMax = 0.0f;
            mode3.AlwaysFaceRight = false;
            mode3.IsLightSource = false;
            thisEnemy.Counters.Add("modechoicebcount", 0);
            thisEnemy.Modes.Add(mode3);

            //EnemyMode 5 of 19
            EnemyMode mode4 = new EnemyMode();


            mode4.ActAsCollisionTile = false;
            // chargeSwing has no timer; it leaves only through OnAnimationEnded to chargeSwingEnd.
            // How long the swing lasts is therefore set by the attack_OverheadCharge animation
            // data, not by a number here.
            mode4.AfterXMilliseconds = "none";
            mode4.AfterXMillisecondsValue = 1000;
            mode4.AlwaysFaceLeft = false;
            mode4.AlwaysFaceRad = false;
            mode4.AnimationName = "attack_OverheadCharge";
            mode4.HasGravity = true;
            mode4.ID = "chargeSwing";
            mode4.IgnoreWorldCollisions = false;
            mode4.JumpForce = 0.0f;
            mode4.JumpInterval = 0;
            mode4.JumpTime = 0;
            // Looping is off so that the animation can end and hand over to chargeSwingEnd, as in
            // every mode that exits on animation end.
            mode4.LoopAnimation = false;
            mode4.MoveToDoneMode = "none";
            mode4.MoveToMilliseconds = 1000;
            mode4.MoveToX = -1;
            mode4.MoveToY = -1;
            mode4.OnAnimationEnded = "chargeSwingEnd";
            mode4.OnCollisionBottom = "none";
            mode4.OnCollisionLeft = "none";
            mode4.OnCollisionRight = "none";
            mode4.OnCollisionTop = "none";
            mode4.OnCondition = "none";
            mode4.OnConditionCounter = "none";
            mode4.OnConditionOperator = "none";
            mode4.OnConditionValue = 1;
            mode4.OnDamaged = "none";
            mode4.OnHitByRad = "";
            mode4.OnHitPointPercent = "none";
            mode4.OnHitPointPercentValue = 0;
            mode4.OnHitRad = "none";
            mode4.OnXPixelsAwayRad = "none";
            mode4.OnXPixelsAwayRadBack = true;
            mode4.OnXPixelsAwayRadFront = true;
            mode4.OnXPixelsAwayRadValue = 0;
            mode4.OnXPixelsFromRad = "none";
            mode4.OnXPixelsFromRadBack = true;
            mode4.OnXPixelsFromRadFront = true;
            mode4.OnXPixelsFromRadValue = 0;
            mode4.OnYPixelsAwayRad = "none";
            mode4.OnYPixelsAwayRadAbove = true;
            mode4.OnYPixelsAwayRadBelow = true;
            mode4.OnYPixelsAwayRadValue = 0;
            mode4.OnYPixelsFromRad = "none";
            mode4.OnYPixelsFromRadAbove = true;
            mode4.OnYPixelsFromRadBelow = true;
            mode4.OnYPixelsFromRadValue = 0;
            // The spawn at 425 uses direction "same" and an X offset of 116, four less than the
            // 120 used by the gas and triple-swing spawns. Because this mode ends with its
            // animation, keep 425 within the running time of attack_OverheadCharge when editing
            // either.
            mode4.SpawnAfterXMilliseconds = "enemies:3000";
            mode4.SpawnAfterXMillisecondsDirection = "same";
            mode4.SpawnAfterXMillisecondsOffsetX = 116;
            mode4.SpawnAfterXMillisecondsOffsetY = 0;
            mode4.SpawnAfterXMillisecondsSound = "None";
            mode4.SpawnAfterXMillisecondsValue = 425;
            mode4.SpawnAfterXMillisecondsX = -1;
            mode4.SpawnAfterXMillisecondsY = -1;
            mode4.TurnAwayFromRad = false;
            // The whole overhead swing, including chargeSwingEnd, is invulnerablewithricochet,
            // while the choiceA that leads into it is vulnerable.
            mode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode4.XFollowRad = false;
            mode4.XReverseAtEdge = true;
            mode4.XReverseAtScreenEdge = false;
            mode4.XReverseOnCollision = false;
            mode4.XReverseOnDamage = false;
            mode4.XReverseOnHitRad = false;
            mode4.XSinPeriod = 0.0f;
            mode4.XSinRadius = 0.0f;
            // Only four modes set non-zero horizontal values, given as XSpeed/XSpeedMax:
            // chargeSwing 150/1, PowerCharge 800/0, Trip5 50/2 and chargeSwingEnd 0/0.1. All other
            // modes leave both at 0.
            mode4.XSpeed = 150.0f;
            mode4.XSpeedMax = 1f;
            mode4.YFollowRad = false;
            mode4.YReverseAtEdge = false;
            mode4.YReverseAtScreenEdge = false;
            mode4.YReverseOnCollision = false;
            mode4.YReverseOnDamage = false;
            mode4.YReverseOnHitRad = false;
            mode4.YSinPeriod = 0.0f;
            mode4.YSinRadius = 0.0f;
            mode4.YSpeed = 0.0f;
            mode4.YSpeedMax = 0.0f;
            mode4.AlwaysFaceRight = false;
            mode4.IsLightSource = false;
            // The key for this mode is "modechargeswingcount", following the same lowercasing
            // pattern as the others.
            thisEnemy.Counters.Add("modechargeswingcount", 0);
            thisEnemy.Modes.Add(mode4);

            //EnemyMode 6 of 19
            EnemyMode mode5 = new EnemyMode();


            mode5.ActAsCollisionTile = false;
            // The wind-up's only exit is this timer. No distance, collision, health or condition
            // trigger is set, so nothing in these fields cuts it short. The charge that follows is
            // timed at 400 here, 10 in PowerCharge and 1750 in powerChargeEnd. Without a wall
            // collision, it names idleB 2160 after this mode is entered.
            mode5.AfterXMilliseconds = "PowerCharge";
            mode5.AfterXMillisecondsValue = 400;
            mode5.AlwaysFaceLeft = false;
            mode5.AlwaysFaceRad = true;
            // rearBack loops because the mode ends on its 400 timer rather than on the animation
            // ending.
            mode5.AnimationName = "rearBack";
            mode5.HasGravity = true;
            mode5.ID = "startPowerCharge";
            mode5.IgnoreWorldCollisions = false;
            mode5.JumpForce = 0.0f;
            mode5.JumpInterval = 0;
            mode5.JumpTime = 0;
            mode5.LoopAnimation = true;
            mode5.MoveToDoneMode = "none";
            mode5.MoveToMilliseconds = 1000;
            mode5.MoveToX = -1;
            mode5.MoveToY = -1;
            mode5.OnAnimationEnded = "none";
            mode5.OnCollisionBottom = "none";
            mode5.OnCollisionLeft = "none";
            mode5.OnCollisionRight = "none";
            mode5.OnCollisionTop = "none";
            mode5.OnCondition = "none";
            mode5.OnConditionCounter = "none";
            mode5.OnConditionOperator = "none";
            mode5.OnConditionValue = 1;
            mode5.OnDamaged = "none";
            mode5.OnHitByRad = "";
            mode5.OnHitPointPercent = "none";
            mode5.OnHitPointPercentValue = 0;
            mode5.OnHitRad = "none";
            mode5.OnXPixelsAwayRad = "none";
            mode5.OnXPixelsAwayRadBack = true;
            mode5.OnXPixelsAwayRadFront = true;
            mode5.OnXPixelsAwayRadValue = 0;
            mode5.OnXPixelsFromRad = "none";
            mode5.OnXPixelsFromRadBack = true;
            mode5.OnXPixelsFromRadFront = true;
            mode5.OnXPixelsFromRadValue = 0;
            mode5.OnYPixelsAwayRad = "none";
            mode5.OnYPixelsAwayRadAbove = true;
            mode5.OnYPixelsAwayRadBelow = true;
            mode5.OnYPixelsAwayRadValue = 0;
            mode5.OnYPixelsFromRad = "none";
            mode5.OnYPixelsFromRadAbove = true;
            mode5.OnYPixelsFromRadBelow = true;
            mode5.OnYPixelsFromRadValue = 0;
            mode5.SpawnAfterXMilliseconds = "none";
            mode5.SpawnAfterXMillisecondsDirection = "none";
            mode5.SpawnAfterXMillisecondsOffsetX = 0;
            mode5.SpawnAfterXMillisecondsOffsetY = 0;
            mode5.SpawnAfterXMillisecondsSound = "none";
            mode5.SpawnAfterXMillisecondsValue = 1000;
            mode5.SpawnAfterXMillisecondsX = -1;
            mode5.SpawnAfterXMillisecondsY = -1;
            mode5.TurnAwayFromRad = false;
            // Invulnerable from the wind-up onward. The whole power-charge chain,
            // startPowerCharge, PowerCharge and powerChargeEnd, uses invulnerablewithricochet.
            mode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode5.XFollowRad = false;
            mode5.XReverseAtEdge = true;
            mode5.XReverseAtScreenEdge = false;
            mode5.XReverseOnCollision = false;
            mode5.XReverseOnDamage = false;
            mode5.XReverseOnHitRad = false;
            mode5.XSinPeriod = 0.0f;
            mode5.XSinRadius = 0.0f;
            mode5.XSpeed = 0.0f;
            mode5.XSpeedMax = 0.0f;
            mode5.YFollowRad = false;
            mode5.YReverseAtEdge = false;
            mode5.YReverseAtScreenEdge = false;
            mode5.YReverseOnCollision = false;
            mode5.YReverseOnDamage = false;
            mode5.YReverseOnHitRad = false;
            mode5.YSinPeriod = 0.0f;
            mode5.YSinRadius = 0.0f;
            mode5.YSpeed = 0.0f;
            mode5.YSpeedMax = 0.0f;
            mode5.AlwaysFaceRight = false;
            mode5.IsLightSource = false;
            thisEnemy.Counters.Add("modestartpowerchargecount", 0);
            thisEnemy.Modes.Add(mode5);

            //EnemyMode 7 of 19
            EnemyMode mode6 = new EnemyMode();


            mode6.ActAsCollisionTile = false;
            mode6.AfterXMilliseconds = "powerChargeEnd";
            // At only 10, PowerCharge hands over to powerChargeEnd almost at once. The spawn value
            // of 5 below is set under 10 so that it falls inside that short span.
            mode6.AfterXMillisecondsValue = 10;
            mode6.AlwaysFaceLeft = false;
            mode6.AlwaysFaceRad = false;
            // PowerCharge and powerChargeEnd both play attack_Charge with looping off, and both
            // leave by timer or side collision rather than on animation end.
            mode6.AnimationName = "attack_Charge";
            mode6.HasGravity = true;
            mode6.ID = "PowerCharge";
            mode6.IgnoreWorldCollisions = false;
            mode6.JumpForce = 0.0f;
            mode6.JumpInterval = 0;
            mode6.JumpTime = 0;
            mode6.LoopAnimation = false;
            mode6.MoveToDoneMode = "none";
            mode6.MoveToMilliseconds = 1000;
            mode6.MoveToX = -1;
            mode6.MoveToY = -1;
            mode6.OnAnimationEnded = "none";
            mode6.OnCollisionBottom = "none";
            // A left or right collision names idleB, and powerChargeEnd has the same pair. Hitting
            // a wall at any point in the charge therefore goes straight to idleB and skips the
            // rest of the 1750 wait.
            mode6.OnCollisionLeft = "idleB";
            mode6.OnCollisionRight = "idleB";
            mode6.OnCollisionTop = "none";
            mode6.OnCondition = "none";
            mode6.OnConditionCounter = "none";
            mode6.OnConditionOperator = "none";
            mode6.OnConditionValue = 1;
            mode6.OnDamaged = "none";
            mode6.OnHitByRad = "";
            mode6.OnHitPointPercent = "none";
            mode6.OnHitPointPercentValue = 0;
            mode6.OnHitRad = "none";
            mode6.OnXPixelsAwayRad = "none";
            mode6.OnXPixelsAwayRadBack = true;
            mode6.OnXPixelsAwayRadFront = true;
            mode6.OnXPixelsAwayRadValue = 0;
            mode6.OnXPixelsFromRad = "none";
            mode6.OnXPixelsFromRadBack = true;
            mode6.OnXPixelsFromRadFront = true;
            mode6.OnXPixelsFromRadValue = 0;
            mode6.OnYPixelsAwayRad = "none";
            mode6.OnYPixelsAwayRadAbove = true;
            mode6.OnYPixelsAwayRadBelow = true;
            mode6.OnYPixelsAwayRadValue = 0;
            mode6.OnYPixelsFromRad = "none";
            mode6.OnYPixelsFromRadAbove = true;
            mode6.OnYPixelsFromRadBelow = true;
            mode6.OnYPixelsFromRadValue = 0;
            // The charge spawns enemies:1033 with the "jetpack" sound at 5. powerChargeEnd repeats
            // the same spawn string and sound at 35, so both halves of the charge produce it.
            mode6.SpawnAfterXMilliseconds = "enemies:1033";
            mode6.SpawnAfterXMillisecondsDirection = "same";
            mode6.SpawnAfterXMillisecondsOffsetX = 0;
            mode6.SpawnAfterXMillisecondsOffsetY = 0;
            mode6.SpawnAfterXMillisecondsSound = "jetpack";
            mode6.SpawnAfterXMillisecondsValue = 5;
            mode6.SpawnAfterXMillisecondsX = -1;
            mode6.SpawnAfterXMillisecondsY = -1;
            mode6.TurnAwayFromRad = false;
            mode6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode6.XFollowRad = false;
            mode6.XReverseAtEdge = true;
            mode6.XReverseAtScreenEdge = false;
            mode6.XReverseOnCollision = false;
            mode6.XReverseOnDamage = false;
            mode6.XReverseOnHitRad = false;
            mode6.XSinPeriod = 0.0f;
            mode6.XSinRadius = 0.0f;
            // XSpeed 800 is the largest horizontal value in the method, more than five times
            // chargeSwing's 150. XSpeedMax here is 0.
            mode6.XSpeed = 800f;
            mode6.XSpeedMax = 0f;
            mode6.YFollowRad = false;
            mode6.YReverseAtEdge = false;
            mode6.YReverseAtScreenEdge = false;
            mode6.YReverseOnCollision = false;
            mode6.YReverseOnDamage = false;
            mode6.YReverseOnHitRad = false;
            mode6.YSinPeriod = 0.0f;
            mode6.YSinRadius = 0.0f;
            mode6.YSpeed = 0.0f;
            mode6.YSpeedMax = 0.0f;
            mode6.AlwaysFaceRight = false;
            mode6.IsLightSource = false;
            thisEnemy.Counters.Add("modepowerchargecount", 0);
            thisEnemy.Modes.Add(mode6);

            //EnemyMode 8 of 19
            EnemyMode mode7 = new EnemyMode();


            mode7.ActAsCollisionTile = false;
            mode7.AfterXMilliseconds = "none";
            mode7.AfterXMillisecondsValue = 1000;
            mode7.AlwaysFaceLeft = false;
            mode7.AlwaysFaceRad = true;
            // The gas attack is two steps. GasStart plays attack_PoisonGas once and names GasSpawn
            // when it ends; GasSpawn spawns and then names idle after 50. The gas route therefore
            // returns to idle even though it began from choiceB under idleB.
            mode7.AnimationName = "attack_PoisonGas";
            mode7.HasGravity = true;
            mode7.ID = "GasStart";
            mode7.IgnoreWorldCollisions = false;
            mode7.JumpForce = 0.0f;
            mode7.JumpInterval = 0;
            mode7.JumpTime = 0;
            mode7.LoopAnimation = false;
            mode7.MoveToDoneMode = "none";
            mode7.MoveToMilliseconds = 1000;
            mode7.MoveToX = -1;
            mode7.MoveToY = -1;
            mode7.OnAnimationEnded = "GasSpawn";
            mode7.OnCollisionBottom = "none";
            mode7.OnCollisionLeft = "none";
            mode7.OnCollisionRight = "none";
            mode7.OnCollisionTop = "none";
            mode7.OnCondition = "none";
            mode7.OnConditionCounter = "none";
            mode7.OnConditionOperator = "none";
            mode7.OnConditionValue = 1;
            mode7.OnDamaged = "none";
            mode7.OnHitByRad = "";
            mode7.OnHitPointPercent = "none";
            mode7.OnHitPointPercentValue = 0;
            mode7.OnHitRad = "none";
            mode7.OnXPixelsAwayRad = "none";
            mode7.OnXPixelsAwayRadBack = true;
            mode7.OnXPixelsAwayRadFront = true;
            mode7.OnXPixelsAwayRadValue = 0;
            mode7.OnXPixelsFromRad = "none";
            mode7.OnXPixelsFromRadBack = true;
            mode7.OnXPixelsFromRadFront = true;
            mode7.OnXPixelsFromRadValue = 0;
            mode7.OnYPixelsAwayRad = "none";
            mode7.OnYPixelsAwayRadAbove = true;
            mode7.OnYPixelsAwayRadBelow = true;
            mode7.OnYPixelsAwayRadValue = 0;
            mode7.OnYPixelsFromRad = "none";
            mode7.OnYPixelsFromRadAbove = true;
            mode7.OnYPixelsFromRadBelow = true;
            mode7.OnYPixelsFromRadValue = 0;
            mode7.SpawnAfterXMilliseconds = "none";
            mode7.SpawnAfterXMillisecondsDirection = "none";
            mode7.SpawnAfterXMillisecondsOffsetX = 0;
            mode7.SpawnAfterXMillisecondsOffsetY = 0;
            mode7.SpawnAfterXMillisecondsSound = "none";
            mode7.SpawnAfterXMillisecondsValue = 1000;
            mode7.SpawnAfterXMillisecondsX = -1;
            mode7.SpawnAfterXMillisecondsY = -1;
            mode7.TurnAwayFromRad = false;
            // Unlike every other attack start except TripleSwingStart, GasStart stays vulnerable
            // while its animation plays.
            mode7.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode7.XFollowRad = false;
            mode7.XReverseAtEdge = true;
            mode7.XReverseAtScreenEdge = false;
            mode7.XReverseOnCollision = false;
            mode7.XReverseOnDamage = false;
            mode7.XReverseOnHitRad = false;
            mode7.XSinPeriod = 0.0f;
            mode7.XSinRadius = 0.0f;
            mode7.XSpeed = 0.0f;
            mode7.XSpeedMax = 0.0f;
            mode7.YFollowRad = false;
            mode7.YReverseAtEdge = false;
            mode7.YReverseAtScreenEdge = false;
            mode7.YReverseOnCollision = false;
            mode7.YReverseOnDamage = false;
            mode7.YReverseOnHitRad = false;
            mode7.YSinPeriod = 0.0f;
            mode7.YSinRadius = 0.0f;
            mode7.YSpeed = 0.0f;
            mode7.YSpeedMax = 0.0f;
            mode7.AlwaysFaceRight = false;
            mode7.IsLightSource = false;
            // "GasStart" becomes "modegasstartcount" under the usual lowercasing pattern.
            thisEnemy.Counters.Add("modegasstartcount", 0);
            thisEnemy.Modes.Add(mode7);

            //EnemyMode 9 of 19
            EnemyMode mode8 = new EnemyMode();


            mode8.ActAsCollisionTile = false;
            // GasSpawn stays only 50 before naming idle. The spawn below is set at 40, inside that
            // span.
            mode8.AfterXMilliseconds = "idle";
            mode8.AfterXMillisecondsValue = 50;
            mode8.AlwaysFaceLeft = false;
            mode8.AlwaysFaceRad = true;
            // The looping spawn-frame animation covers the whole 50, since the mode leaves by
            // timer rather than on animation end.
            mode8.AnimationName = "attack_poisonSmokeSpawnFrame";
            mode8.HasGravity = true;
            mode8.ID = "GasSpawn";
            mode8.IgnoreWorldCollisions = false;
            mode8.JumpForce = 0.0f;
            mode8.JumpInterval = 0;
            mode8.JumpTime = 0;
            mode8.LoopAnimation = true;
            mode8.MoveToDoneMode = "none";
            mode8.MoveToMilliseconds = 1000;
            mode8.MoveToX = -1;
            mode8.MoveToY = -1;
            mode8.OnAnimationEnded = "none";
            mode8.OnCollisionBottom = "none";
            mode8.OnCollisionLeft = "none";
            mode8.OnCollisionRight = "none";
            mode8.OnCollisionTop = "none";
            mode8.OnCondition = "none";
            mode8.OnConditionCounter = "none";
            // The operator and value are filled in, but OnCondition is "none", so no target mode
            // is named for them here.
            mode8.OnConditionOperator = "greater than";
            mode8.OnConditionValue = 3;
            mode8.OnDamaged = "none";
            mode8.OnHitByRad = "";
            mode8.OnHitPointPercent = "none";
            mode8.OnHitPointPercentValue = 0;
            mode8.OnHitRad = "none";
            mode8.OnXPixelsAwayRad = "none";
            mode8.OnXPixelsAwayRadBack = true;
            mode8.OnXPixelsAwayRadFront = true;
            mode8.OnXPixelsAwayRadValue = 0;
            mode8.OnXPixelsFromRad = "none";
            mode8.OnXPixelsFromRadBack = true;
            mode8.OnXPixelsFromRadFront = true;
            mode8.OnXPixelsFromRadValue = 0;
            mode8.OnYPixelsAwayRad = "none";
            mode8.OnYPixelsAwayRadAbove = true;
            mode8.OnYPixelsAwayRadBelow = true;
            mode8.OnYPixelsAwayRadValue = 0;
            mode8.OnYPixelsFromRad = "none";
            mode8.OnYPixelsFromRadAbove = true;
            mode8.OnYPixelsFromRadBelow = true;
            mode8.OnYPixelsFromRadValue = 0;
            // The gas spawns enemies:1026 at 40 in the facing direction, 120 pixels out along X
            // with no Y offset.
            mode8.SpawnAfterXMilliseconds = "enemies:1026";
            mode8.SpawnAfterXMillisecondsDirection = "same";
            mode8.SpawnAfterXMillisecondsOffsetX = 120;
            mode8.SpawnAfterXMillisecondsOffsetY = 0;
            mode8.SpawnAfterXMillisecondsSound = "None";
            mode8.SpawnAfterXMillisecondsValue = 40;
            mode8.SpawnAfterXMillisecondsX = -1;
            mode8.SpawnAfterXMillisecondsY = -1;
            mode8.TurnAwayFromRad = false;
            mode8.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode8.XFollowRad = false;
            mode8.XReverseAtEdge = true;
            mode8.XReverseAtScreenEdge = false;
            mode8.XReverseOnCollision = false;
            mode8.XReverseOnDamage = false;
            mode8.XReverseOnHitRad = false;
            mode8.XSinPeriod = 0.0f;
            mode8.XSinRadius = 0.0f;
            mode8.XSpeed = 0.0f;
            mode8.XSpeedMax = 0.0f;
            mode8.YFollowRad = false;
            mode8.YReverseAtEdge = false;
            mode8.YReverseAtScreenEdge = false;
            mode8.YReverseOnCollision = false;
            mode8.YReverseOnDamage = false;
            mode8.YReverseOnHitRad = false;
            mode8.YSinPeriod = 0.0f;
            mode8.YSinRadius = 0.0f;
            mode8.YSpeed = 0.0f;
            mode8.YSpeedMax = 0.0f;
            mode8.AlwaysFaceRight = false;
            mode8.IsLightSource = false;
            thisEnemy.Counters.Add("modegasspawncount", 0);
            thisEnemy.Modes.Add(mode8);

            //EnemyMode 10 of 19
            EnemyMode mode9 = new EnemyMode();


            mode9.ActAsCollisionTile = false;
            mode9.AfterXMilliseconds = "none";
            mode9.AfterXMillisecondsValue = 1000;
            mode9.AlwaysFaceLeft = false;
            mode9.AlwaysFaceRad = true;
            // heal plays its animation once, with looping off, and names idleB when it ends. While
            // it plays, the boss has no distance, collision or condition triggers, only this
            // animation-end exit.
            mode9.AnimationName = "heal";
            mode9.HasGravity = true;
            mode9.ID = "heal";
            mode9.IgnoreWorldCollisions = false;
            mode9.JumpForce = 0.0f;
            mode9.JumpInterval = 0;
            mode9.JumpTime = 0;
            mode9.LoopAnimation = false;
            mode9.MoveToDoneMode = "none";
            mode9.MoveToMilliseconds = 1000;
            mode9.MoveToX = -1;
            mode9.MoveToY = -1;
            mode9.OnAnimationEnded = "idleB";
            mode9.OnCollisionBottom = "none";
            mode9.OnCollisionLeft = "none";
            mode9.OnCollisionRight = "none";
            mode9.OnCollisionTop = "none";
            mode9.OnCondition = "none";
            mode9.OnConditionCounter = "none";
            mode9.OnConditionOperator = "none";
            mode9.OnConditionValue = 1;
            mode9.OnDamaged = "none";
            mode9.OnHitByRad = "";
            mode9.OnHitPointPercent = "none";
            mode9.OnHitPointPercentValue = 0;
            mode9.OnHitRad = "none";
            mode9.OnXPixelsAwayRad = "none";
            mode9.OnXPixelsAwayRadBack = true;
            mode9.OnXPixelsAwayRadFront = true;
            mode9.OnXPixelsAwayRadValue = 0;
            mode9.OnXPixelsFromRad = "none";
            mode9.OnXPixelsFromRadBack = true;
            mode9.OnXPixelsFromRadFront = true;
            mode9.OnXPixelsFromRadValue = 0;
            mode9.OnYPixelsAwayRad = "none";
            mode9.OnYPixelsAwayRadAbove = true;
            mode9.OnYPixelsAwayRadBelow = true;
            mode9.OnYPixelsAwayRadValue = 0;
            mode9.OnYPixelsFromRad = "none";
            mode9.OnYPixelsFromRadAbove = true;
            mode9.OnYPixelsFromRadBelow = true;
            mode9.OnYPixelsFromRadValue = 0;
            mode9.SpawnAfterXMilliseconds = "none";
            mode9.SpawnAfterXMillisecondsDirection = "none";
            mode9.SpawnAfterXMillisecondsOffsetX = 0;
            mode9.SpawnAfterXMillisecondsOffsetY = 0;
            mode9.SpawnAfterXMillisecondsSound = "none";
            mode9.SpawnAfterXMillisecondsValue = 1000;
            mode9.SpawnAfterXMillisecondsX = -1;
            mode9.SpawnAfterXMillisecondsY = -1;
            mode9.TurnAwayFromRad = false;
            // The heal is invulnerablewithricochet, so the mode entered at the 25 percent mark is
            // itself one of the protected ones.
            mode9.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode9.XFollowRad = false;
            mode9.XReverseAtEdge = true;
            mode9.XReverseAtScreenEdge = false;
            mode9.XReverseOnCollision = false;
            mode9.XReverseOnDamage = false;
            mode9.XReverseOnHitRad = false;
            mode9.XSinPeriod = 0.0f;
            mode9.XSinRadius = 0.0f;
            mode9.XSpeed = 0.0f;
            mode9.XSpeedMax = 0.0f;
            mode9.YFollowRad = false;
            mode9.YReverseAtEdge = false;
            mode9.YReverseAtScreenEdge = false;
            mode9.YReverseOnCollision = false;
            mode9.YReverseOnDamage = false;
            mode9.YReverseOnHitRad = false;
            mode9.YSinPeriod = 0.0f;
            mode9.YSinRadius = 0.0f;
            mode9.YSpeed = 0.0f;
            mode9.YSpeedMax = 0.0f;
            mode9.AlwaysFaceRight = false;
            mode9.IsLightSource = false;
            thisEnemy.Counters.Add("modehealcount", 0);
            thisEnemy.Modes.Add(mode9);

            //EnemyMode 11 of 19
            EnemyMode mode10 = new EnemyMode();

            mode10.ActAsCollisionTile = false;
            mode10.AfterXMilliseconds = "none";
            mode10.AfterXMillisecondsValue = 1000;
            mode10.AlwaysFaceLeft = false;
            mode10.AlwaysFaceRad = true;
            mode10.AnimationName = "attack_tripSwipeStart";
            mode10.HasGravity = true;
            // Seven modes make up the triple swing, in this order: TripleSwingStart,
            // TripSwingSpawn1, Trip3, Trip4_Spawn, Trip5, Trip6_Spawn, Trip7_End. Steps alternate
            // between leaving on animation end and leaving after 50. Each of the three 50-length
            // steps spawns something at 40, before its exit.
            mode10.ID = "TripleSwingStart";
            mode10.IgnoreWorldCollisions = false;
            mode10.JumpForce = 0.0f;
            mode10.JumpInterval = 0;
            mode10.JumpTime = 0;
            mode10.LoopAnimation = false;
            mode10.MoveToDoneMode = "none";
            mode10.MoveToMilliseconds = 1000;
            mode10.MoveToX = -1;
            mode10.MoveToY = -1;
            // TripleSwingStart plays attack_tripSwipeStart once and hands over to the first spawn
            // step when it ends.
            mode10.OnAnimationEnded = "TripSwingSpawn1";
            mode10.OnCollisionBottom = "none";
            mode10.OnCollisionLeft = "none";
            mode10.OnCollisionRight = "none";
            mode10.OnCollisionTop = "none";
            mode10.OnCondition = "none";
            mode10.OnConditionCounter = "none";
            mode10.OnConditionOperator = "none";
            mode10.OnConditionValue = 1;
            mode10.OnDamaged = "none";
            mode10.OnHitByRad = "";
            mode10.OnHitPointPercent = "none";
            mode10.OnHitPointPercentValue = 0;
            mode10.OnHitRad = "none";
            mode10.OnXPixelsAwayRad = "none";
            mode10.OnXPixelsAwayRadBack = true;
            mode10.OnXPixelsAwayRadFront = true;
            mode10.OnXPixelsAwayRadValue = 0;
            mode10.OnXPixelsFromRad = "none";
            mode10.OnXPixelsFromRadBack = true;
            mode10.OnXPixelsFromRadFront = true;
            mode10.OnXPixelsFromRadValue = 0;
            mode10.OnYPixelsAwayRad = "none";
            mode10.OnYPixelsAwayRadAbove = true;
            mode10.OnYPixelsAwayRadBelow = true;
            mode10.OnYPixelsAwayRadValue = 0;
            mode10.OnYPixelsFromRad = "none";
            mode10.OnYPixelsFromRadAbove = true;
            mode10.OnYPixelsFromRadBelow = true;
            mode10.OnYPixelsFromRadValue = 0;
            mode10.SpawnAfterXMilliseconds = "none";
            mode10.SpawnAfterXMillisecondsDirection = "none";
            mode10.SpawnAfterXMillisecondsOffsetX = 0;
            mode10.SpawnAfterXMillisecondsOffsetY = 0;
            mode10.SpawnAfterXMillisecondsSound = "none";
            mode10.SpawnAfterXMillisecondsValue = 1000;
            mode10.SpawnAfterXMillisecondsX = -1;
            mode10.SpawnAfterXMillisecondsY = -1;
            mode10.TurnAwayFromRad = false;
            // Vulnerable only here and at Trip7_End. Every step in between is
            // invulnerablewithricochet.
            mode10.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode10.XFollowRad = false;
            mode10.XReverseAtEdge = true;
            mode10.XReverseAtScreenEdge = false;
            mode10.XReverseOnCollision = false;
            mode10.XReverseOnDamage = false;
            mode10.XReverseOnHitRad = false;
            mode10.XSinPeriod = 0.0f;
            mode10.XSinRadius = 0.0f;
            mode10.XSpeed = 0.0f;
            mode10.XSpeedMax = 0.0f;
            mode10.YFollowRad = false;
            mode10.YReverseAtEdge = false;
            mode10.YReverseAtScreenEdge = false;
            mode10.YReverseOnCollision = false;
            mode10.YReverseOnDamage = false;
            mode10.YReverseOnHitRad = false;
            mode10.YSinPeriod = 0.0f;
            mode10.YSinRadius = 0.0f;
            mode10.YSpeed = 0.0f;
            mode10.YSpeedMax = 0.0f;
            mode10.AlwaysFaceRight = false;
            mode10.IsLightSource = false;
            thisEnemy.Counters.Add("modetripleswingstartcount", 0);
            thisEnemy.Modes.Add(mode10);

            //EnemyMode 12 of 19
            EnemyMode mode11 = new EnemyMode();


            mode11.ActAsCollisionTile = false;
            // The first spawn step lasts 50 and then names Trip3. Its spawn at 40 falls inside
            // that span.
            mode11.AfterXMilliseconds = "Trip3";
            mode11.AfterXMillisecondsValue = 50;
            mode11.AlwaysFaceLeft = false;
            mode11.AlwaysFaceRad = true;
            mode11.AnimationName = "attack_tripSwipeSpawnFrame1";
            mode11.HasGravity = true;
            mode11.ID = "TripSwingSpawn1";
            mode11.IgnoreWorldCollisions = false;
            mode11.JumpForce = 0.0f;
            mode11.JumpInterval = 0;
            mode11.JumpTime = 0;
            mode11.LoopAnimation = true;
            mode11.MoveToDoneMode = "none";
            mode11.MoveToMilliseconds = 1000;
            mode11.MoveToX = -1;
            mode11.MoveToY = -1;
            mode11.OnAnimationEnded = "none";
            mode11.OnCollisionBottom = "none";
            mode11.OnCollisionLeft = "none";
            mode11.OnCollisionRight = "none";
            mode11.OnCollisionTop = "none";
            mode11.OnCondition = "none";
            mode11.OnConditionCounter = "none";
            mode11.OnConditionOperator = "none";
            mode11.OnConditionValue = 1;
            mode11.OnDamaged = "none";
            mode11.OnHitByRad = "";
            mode11.OnHitPointPercent = "none";
            mode11.OnHitPointPercentValue = 0;
            mode11.OnHitRad = "none";
            mode11.OnXPixelsAwayRad = "none";
            mode11.OnXPixelsAwayRadBack = true;
            mode11.OnXPixelsAwayRadFront = true;
            mode11.OnXPixelsAwayRadValue = 0;
            mode11.OnXPixelsFromRad = "none";
            mode11.OnXPixelsFromRadBack = true;
            mode11.OnXPixelsFromRadFront = true;
            mode11.OnXPixelsFromRadValue = 0;
            mode11.OnYPixelsAwayRad = "none";
            mode11.OnYPixelsAwayRadAbove = true;
            mode11.OnYPixelsAwayRadBelow = true;
            mode11.OnYPixelsAwayRadValue = 0;
            mode11.OnYPixelsFromRad = "none";
            mode11.OnYPixelsFromRadAbove = true;
            mode11.OnYPixelsFromRadBelow = true;
            mode11.OnYPixelsFromRadValue = 0;
            // The first swing spawns enemies:1034, 120 pixels out along X, in the facing
            // direction.
            mode11.SpawnAfterXMilliseconds = "enemies:1034";
            mode11.SpawnAfterXMillisecondsDirection = "same";
            mode11.SpawnAfterXMillisecondsOffsetX = 120;
            mode11.SpawnAfterXMillisecondsOffsetY = 0;
            mode11.SpawnAfterXMillisecondsSound = "None";
            mode11.SpawnAfterXMillisecondsValue = 40;
            mode11.SpawnAfterXMillisecondsX = -1;
            mode11.SpawnAfterXMillisecondsY = -1;
            mode11.TurnAwayFromRad = false;
            mode11.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode11.XFollowRad = false;
            mode11.XReverseAtEdge = true;
            mode11.XReverseAtScreenEdge = false;
            mode11.XReverseOnCollision = false;
            mode11.XReverseOnDamage = false;
            mode11.XReverseOnHitRad = false;
            mode11.XSinPeriod = 0.0f;
            mode11.XSinRadius = 0.0f;
            mode11.XSpeed = 0.0f;
            mode11.XSpeedMax = 0.0f;
            mode11.YFollowRad = false;
            mode11.YReverseAtEdge = false;
            mode11.YReverseAtScreenEdge = false;
            mode11.YReverseOnCollision = false;
            mode11.YReverseOnDamage = false;
            mode11.YReverseOnHitRad = false;
            mode11.YSinPeriod = 0.0f;
            mode11.YSinRadius = 0.0f;
            mode11.YSpeed = 0.0f;
            mode11.YSpeedMax = 0.0f;
            mode11.AlwaysFaceRight = false;
            mode11.IsLightSource = false;
            thisEnemy.Counters.Add("modetripswingspawn1count", 0);
            thisEnemy.Modes.Add(mode11);

            //EnemyMode 13 of 19
            EnemyMode mode12 = new EnemyMode();


            mode12.ActAsCollisionTile = false;
            mode12.AfterXMilliseconds = "none";
            mode12.AfterXMillisecondsValue = 1000;
            mode12.AlwaysFaceLeft = false;
            mode12.AlwaysFaceRad = true;
            // Trip3 spawns nothing itself. It plays attack_tripSwipe3 once, with looping off, and
            // names Trip4_Spawn when the animation ends.
            mode12.AnimationName = "attack_tripSwipe3";
            mode12.HasGravity = true;
            mode12.ID = "Trip3";
            mode12.IgnoreWorldCollisions = false;
            mode12.JumpForce = 0.0f;
            mode12.JumpInterval = 0;
            mode12.JumpTime = 0;
            mode12.LoopAnimation = false;
            mode12.MoveToDoneMode = "none";
            mode12.MoveToMilliseconds = 1000;
            mode12.MoveToX = -1;
            mode12.MoveToY = -1;
            mode12.OnAnimationEnded = "Trip4_Spawn";
            mode12.OnCollisionBottom = "none";
            mode12.OnCollisionLeft = "none";
            mode12.OnCollisionRight = "none";
            mode12.OnCollisionTop = "none";
            mode12.OnCondition = "none";
            mode12.OnConditionCounter = "none";
            mode12.OnConditionOperator = "none";
            mode12.OnConditionValue = 1;
            mode12.OnDamaged = "none";
            mode12.OnHitByRad = "";
            mode12.OnHitPointPercent = "none";
            mode12.OnHitPointPercentValue = 0;
            mode12.OnHitRad = "none";
            mode12.OnXPixelsAwayRad = "none";
            mode12.OnXPixelsAwayRadBack = true;
            mode12.OnXPixelsAwayRadFront = true;
            mode12.OnXPixelsAwayRadValue = 0;
            mode12.OnXPixelsFromRad = "none";
            mode12.OnXPixelsFromRadBack = true;
            mode12.OnXPixelsFromRadFront = true;
            mode12.OnXPixelsFromRadValue = 0;
            mode12.OnYPixelsAwayRad = "none";
            mode12.OnYPixelsAwayRadAbove = true;
            mode12.OnYPixelsAwayRadBelow = true;
            mode12.OnYPixelsAwayRadValue = 0;
            mode12.OnYPixelsFromRad = "none";
            mode12.OnYPixelsFromRadAbove = true;
            mode12.OnYPixelsFromRadBelow = true;
            mode12.OnYPixelsFromRadValue = 0;
            mode12.SpawnAfterXMilliseconds = "none";
            mode12.SpawnAfterXMillisecondsDirection = "none";
            mode12.SpawnAfterXMillisecondsOffsetX = 0;
            mode12.SpawnAfterXMillisecondsOffsetY = 0;
            mode12.SpawnAfterXMillisecondsSound = "none";
            mode12.SpawnAfterXMillisecondsValue = 1000;
            mode12.SpawnAfterXMillisecondsX = -1;
            mode12.SpawnAfterXMillisecondsY = -1;
            mode12.TurnAwayFromRad = false;
            mode12.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode12.XFollowRad = false;
            mode12.XReverseAtEdge = true;
            mode12.XReverseAtScreenEdge = false;
            mode12.XReverseOnCollision = false;
            mode12.XReverseOnDamage = false;
            mode12.XReverseOnHitRad = false;
            mode12.XSinPeriod = 0.0f;
            mode12.XSinRadius = 0.0f;
            mode12.XSpeed = 0.0f;
            mode12.XSpeedMax = 0.0f;
            mode12.YFollowRad = false;
            mode12.YReverseAtEdge = false;
            mode12.YReverseAtScreenEdge = false;
            mode12.YReverseOnCollision = false;
            mode12.YReverseOnDamage = false;
            mode12.YReverseOnHitRad = false;
            mode12.YSinPeriod = 0.0f;
            mode12.YSinRadius = 0.0f;
            mode12.YSpeed = 0.0f;
            mode12.YSpeedMax = 0.0f;
            mode12.AlwaysFaceRight = false;
            mode12.IsLightSource = false;
            thisEnemy.Counters.Add("modetrip3count", 0);
            thisEnemy.Modes.Add(mode12);

            //EnemyMode 14 of 19
            EnemyMode mode13 = new EnemyMode();


            mode13.ActAsCollisionTile = false;
            mode13.AfterXMilliseconds = "Trip5";
            mode13.AfterXMillisecondsValue = 50;
            mode13.AlwaysFaceLeft = false;
            mode13.AlwaysFaceRad = true;
            // This spawn step reuses the idle animation, looping, rather than a dedicated spawn
            // frame.
            mode13.AnimationName = "idle";
            mode13.HasGravity = true;
            mode13.ID = "Trip4_Spawn";
            mode13.IgnoreWorldCollisions = false;
            mode13.JumpForce = 0.0f;
            mode13.JumpInterval = 0;
            mode13.JumpTime = 0;
            mode13.LoopAnimation = true;
            mode13.MoveToDoneMode = "none";
            mode13.MoveToMilliseconds = 1000;
            mode13.MoveToX = -1;
            mode13.MoveToY = -1;
            mode13.OnAnimationEnded = "none";
            mode13.OnCollisionBottom = "none";
            mode13.OnCollisionLeft = "none";
            mode13.OnCollisionRight = "none";
            mode13.OnCollisionTop = "none";
            mode13.OnCondition = "none";
            mode13.OnConditionCounter = "none";
            mode13.OnConditionOperator = "none";
            mode13.OnConditionValue = 1;
            mode13.OnDamaged = "none";
            mode13.OnHitByRad = "";
            mode13.OnHitPointPercent = "none";
            mode13.OnHitPointPercentValue = 0;
            mode13.OnHitRad = "none";
            mode13.OnXPixelsAwayRad = "none";
            mode13.OnXPixelsAwayRadBack = true;
            mode13.OnXPixelsAwayRadFront = true;
            mode13.OnXPixelsAwayRadValue = 0;
            mode13.OnXPixelsFromRad = "none";
            mode13.OnXPixelsFromRadBack = true;
            mode13.OnXPixelsFromRadFront = true;
            mode13.OnXPixelsFromRadValue = 0;
            mode13.OnYPixelsAwayRad = "none";
            mode13.OnYPixelsAwayRadAbove = true;
            mode13.OnYPixelsAwayRadBelow = true;
            mode13.OnYPixelsAwayRadValue = 0;
            mode13.OnYPixelsFromRad = "none";
            mode13.OnYPixelsFromRadAbove = true;
            mode13.OnYPixelsFromRadBelow = true;
            mode13.OnYPixelsFromRadValue = 0;
            // enemies:1035 is the only spawn in the method with a non-zero Y offset: 120 along X
            // and -80 along Y.
            mode13.SpawnAfterXMilliseconds = "enemies:1035";
            mode13.SpawnAfterXMillisecondsDirection = "same";
            mode13.SpawnAfterXMillisecondsOffsetX = 120;
            mode13.SpawnAfterXMillisecondsOffsetY = -80;
            mode13.SpawnAfterXMillisecondsSound = "None";
            mode13.SpawnAfterXMillisecondsValue = 40;
            mode13.SpawnAfterXMillisecondsX = -1;
            mode13.SpawnAfterXMillisecondsY = -1;
            mode13.TurnAwayFromRad = false;
            mode13.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode13.XFollowRad = false;
            mode13.XReverseAtEdge = true;
            mode13.XReverseAtScreenEdge = false;
            mode13.XReverseOnCollision = false;
            mode13.XReverseOnDamage = false;
            mode13.XReverseOnHitRad = false;
            mode13.XSinPeriod = 0.0f;
            mode13.XSinRadius = 0.0f;
            mode13.XSpeed = 0.0f;
            mode13.XSpeedMax = 0.0f;
            mode13.YFollowRad = false;
            mode13.YReverseAtEdge = false;
            mode13.YReverseAtScreenEdge = false;
            mode13.YReverseOnCollision = false;
            mode13.YReverseOnDamage = false;
            mode13.YReverseOnHitRad = false;
            mode13.YSinPeriod = 0.0f;
            mode13.YSinRadius = 0.0f;
            mode13.YSpeed = 0.0f;
            mode13.YSpeedMax = 0.0f;
            mode13.AlwaysFaceRight = false;
            mode13.IsLightSource = false;
            thisEnemy.Counters.Add("modetrip4_spawncount", 0);
            thisEnemy.Modes.Add(mode13);

            //EnemyMode 15 of 19
            EnemyMode mode14 = new EnemyMode();


            // Trip5 leaves only through its animation end, to Trip6_Spawn.
            mode14.ActAsCollisionTile = false;
            mode14.AfterXMilliseconds = "none";
            mode14.AfterXMillisecondsValue = 1000;
            mode14.AlwaysFaceLeft = false;
            mode14.AlwaysFaceRad = true;
            mode14.AnimationName = "attack_tripSwipe5";
            mode14.HasGravity = true;
            mode14.ID = "Trip5";
            mode14.IgnoreWorldCollisions = false;
            mode14.JumpForce = 0.0f;
            mode14.JumpInterval = 0;
            mode14.JumpTime = 0;
            mode14.LoopAnimation = false;
            mode14.MoveToDoneMode = "none";
            mode14.MoveToMilliseconds = 1000;
            mode14.MoveToX = -1;
            mode14.MoveToY = -1;
            mode14.OnAnimationEnded = "Trip6_Spawn";
            mode14.OnCollisionBottom = "none";
            mode14.OnCollisionLeft = "none";
            mode14.OnCollisionRight = "none";
            mode14.OnCollisionTop = "none";
            mode14.OnCondition = "none";
            mode14.OnConditionCounter = "none";
            mode14.OnConditionOperator = "none";
            mode14.OnConditionValue = 1;
            mode14.OnDamaged = "none";
            mode14.OnHitByRad = "";
            mode14.OnHitPointPercent = "none";
            mode14.OnHitPointPercentValue = 0;
            mode14.OnHitRad = "none";
            mode14.OnXPixelsAwayRad = "none";
            mode14.OnXPixelsAwayRadBack = true;
            mode14.OnXPixelsAwayRadFront = true;
            mode14.OnXPixelsAwayRadValue = 0;
            mode14.OnXPixelsFromRad = "none";
            mode14.OnXPixelsFromRadBack = true;
            mode14.OnXPixelsFromRadFront = true;
            mode14.OnXPixelsFromRadValue = 0;
            mode14.OnYPixelsAwayRad = "none";
            mode14.OnYPixelsAwayRadAbove = true;
            mode14.OnYPixelsAwayRadBelow = true;
            mode14.OnYPixelsAwayRadValue = 0;
            mode14.OnYPixelsFromRad = "none";
            mode14.OnYPixelsFromRadAbove = true;
            mode14.OnYPixelsFromRadBelow = true;
            mode14.OnYPixelsFromRadValue = 0;
            mode14.SpawnAfterXMilliseconds = "none";
            mode14.SpawnAfterXMillisecondsDirection = "none";
            mode14.SpawnAfterXMillisecondsOffsetX = 0;
            mode14.SpawnAfterXMillisecondsOffsetY = 0;
            mode14.SpawnAfterXMillisecondsSound = "none";
            mode14.SpawnAfterXMillisecondsValue = 1000;
            mode14.SpawnAfterXMillisecondsX = -1;
            mode14.SpawnAfterXMillisecondsY = -1;
            mode14.TurnAwayFromRad = false;
            mode14.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode14.XFollowRad = false;
            mode14.XReverseAtEdge = true;
            mode14.XReverseAtScreenEdge = false;
            mode14.XReverseOnCollision = false;
            mode14.XReverseOnDamage = false;
            mode14.XReverseOnHitRad = false;
            mode14.XSinPeriod = 0.0f;
            mode14.XSinRadius = 0.0f;
            // Trip5 is the only triple-swing step with horizontal values, 50 for XSpeed and 2 for
            // XSpeedMax. All its neighbours in the chain have 0.
            mode14.XSpeed = 50f;
            mode14.XSpeedMax = 2f;
            mode14.YFollowRad = false;
            mode14.YReverseAtEdge = false;
            mode14.YReverseAtScreenEdge = false;
            mode14.YReverseOnCollision = false;
            mode14.YReverseOnDamage = false;
            mode14.YReverseOnHitRad = false;
            mode14.YSinPeriod = 0.0f;
            mode14.YSinRadius = 0.0f;
            mode14.YSpeed = 0.0f;
            mode14.YSpeedMax = 0.0f;
            mode14.AlwaysFaceRight = false;
            mode14.IsLightSource = false;
            thisEnemy.Counters.Add("modetrip5count", 0);
            thisEnemy.Modes.Add(mode14);

            //EnemyMode 16 of 19
            EnemyMode mode15 = new EnemyMode();


            mode15.ActAsCollisionTile = false;
            // The last spawn step lasts 50 and names Trip7_End. Its spawn is again set at 40.
            mode15.AfterXMilliseconds = "Trip7_End";
            mode15.AfterXMillisecondsValue = 50;
            mode15.AlwaysFaceLeft = false;
            mode15.AlwaysFaceRad = true;
            mode15.AnimationName = "attack_tripSwipe6Spwan";
            mode15.HasGravity = true;
            mode15.ID = "Trip6_Spawn";
            mode15.IgnoreWorldCollisions = false;
            mode15.JumpForce = 0.0f;
            mode15.JumpInterval = 0;
            mode15.JumpTime = 0;
            mode15.LoopAnimation = true;
            mode15.MoveToDoneMode = "none";
            mode15.MoveToMilliseconds = 1000;
            mode15.MoveToX = -1;
            mode15.MoveToY = -1;
            mode15.OnAnimationEnded = "none";
            mode15.OnCollisionBottom = "none";
            mode15.OnCollisionLeft = "none";
            mode15.OnCollisionRight = "none";
            mode15.OnCollisionTop = "none";
            mode15.OnCondition = "none";
            mode15.OnConditionCounter = "none";
            mode15.OnConditionOperator = "none";
            mode15.OnConditionValue = 1;
            mode15.OnDamaged = "none";
            mode15.OnHitByRad = "";
            mode15.OnHitPointPercent = "none";
            mode15.OnHitPointPercentValue = 0;
            mode15.OnHitRad = "none";
            mode15.OnXPixelsAwayRad = "none";
            mode15.OnXPixelsAwayRadBack = true;
            mode15.OnXPixelsAwayRadFront = true;
            mode15.OnXPixelsAwayRadValue = 0;
            mode15.OnXPixelsFromRad = "none";
            mode15.OnXPixelsFromRadBack = true;
            mode15.OnXPixelsFromRadFront = true;
            mode15.OnXPixelsFromRadValue = 0;
            mode15.OnYPixelsAwayRad = "none";
            mode15.OnYPixelsAwayRadAbove = true;
            mode15.OnYPixelsAwayRadBelow = true;
            mode15.OnYPixelsAwayRadValue = 0;
            mode15.OnYPixelsFromRad = "none";
            mode15.OnYPixelsFromRadAbove = true;
            mode15.OnYPixelsFromRadBelow = true;
            mode15.OnYPixelsFromRadValue = 0;
            // The final swing spawns enemies:2002 with the "explosion" sound at zero offset,
            // unlike the 120 used by the two earlier swing spawns.
            mode15.SpawnAfterXMilliseconds = "enemies:2002";
            mode15.SpawnAfterXMillisecondsDirection = "same";
            mode15.SpawnAfterXMillisecondsOffsetX = 0;
            mode15.SpawnAfterXMillisecondsOffsetY = 0;
            mode15.SpawnAfterXMillisecondsSound = "explosion";
            mode15.SpawnAfterXMillisecondsValue = 40;
            mode15.SpawnAfterXMillisecondsX = -1;
            mode15.SpawnAfterXMillisecondsY = -1;
            mode15.TurnAwayFromRad = false;
            mode15.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode15.XFollowRad = false;
            mode15.XReverseAtEdge = true;
            mode15.XReverseAtScreenEdge = false;
            mode15.XReverseOnCollision = false;
            mode15.XReverseOnDamage = false;
            mode15.XReverseOnHitRad = false;
            mode15.XSinPeriod = 0.0f;
            mode15.XSinRadius = 0.0f;
            mode15.XSpeed = 0.0f;
            mode15.XSpeedMax = 0.0f;
            mode15.YFollowRad = false;
            mode15.YReverseAtEdge = false;
            mode15.YReverseAtScreenEdge = false;
            mode15.YReverseOnCollision = false;
            mode15.YReverseOnDamage = false;
            mode15.YReverseOnHitRad = false;
            mode15.YSinPeriod = 0.0f;
            mode15.YSinRadius = 0.0f;
            mode15.YSpeed = 0.0f;
            mode15.YSpeedMax = 0.0f;
            mode15.AlwaysFaceRight = false;
            mode15.IsLightSource = false;
            thisEnemy.Counters.Add("modetrip6_spawncount", 0);
            thisEnemy.Modes.Add(mode15);


            //EnemyMode 17 of 19
            EnemyMode mode16 = new EnemyMode();


            mode16.ActAsCollisionTile = false;
            mode16.AfterXMilliseconds = "none";
            mode16.AfterXMillisecondsValue = 1000;
            mode16.AlwaysFaceLeft = false;
            mode16.AlwaysFaceRad = true;
            mode16.AnimationName = "attack_tripSwipe7End";
            mode16.HasGravity = true;
            mode16.ID = "Trip7_End";
            mode16.IgnoreWorldCollisions = false;
            mode16.JumpForce = 0.0f;
            mode16.JumpInterval = 0;
            mode16.JumpTime = 0;
            mode16.LoopAnimation = false;
            mode16.MoveToDoneMode = "none";
            mode16.MoveToMilliseconds = 1000;
            mode16.MoveToX = -1;
            mode16.MoveToY = -1;
            // OnAnimationEnded and OnCondition both name idle, so whichever applies first, the
            // triple swing ends at idle.
            mode16.OnAnimationEnded = "idle";
            mode16.OnCollisionBottom = "none";
            mode16.OnCollisionLeft = "none";
            mode16.OnCollisionRight = "none";
            mode16.OnCollisionTop = "none";
            // The condition compares the TripleSwingStartCount counter with "greater than" 1, so a
            // count of 1 does not pass and 2 does.
            mode16.OnCondition = "idle";
            mode16.OnConditionCounter = "TripleSwingStartCount";
            mode16.OnConditionOperator = "greater than";
            mode16.OnConditionValue = 1;
            mode16.OnDamaged = "none";
            mode16.OnHitByRad = "";
            mode16.OnHitPointPercent = "none";
            mode16.OnHitPointPercentValue = 0;
            mode16.OnHitRad = "none";
            mode16.OnXPixelsAwayRad = "none";
            mode16.OnXPixelsAwayRadBack = true;
            mode16.OnXPixelsAwayRadFront = true;
            mode16.OnXPixelsAwayRadValue = 0;
            mode16.OnXPixelsFromRad = "none";
            mode16.OnXPixelsFromRadBack = true;
            mode16.OnXPixelsFromRadFront = true;
            mode16.OnXPixelsFromRadValue = 0;
            mode16.OnYPixelsAwayRad = "none";
            mode16.OnYPixelsAwayRadAbove = true;
            mode16.OnYPixelsAwayRadBelow = true;
            mode16.OnYPixelsAwayRadValue = 0;
            mode16.OnYPixelsFromRad = "none";
            mode16.OnYPixelsFromRadAbove = true;
            mode16.OnYPixelsFromRadBelow = true;
            mode16.OnYPixelsFromRadValue = 0;
            mode16.SpawnAfterXMilliseconds = "none";
            mode16.SpawnAfterXMillisecondsDirection = "none";
            mode16.SpawnAfterXMillisecondsOffsetX = 0;
            mode16.SpawnAfterXMillisecondsOffsetY = 0;
            mode16.SpawnAfterXMillisecondsSound = "none";
            mode16.SpawnAfterXMillisecondsValue = 1000;
            mode16.SpawnAfterXMillisecondsX = -1;
            mode16.SpawnAfterXMillisecondsY = -1;
            mode16.TurnAwayFromRad = false;
            // Vulnerable again at the end of the chain, matching TripleSwingStart at its start.
            mode16.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode16.XFollowRad = false;
            mode16.XReverseAtEdge = true;
            mode16.XReverseAtScreenEdge = false;
            mode16.XReverseOnCollision = false;
            mode16.XReverseOnDamage = false;
            mode16.XReverseOnHitRad = false;
            mode16.XSinPeriod = 0.0f;
            mode16.XSinRadius = 0.0f;
            mode16.XSpeed = 0.0f;
            mode16.XSpeedMax = 0.0f;
            mode16.YFollowRad = false;
            mode16.YReverseAtEdge = false;
            mode16.YReverseAtScreenEdge = false;
            mode16.YReverseOnCollision = false;
            mode16.YReverseOnDamage = false;
            mode16.YReverseOnHitRad = false;
            mode16.YSinPeriod = 0.0f;
            mode16.YSinRadius = 0.0f;
            mode16.YSpeed = 0.0f;
            mode16.YSpeedMax = 0.0f;
            mode16.AlwaysFaceRight = false;
            mode16.IsLightSource = false;
            thisEnemy.Counters.Add("modetrip7_endcount", 0);
            thisEnemy.Modes.Add(mode16);

            //EnemyMode 18 of 19
            EnemyMode mode17 = new EnemyMode();

            mode17.ActAsCollisionTile = false;
            // powerChargeEnd is the long part of the charge, 1750 before naming idleB, unless a
            // side collision names idleB sooner.
            mode17.AfterXMilliseconds = "idleB";
            mode17.AfterXMillisecondsValue = 1750;
            mode17.AlwaysFaceLeft = false;
            mode17.AlwaysFaceRad = false;
            mode17.AnimationName = "attack_Charge";
            mode17.HasGravity = true;
            mode17.ID = "powerChargeEnd";
            mode17.IgnoreWorldCollisions = false;
            mode17.JumpForce = 0.0f;
            mode17.JumpInterval = 0;
            mode17.JumpTime = 0;
            mode17.LoopAnimation = false;
            mode17.MoveToDoneMode = "none";
            mode17.MoveToMilliseconds = 1000;
            mode17.MoveToX = -1;
            mode17.MoveToY = -1;
            mode17.OnAnimationEnded = "none";
            mode17.OnCollisionBottom = "none";
            mode17.OnCollisionLeft = "idleB";
            mode17.OnCollisionRight = "idleB";
            mode17.OnCollisionTop = "none";
            mode17.OnCondition = "none";
            mode17.OnConditionCounter = "none";
            mode17.OnConditionOperator = "none";
            mode17.OnConditionValue = 1;
            mode17.OnDamaged = "none";
            mode17.OnHitByRad = "";
            mode17.OnHitPointPercent = "none";
            mode17.OnHitPointPercentValue = 0;
            mode17.OnHitRad = "none";
            mode17.OnXPixelsAwayRad = "none";
            mode17.OnXPixelsAwayRadBack = true;
            mode17.OnXPixelsAwayRadFront = true;
            mode17.OnXPixelsAwayRadValue = 0;
            mode17.OnXPixelsFromRad = "none";
            mode17.OnXPixelsFromRadBack = true;
            mode17.OnXPixelsFromRadFront = true;
            mode17.OnXPixelsFromRadValue = 0;
            mode17.OnYPixelsAwayRad = "none";
            mode17.OnYPixelsAwayRadAbove = true;
            mode17.OnYPixelsAwayRadBelow = true;
            mode17.OnYPixelsAwayRadValue = 0;
            mode17.OnYPixelsFromRad = "none";
            mode17.OnYPixelsFromRadAbove = true;
            mode17.OnYPixelsFromRadBelow = true;
            mode17.OnYPixelsFromRadValue = 0;
            // The same enemies:1033 spawn and "jetpack" sound as PowerCharge, here at 35, inside
            // the 1750 span.
            mode17.SpawnAfterXMilliseconds = "enemies:1033";
            mode17.SpawnAfterXMillisecondsDirection = "same";
            mode17.SpawnAfterXMillisecondsOffsetX = 0;
            mode17.SpawnAfterXMillisecondsOffsetY = 0;
            mode17.SpawnAfterXMillisecondsSound = "jetpack";
            mode17.SpawnAfterXMillisecondsValue = 35;
            mode17.SpawnAfterXMillisecondsX = -1;
            mode17.SpawnAfterXMillisecondsY = -1;
            mode17.TurnAwayFromRad = false;
            mode17.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode17.XFollowRad = false;
            mode17.XReverseAtEdge = true;
            mode17.XReverseAtScreenEdge = false;
            mode17.XReverseOnCollision = false;
            mode17.XReverseOnDamage = false;
            mode17.XReverseOnHitRad = false;
            mode17.XSinPeriod = 0.0f;
            mode17.XSinRadius = 0.0f;
            // Both speed values are 0 here, while PowerCharge just before used 800.
            mode17.XSpeed = 0.0f;
            mode17.XSpeedMax = 0.0f;
            mode17.YFollowRad = false;
            mode17.YReverseAtEdge = false;
            mode17.YReverseAtScreenEdge = false;
            mode17.YReverseOnCollision = false;
            mode17.YReverseOnDamage = false;
            mode17.YReverseOnHitRad = false;
            mode17.YSinPeriod = 0.0f;
            mode17.YSinRadius = 0.0f;
            mode17.YSpeed = 0.0f;
            mode17.YSpeedMax = 0.0f;
            mode17.AlwaysFaceRight = false;
            mode17.IsLightSource = false;
            thisEnemy.Counters.Add("modepowerchargeendcount", 0);
            thisEnemy.Modes.Add(mode17);

            //EnemyMode 19 of 19
            EnemyMode mode18 = new EnemyMode();


            mode18.ActAsCollisionTile = false;
            // chargeSwingEnd lasts 400 and then names idle. The overhead swing route is therefore
            // choiceA, chargeSwing, chargeSwingEnd, idle.
            mode18.AfterXMilliseconds = "idle";
            mode18.AfterXMillisecondsValue = 400;
            mode18.AlwaysFaceLeft = false;
            mode18.AlwaysFaceRad = false;
            // attack_OverheadCharge ends the previous mode and attack_OverheadChargeEnd runs here,
            // with looping off, but this mode leaves by timer, not animation end.
            mode18.AnimationName = "attack_OverheadChargeEnd";
            mode18.HasGravity = true;
            mode18.ID = "chargeSwingEnd";
            mode18.IgnoreWorldCollisions = false;
            mode18.JumpForce = 0.0f;
            mode18.JumpInterval = 0;
            mode18.JumpTime = 0;
            mode18.LoopAnimation = false;
            mode18.MoveToDoneMode = "none";
            mode18.MoveToMilliseconds = 1000;
            mode18.MoveToX = -1;
            mode18.MoveToY = -1;
            mode18.OnAnimationEnded = "none";
            mode18.OnCollisionBottom = "none";
            mode18.OnCollisionLeft = "none";
            mode18.OnCollisionRight = "none";
            mode18.OnCollisionTop = "none";
            mode18.OnCondition = "none";
            mode18.OnConditionCounter = "none";
            mode18.OnConditionOperator = "none";
            mode18.OnConditionValue = 1;
            mode18.OnDamaged = "none";
            mode18.OnHitByRad = "";
            mode18.OnHitPointPercent = "none";
            mode18.OnHitPointPercentValue = 0;
            mode18.OnHitRad = "none";
            mode18.OnXPixelsAwayRad = "none";
            mode18.OnXPixelsAwayRadBack = true;
            mode18.OnXPixelsAwayRadFront = true;
            mode18.OnXPixelsAwayRadValue = 0;
            mode18.OnXPixelsFromRad = "none";
            mode18.OnXPixelsFromRadBack = true;
            mode18.OnXPixelsFromRadFront = true;
            mode18.OnXPixelsFromRadValue = 0;
            mode18.OnYPixelsAwayRad = "none";
            mode18.OnYPixelsAwayRadAbove = true;
            mode18.OnYPixelsAwayRadBelow = true;
            mode18.OnYPixelsAwayRadValue = 0;
            mode18.OnYPixelsFromRad = "none";
            mode18.OnYPixelsFromRadAbove = true;
            mode18.OnYPixelsFromRadBelow = true;
            mode18.OnYPixelsFromRadValue = 0;
            mode18.SpawnAfterXMilliseconds = "none";
            mode18.SpawnAfterXMillisecondsDirection = "none";
            mode18.SpawnAfterXMillisecondsOffsetX = 0;
            mode18.SpawnAfterXMillisecondsOffsetY = 0;
            mode18.SpawnAfterXMillisecondsSound = "none";
            mode18.SpawnAfterXMillisecondsValue = 2000;
            mode18.SpawnAfterXMillisecondsX = -1;
            mode18.SpawnAfterXMillisecondsY = -1;
            mode18.TurnAwayFromRad = false;
            mode18.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode18.XFollowRad = false;
            mode18.XReverseAtEdge = true;
            mode18.XReverseAtScreenEdge = false;
            mode18.XReverseOnCollision = false;
            mode18.XReverseOnDamage = false;
            mode18.XReverseOnHitRad = false;
            mode18.XSinPeriod = 0.0f;
            mode18.XSinRadius = 0.0f;
            mode18.XSpeed = 0.0f;
            // XSpeedMax 0.1 is set with XSpeed 0, the smallest non-zero horizontal value in the
            // method.
            mode18.XSpeedMax = 0.1f;
            mode18.YFollowRad = false;
            mode18.YReverseAtEdge = false;
            mode18.YReverseAtScreenEdge = false;
            mode18.YReverseOnCollision = false;
            mode18.YReverseOnDamage = false;
            mode18.YReverseOnHitRad = false;
            mode18.YSinPeriod = 0.0f;
            mode18.YSinRadius = 0.0f;
            mode18.YSpeed = 0.0f;
            mode18.YSpeedMax = 0.0f;
            mode18.AlwaysFaceRight = false;
            mode18.IsLightSource = false;
            thisEnemy.Counters.Add("modechargeswingendcount", 0);
            // Last Add, so chargeSwingEnd sits at index 18. New modes added after it take index 19
            // onward and need their own counter key.
            thisEnemy.Modes.Add(mode18);


            // The returned Enemy holds all 19 modes and 23 counters: the 4 custom ones plus one
            // per mode. Nothing is cached, so each call produces a separate instance.
            return thisEnemy;
        }

    }
}
