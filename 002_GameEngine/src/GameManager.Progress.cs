/*
 * Keeps the game's progress, unlock flags, counters and level state as public static fields of the
 * partial GameManager class, so every part of the program reads and writes one shared copy without
 * holding an instance. Booleans start false and counters start at zero unless an initializer says
 * otherwise, as with lives, hit points and four of the powerup levels. The string lists are
 * created once, when the class is first used, and start empty. The file ends with the collision
 * group numbers that physics fixtures are tagged with and that collision handlers compare against.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's progress and level state (the methods are in GameManager.Progress.Save.cs and
    /// GameManager.Levels.cs).
    /// </summary>
    public partial class GameManager
    {
        /// <summary>
        /// Static, so the count carries over from one level to the next until some code sets it
        /// back to zero.
        /// </summary>
        public static int BatteriesCollectedThisLevel;
        public static bool BerlinWallActive;
        public static bool BerlinWallStarted;
        public static bool BossClockStarted;
        public static bool BossDefeated;
        public static bool BossRushComplete;
        public static int BossRushTime;
        public static bool CompletedAgilityUpgrade;
        public static bool CompletedArcShotUpgrade;
        /// <summary>
        /// A List rather than a set: adding the same name twice stores it twice, and Contains scans
        /// every entry.
        /// </summary>
        public static List<string> DefeatedBosses = new List<string>();
        public static bool DiedInBossRush;
        public static int DrainDeathCount;
        /// <summary>
        /// Created once and static, so every reader for the whole run sees the same list instance.
        /// </summary>
        public static List<string> EarnedAchievements = new List<string>();
        public static List<string> EnergyUnitIDs = new List<string>();
        public static bool EnteredBossRushCheatCode;
        public static bool ExplainedBatteries;
        public static bool ExplainedBits;
        public static bool ExplainedDrY;
        public static bool ExplainedHowToSlide;
        public static bool ExplainedLowEnergy;
        public static bool ExplainedPowerups;
        public static bool ExplainedProtectiveCase;
        /// <summary>
        /// Starts at 5, one of the few counters here with a non-zero default.
        /// </summary>
        public static int HitPointsPerLevel = 5;
        public static bool InBossRush;
        public static bool InSwitchSequence;
        public static bool InTimeAttack;
        /// <summary>
        /// Another string List, so duplicates are kept and each lookup scans the whole list.
        /// </summary>
        public static List<string> KilledEnemies = new List<string>();
        public static bool KilledNavCoreInBossRush;
        public static int LevelExtraLives;
        public static int LevelScrap;
        /// <summary>
        /// LightFadeInTime and LightFadeOutTime are plain ints starting at 0; their declarations
        /// fix no unit.
        /// </summary>
        public static int LightFadeInTime;
        public static int LightFadeOutTime;
        public static bool LightsFadingIn;
        public static bool LightsOut;
        public static bool PlayedGorbaOpen;
        public static bool PlayedUSAComplete;
        public static bool PlayerArcShotEnabled;
        public static int PlayerBombKillCount;
        public static int PlayerBulletKillCount;
        public static int PlayerCollectedEnergyUnitCount;
        public static bool PlayerCompletedDRYCode;
        public static bool PlayerDashAirEnabled;
        public static bool PlayerDashBackEnabled;
        public static bool PlayerDefeatedMadDonna;
        public static bool PlayerDiedFromNYCTrain;
        public static bool PlayerFinishedAfghan;
        public static bool PlayerFinishedBerlin;
        public static bool PlayerFinishedCapetown;
        public static bool PlayerFinishedChallenger;
        public static bool PlayerFinishedChernobyl;
        public static bool PlayerFinishedChina;
        public static bool PlayerFinishedFalklands;
        public static bool PlayerFinishedFalklandsDead;
        public static bool PlayerFinishedFlorida;
        public static bool PlayerFinishedFloridaClosed;
        public static bool PlayerFinishedGorba;
        public static bool PlayerFinishedGrenada;
        public static bool PlayerFinishedIndia;
        public static bool PlayerFinishedMir;
        public static bool PlayerFinishedMoscow;
        public static bool PlayerFinishedNYC;
        public static bool PlayerFinishedNicaragua;
        public static bool PlayerFinishedNicaraguaClosed;
        public static bool PlayerFinishedPWS;
        public static bool PlayerFinishedSiberia;
        public static bool PlayerFinishedStHelens;
        public static bool PlayerFinishedTehran;
        public static bool PlayerFinishedTripoli;
        public static bool PlayerFinishedValdez;
        public static bool PlayerFinishedVolcano;
        public static bool PlayerFinishedWarsaw;
        public static bool PlayerFinishedWashingtonDC;
        public static bool PlayerGot3Up;
        public static bool PlayerHas7OilMonstersOnscreen;
        public static bool PlayerHasBacklight;
        public static bool PlayerHitWithAHammer;
        public static bool PlayerIsBitRider;
        public static bool PlayerIsNotAWarCriminal;
        public static bool PlayerIsWaterproof;
        public static bool PlayerJetPackEnabled;
        public static bool PlayerJumpedOffNYCTrain;
        public static bool PlayerKilledCivilian;
        public static bool PlayerKilledCivilianKid;
        public static bool PlayerKilledEnemyWithRicochetBullet;
        public static bool PlayerKilledHerrMetalInTripoli;
        public static bool PlayerListenedToEntireWorldMapSong;
        /// <summary>
        /// Starts at 3 rather than zero.
        /// </summary>
        public static int PlayerLives = 3;
        public static int PlayerLuftballoonPopCount;
        public static bool PlayerReachedWarsawCheckpoint;
        public static int PlayerSavedPWSAnimalCount;
        public static bool PlayerTouchedHerrMetalRunaway;
        public static bool PlayerTouchedWarsawBeam;
        public static bool PlayerTouchedWhiteSnake;
        public static bool PlayerWatchedCredits;
        public static bool PlayerWatchedFox;
        public static bool PlayingUSAComplete;
        /// <summary>
        /// All eight allocated levels start at 0, while the matching PowerupLevel_ fields below do
        /// not all start there.
        /// </summary>
        public static int PowerupAllocatedLevel_ArcDamageBoost;
        public static int PowerupAllocatedLevel_Backlight;
        public static int PowerupAllocatedLevel_DamageBoost;
        public static int PowerupAllocatedLevel_DashBattery;
        public static int PowerupAllocatedLevel_EnergyRegen;
        public static int PowerupAllocatedLevel_PowerArmor;
        public static int PowerupAllocatedLevel_ProtectiveCase;
        public static int PowerupAllocatedLevel_RaygunBattery;
        /// <summary>
        /// ArcDamageBoost, Backlight, ProtectiveCase and RaygunBattery start at level 0;
        /// DamageBoost, DashBattery, EnergyRegen and PowerArmor start at level 1.
        /// </summary>
        public static int PowerupLevel_ArcDamageBoost;
        public static int PowerupLevel_Backlight;
        public static int PowerupLevel_DamageBoost = 1;
        public static int PowerupLevel_DashBattery = 1;
        public static int PowerupLevel_EnergyRegen = 1;
        public static int PowerupLevel_PowerArmor = 1;
        public static int PowerupLevel_ProtectiveCase;
        public static int PowerupLevel_RaygunBattery;
        public static bool ShowBackground2Layer;
        public static int SleepTime;
        public static bool TimeAttackComplete;
        public static int TotalEnergyUnits;
        public static int TotalScrap;
        public static bool UnderWater;
        /// <summary>
        /// Starts empty, like the other string lists in this class.
        /// </summary>
        public static List<string> UnlockedPalettes = new List<string>();
        /// <summary>
        /// Has no initializer, so it is (0, 0) until assigned. Vector2 is a struct, so reading the
        /// field gives a copy, and a change must assign the field itself or its X and Y directly.
        /// </summary>
        public static Vector2 checkPoint;

        /// <summary>
        /// True from SaveGameState until the storage reports the save complete (the world map's
        /// "saving" indicator).
        /// </summary>
        public static bool SavingGameState;

        /// <summary>
        /// The uncollected batteries of the current map, by id, at their world position.
        /// </summary>
        public static Dictionary<string, Vector2> LevelBatteries = new Dictionary<string, Vector2>();

        // Collision groups of the Farseer fixtures (Player.body_OnCollision): level geometry keeps
        // the default group 0 (landing on it sets Player.OnGround, so COL_GROUND is not 0), the
        // player is 10, an enemy acting as a tile 5, switch blocks 66, arc shots 88, bits 777,
        // ladder tops 1111 and checkpoints 9999.
        public static short COL_GROUND = 1;
        public static short COL_RAD = 10;
        public static short COL_BLOCK = 5;
        public static short COL_PLATS = 66;
        /// <summary>
        /// Same value as COL_PLATS, 66, so a check against either group also matches fixtures
        /// tagged with the other.
        /// </summary>
        public static short COL_BOOM = 66;
        public static short COL_ARCS = 88;
        public static short COL_BOIT = 777;
        public static short COL_HOLE = 1111;
        /// <summary>
        /// These are static fields, not constants, so assigning one at run time changes the group
        /// number for every later fixture and comparison.
        /// </summary>
        public static short COL_ARCBLOCK = 9999;
    }
}
