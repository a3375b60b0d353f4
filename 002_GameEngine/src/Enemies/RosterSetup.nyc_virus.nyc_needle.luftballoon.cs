/*
 * Builds three enemy prototypes in code, one factory method each. Each method creates an Enemy,
 * loads its sprite sheet and AnimationHelper from one animations XML file, and fills its fields
 * with literals. It then adds the four shared counters, builds its EnemyMode objects, adds a
 * "mode<ID>count" counter for each mode and appends the mode to Modes in order. Modes refer to one
 * another only through string values equal to other modes' IDs: the needle's idle, down and extend
 * modes name each other in a cycle. The GraphicsDevice argument is used only to load the sprite
 * sheet.
 */
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds the nyc_virus enemy: a single looping idle mode, one hit point, gravity on and no
        /// scrap.
        /// </summary>
        public static Enemy Getnyc_virus(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            // Counters is never assigned here, so it must already exist when the Enemy is
            // constructed; Modes, by contrast, gets a new list below.
            Enemy e = new Enemy();
            // The sprite sheet and the AnimationHelper read the same XML path, so the two strings
            // must stay in step if the file is renamed.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\nyc_virus.xml");
            // The second argument is an empty string for all three enemies in this file.
            e.animationHelper = new AnimationHelper("animations\\nyc_virus.xml", string.Empty);
            // Both override sizes are -1, as for the needle; only the balloon gives real values
            // (60 by 80).
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // MaxHitPoints 1 and DamagePoints 1 are the same for all three enemies, which differ
            // mainly in mass, effects and movement.
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // No scrap for the virus or the needle; only the balloon sets SmallScrap.
            e.scrapType = Scrap.ScrapType.None;
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            // Mass 1, against 10 for the needle and 16 for the balloon.
            e.Mass = 1f;
            // The needle uses "Blood" here, and the balloon "None" like this one.
            e.DamageEffect = "None";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            // SpawnOnDeath is an empty string here and for the needle but "none" for the balloon;
            // the SpawnOnDeath X, Y and offset fields hold the same -1 and 0 values in all three.
            e.SpawnOnDeath = "";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes are appended in the order they are built; in this method idle is the first and
            // only one.
            e.Modes = new List<EnemyMode>();

            // Every enemy in this file starts with these four counters, all at 0; per-mode
            // counters are added after each mode is built.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            // The virus has only this mode, and none of its string fields holds another mode's ID.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            // JumpForce 10 with JumpInterval 3000 and JumpTime 0; the needle's idle mode pairs a
            // force of 20 with an interval of 20 instead.
            idle.JumpForce = 10f;
            idle.JumpInterval = 3000;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "none";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            // The operator is "greater than" while OnCondition and OnConditionCounter stay "none".
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            // OnHitByRad is an empty string in every mode of this file, where its neighbouring
            // fields hold "none".
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            idle.OnXPixelsAwayRadBack = false;
            idle.OnXPixelsAwayRadFront = false;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = false;
            idle.OnXPixelsFromRadFront = false;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = false;
            idle.OnYPixelsAwayRadBelow = false;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = false;
            idle.OnYPixelsFromRadBelow = false;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 0;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            idle.Vulnerability = EnemyVulnerability.vulnerable;
            // XFollowRad is on and YFollowRad off, so for the virus only the X axis has the follow
            // flag set.
            idle.XFollowRad = true;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            // The virus is the only enemy here with nonzero sine settings: period 25 and radius 6
            // on both X and Y.
            idle.XSinPeriod = 25f;
            idle.XSinRadius = 6f;
            // Base speed 2 on both axes, with XSpeedMax and YSpeedMax left at 0.
            idle.XSpeed = 2f;
            idle.XSpeedMax = 0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 25f;
            idle.YSinRadius = 6f;
            idle.YSpeed = 2f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;

            // The key is "mode" + ID + "count", so ID "idle" gives "modeidlecount"; keep this key
            // in step with the ID, as every mode in this file does.
            e.Counters.Add("modeidlecount", 0);
            // The mode is appended only after its counter is added, as for every mode here.
            e.Modes.Add(idle);

            // Returned fully configured; nothing here sets a position or places the enemy in a
            // level.
            return e;
        }

        /// <summary>
        /// Builds the nyc_needle enemy, the only one here with several modes: idle, down and
        /// extend, linked by mode IDs written as string values.
        /// </summary>
        public static Enemy Getnyc_needle(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\nyc_needle.xml");
            e.animationHelper = new AnimationHelper("animations\\nyc_needle.xml", string.Empty);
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
            e.scrapType = Scrap.ScrapType.None;
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            // Mass 10, ten times the virus.
            e.Mass = 10f;
            // "Blood" is the only DamageEffect in this file other than "None".
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            e.SpawnOnDeath = "";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();

            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            // Idle mode, added first; its AfterXMilliseconds names the down mode.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // "down" equals the ID of the mode built next, with AfterXMillisecondsValue 1000 set
            // beside it; the virus and the balloon leave this field at "none".
            idle.AfterXMilliseconds = "down";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            // AlwaysFaceRad is set in all three needle modes and in no other mode of this file.
            idle.AlwaysFaceRad = true;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            // JumpForce 20 with an interval of only 20; extend later uses 50 and 9000, and down
            // sets both to 0.
            idle.JumpForce = 20f;
            idle.JumpInterval = 20;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "none";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            idle.OnXPixelsAwayRadBack = false;
            idle.OnXPixelsAwayRadFront = false;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = false;
            idle.OnXPixelsFromRadFront = false;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = false;
            idle.OnYPixelsAwayRadBelow = false;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = false;
            idle.OnYPixelsFromRadBelow = false;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 0;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            idle.Vulnerability = EnemyVulnerability.vulnerable;
            idle.XFollowRad = true;
            idle.XReverseAtEdge = false;
            // Idle is the only needle mode with reverse flags set: at the screen edge, on
            // collision and on hitting Rad, all for X.
            idle.XReverseAtScreenEdge = true;
            idle.XReverseOnCollision = true;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = true;
            idle.XSinPeriod = 0f;
            idle.XSinRadius = 0f;
            // X speed 5, Y speed 0 and no sine motion.
            idle.XSpeed = 5f;
            idle.XSpeedMax = 0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0f;
            idle.YSinRadius = 0f;
            idle.YSpeed = 0f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;

            // Key "modeidlecount", the same as the virus's.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);

            // Down mode: zero speeds and zero jump values, the idle animation, and both follow
            // flags on.
            EnemyMode down = new EnemyMode();
            down.ActAsCollisionTile = false;
            down.AfterXMilliseconds = "none";
            down.AfterXMillisecondsValue = 1000;
            down.AlwaysFaceLeft = false;
            down.AlwaysFaceRad = true;
            down.AnimationName = "idle";
            down.HasGravity = true;
            down.ID = "down";
            down.IgnoreWorldCollisions = false;
            // JumpForce and JumpInterval are 0 here, unlike in the other two needle modes.
            down.JumpForce = 0f;
            down.JumpInterval = 0;
            down.JumpTime = 0;
            down.LoopAnimation = true;
            down.MoveToDoneMode = "none";
            down.MoveToMilliseconds = 1000;
            down.MoveToX = -1;
            down.MoveToY = -1;
            // "extend" equals the ID of the mode built next, so down names extend just as idle
            // names down.
            down.OnAnimationEnded = "extend";
            down.OnCollisionBottom = "none";
            down.OnCollisionLeft = "none";
            down.OnCollisionRight = "none";
            down.OnCollisionTop = "none";
            down.OnCondition = "none";
            down.OnConditionCounter = "none";
            // Down and extend use "none" as the condition operator, where idle has "greater than".
            down.OnConditionOperator = "none";
            down.OnConditionValue = 0;
            down.OnDamaged = "none";
            down.OnHitByRad = "";
            down.OnHitPointPercent = "none";
            down.OnHitPointPercentValue = 0;
            down.OnHitRad = "none";
            down.OnXPixelsAwayRad = "none";
            down.OnXPixelsAwayRadBack = false;
            down.OnXPixelsAwayRadFront = false;
            down.OnXPixelsAwayRadValue = 0;
            down.OnXPixelsFromRad = "none";
            down.OnXPixelsFromRadBack = false;
            down.OnXPixelsFromRadFront = false;
            down.OnXPixelsFromRadValue = 0;
            down.OnYPixelsAwayRad = "none";
            down.OnYPixelsAwayRadAbove = false;
            down.OnYPixelsAwayRadBelow = false;
            down.OnYPixelsAwayRadValue = 0;
            down.OnYPixelsFromRad = "none";
            down.OnYPixelsFromRadAbove = false;
            down.OnYPixelsFromRadBelow = false;
            down.OnYPixelsFromRadValue = 0;
            down.SpawnAfterXMilliseconds = "none";
            // Down and extend write the spawn direction and spawn sound as "none", while idle uses
            // "same" and "None".
            down.SpawnAfterXMillisecondsDirection = "none";
            down.SpawnAfterXMillisecondsOffsetX = 0;
            down.SpawnAfterXMillisecondsOffsetY = 0;
            down.SpawnAfterXMillisecondsSound = "none";
            down.SpawnAfterXMillisecondsValue = 0;
            down.SpawnAfterXMillisecondsX = -1;
            down.SpawnAfterXMillisecondsY = -1;
            down.TurnAwayFromRad = false;
            down.Vulnerability = EnemyVulnerability.vulnerable;
            down.XFollowRad = true;
            down.XReverseAtEdge = false;
            down.XReverseAtScreenEdge = false;
            down.XReverseOnCollision = false;
            down.XReverseOnDamage = false;
            down.XReverseOnHitRad = false;
            down.XSinPeriod = 0f;
            down.XSinRadius = 0f;
            // XSpeed is 0 here, while extend goes back to 5.
            down.XSpeed = 0f;
            down.XSpeedMax = 0f;
            // YFollowRad is on in down and extend but off in idle.
            down.YFollowRad = true;
            down.YReverseAtEdge = false;
            down.YReverseAtScreenEdge = false;
            down.YReverseOnCollision = false;
            down.YReverseOnDamage = false;
            down.YReverseOnHitRad = false;
            down.YSinPeriod = 0f;
            down.YSinRadius = 0f;
            down.YSpeed = 0f;
            down.YSpeedMax = 0f;
            down.AlwaysFaceRight = false;
            down.IsLightSource = false;

            // Key "modedowncount" for ID "down".
            e.Counters.Add("modedowncount", 0);
            e.Modes.Add(down);

            // Extend mode: it uses the "extended" animation and names idle when its animation
            // ends, which closes the idle, down, extend cycle.
            EnemyMode extend = new EnemyMode();
            extend.ActAsCollisionTile = false;
            extend.AfterXMilliseconds = "none";
            // 2000, against 1000 in every other mode of this file.
            extend.AfterXMillisecondsValue = 2000;
            extend.AlwaysFaceLeft = false;
            extend.AlwaysFaceRad = true;
            // The only mode in this file whose AnimationName is not "idle".
            extend.AnimationName = "extended";
            extend.HasGravity = true;
            extend.ID = "extend";
            extend.IgnoreWorldCollisions = false;
            // JumpForce 50 and JumpInterval 9000 are the largest jump values in this file.
            extend.JumpForce = 50f;
            extend.JumpInterval = 9000;
            extend.JumpTime = 0;
            extend.LoopAnimation = true;
            extend.MoveToDoneMode = "none";
            extend.MoveToMilliseconds = 1000;
            extend.MoveToX = -1;
            extend.MoveToY = -1;
            // "idle" equals the first mode's ID, so the three needle modes name each other in a
            // loop.
            extend.OnAnimationEnded = "idle";
            extend.OnCollisionBottom = "none";
            extend.OnCollisionLeft = "none";
            extend.OnCollisionRight = "none";
            extend.OnCollisionTop = "none";
            extend.OnCondition = "none";
            extend.OnConditionCounter = "none";
            extend.OnConditionOperator = "none";
            extend.OnConditionValue = 0;
            extend.OnDamaged = "none";
            extend.OnHitByRad = "";
            extend.OnHitPointPercent = "none";
            extend.OnHitPointPercentValue = 0;
            extend.OnHitRad = "none";
            extend.OnXPixelsAwayRad = "none";
            extend.OnXPixelsAwayRadBack = false;
            extend.OnXPixelsAwayRadFront = false;
            extend.OnXPixelsAwayRadValue = 0;
            extend.OnXPixelsFromRad = "none";
            extend.OnXPixelsFromRadBack = false;
            extend.OnXPixelsFromRadFront = false;
            extend.OnXPixelsFromRadValue = 0;
            extend.OnYPixelsAwayRad = "none";
            extend.OnYPixelsAwayRadAbove = false;
            extend.OnYPixelsAwayRadBelow = false;
            extend.OnYPixelsAwayRadValue = 0;
            extend.OnYPixelsFromRad = "none";
            extend.OnYPixelsFromRadAbove = false;
            extend.OnYPixelsFromRadBelow = false;
            extend.OnYPixelsFromRadValue = 0;
            extend.SpawnAfterXMilliseconds = "none";
            extend.SpawnAfterXMillisecondsDirection = "none";
            extend.SpawnAfterXMillisecondsOffsetX = 0;
            extend.SpawnAfterXMillisecondsOffsetY = 0;
            extend.SpawnAfterXMillisecondsSound = "none";
            extend.SpawnAfterXMillisecondsValue = 0;
            extend.SpawnAfterXMillisecondsX = -1;
            extend.SpawnAfterXMillisecondsY = -1;
            extend.TurnAwayFromRad = false;
            extend.Vulnerability = EnemyVulnerability.vulnerable;
            extend.XFollowRad = true;
            extend.XReverseAtEdge = false;
            extend.XReverseAtScreenEdge = false;
            extend.XReverseOnCollision = false;
            extend.XReverseOnDamage = false;
            extend.XReverseOnHitRad = false;
            extend.XSinPeriod = 0f;
            extend.XSinRadius = 0f;
            // X speed back to 5, matching idle.
            extend.XSpeed = 5f;
            extend.XSpeedMax = 0f;
            // Y follows as in down, with YSpeed left at 0.
            extend.YFollowRad = true;
            extend.YReverseAtEdge = false;
            extend.YReverseAtScreenEdge = false;
            extend.YReverseOnCollision = false;
            extend.YReverseOnDamage = false;
            extend.YReverseOnHitRad = false;
            extend.YSinPeriod = 0f;
            extend.YSinRadius = 0f;
            extend.YSpeed = 0f;
            extend.YSpeedMax = 0f;
            extend.AlwaysFaceRight = false;
            extend.IsLightSource = false;

            // Key "modeextendcount"; the needle ends up with seven counters, four shared and three
            // per mode.
            e.Counters.Add("modeextendcount", 0);
            e.Modes.Add(extend);

            // Returned with Modes holding idle, down and extend in that order.
            return e;
        }

        /// <summary>
        /// Builds the Luftballoon enemy: one idle mode without gravity or world collisions, pop
        /// sounds and a small scrap drop.
        /// </summary>
        public static Enemy Getluftballoon(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\LuftballoonAnimations.xml");
            e.animationHelper = new AnimationHelper("animations\\LuftballoonAnimations.xml", string.Empty);
            // The only enemy here with override sizes set, 60 wide by 80 high, and the only one
            // with a nonzero offset, 72 on Y.
            e.OverrideWidth = 60;
            e.OverrideHeight = 80;
            e.OffsetX = 0;
            e.OffsetY = 72;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // SmallScrap, where the other two enemies use ScrapType.None.
            e.scrapType = Scrap.ScrapType.SmallScrap;
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            // The only nonempty Name in this file.
            e.Name = "Luftballoon";
            // Gravity is off both on the Enemy and on its idle mode; the other two enemies set
            // both to true.
            e.HasGravity = false;
            // Mass 16, the heaviest of the three.
            e.Mass = 16f;
            e.DamageEffect = "None";
            // The same "balloon pop" name serves as both damage and death sound.
            e.DamageSound = "balloon pop";
            e.DeathSound = "balloon pop";
            // "none" here, where the virus and the needle use an empty string.
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();

            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = false;
            idle.ID = "idle";
            // Of the five modes in this file, this is the only one with IgnoreWorldCollisions set
            // to true.
            idle.IgnoreWorldCollisions = true;
            idle.JumpForce = 0f;
            idle.JumpInterval = 0;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "none";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            idle.OnConditionOperator = "greater than";
            // OnConditionValue is 1 here and 0 in every other mode, while OnCondition stays
            // "none".
            idle.OnConditionValue = 1;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            // The balloon sets all eight direction flags of the OnX and OnY pixel checks to true,
            // while their mode fields stay "none" and their values 0; the other modes leave these
            // flags false.
            idle.OnXPixelsAwayRadBack = true;
            idle.OnXPixelsAwayRadFront = true;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = true;
            idle.OnXPixelsFromRadFront = true;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = true;
            idle.OnYPixelsAwayRadBelow = true;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = true;
            idle.OnYPixelsFromRadBelow = true;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            // SpawnAfterXMillisecondsValue is 1000 with SpawnAfterXMilliseconds still "none";
            // every other mode has 0 here.
            idle.SpawnAfterXMillisecondsValue = 1000;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            idle.Vulnerability = EnemyVulnerability.vulnerable;
            // Both follow flags are on, as in the needle's down and extend modes.
            idle.XFollowRad = true;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0f;
            idle.XSinRadius = 0f;
            // Speed 1 on each axis, the smallest nonzero speeds in this file.
            idle.XSpeed = 1f;
            idle.XSpeedMax = 0f;
            idle.YFollowRad = true;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0f;
            idle.YSinRadius = 0f;
            idle.YSpeed = 1f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;

            // Key "modeidlecount"; with the four shared counters the balloon has five.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);

            // Returned with a single mode, like the virus.
            return e;
        }

    }
}
