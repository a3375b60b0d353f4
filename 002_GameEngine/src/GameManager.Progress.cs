using System;
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's levels, progress and saving.
    /// </summary>
    public partial class GameManager
    {
        public static int BatteriesCollectedThisLevel;
        public static bool BerlinWallActive;
        public static bool BerlinWallStarted;
        public static bool BossClockStarted;
        public static bool BossDefeated;
        public static bool BossRushComplete;
        public static int BossRushTime;
        public static void BuildTilesNoEffects(string a0, List<Vector2> a1) { }
        public static short COL_ARCBLOCK;
        public static short COL_ARCS;
        public static short COL_BLOCK;
        public static short COL_BOIT;
        public static short COL_BOOM;
        public static short COL_GROUND;
        public static short COL_HOLE;
        public static short COL_PLATS;
        public static short COL_RAD;
        public static bool CompletedAgilityUpgrade;
        public static bool CompletedArcShotUpgrade;
        public static List<string> DefeatedBosses;
        public static void DeleteAndExplodeTiles(string a0, List<Vector2> a1) { }
        public static bool DiedInBossRush;
        public static int DrainDeathCount;
        public static List<string> EarnedAchievements;
        public static List<string> EnergyUnitIDs;
        public static bool EnteredBossRushCheatCode;
        public static bool ExplainedBatteries;
        public static bool ExplainedBits;
        public static bool ExplainedDrY;
        public static bool ExplainedHowToSlide;
        public static bool ExplainedLowEnergy;
        public static bool ExplainedPowerups;
        public static bool ExplainedProtectiveCase;
        public static void FindLevelBatteries(Dictionary<string, TileMap> tileMap) { }
        public static void FinishedAfghan() { }
        public static void FinishedBerlin() { }
        public static void FinishedCapetown() { }
        public static void FinishedChallenger() { }
        public static void FinishedChernobyl() { }
        public static void FinishedChernobylFall() { }
        public static void FinishedChina() { }
        public static void FinishedFalklands() { }
        public static void FinishedFalklandsDead() { }
        public static void FinishedFlorida() { }
        public static void FinishedFloridaClosed() { }
        public static void FinishedGorba() { }
        public static void FinishedGorbaClosed() { }
        public static void FinishedGrenada() { }
        public static void FinishedIndia() { }
        public static void FinishedJapan() { }
        public static void FinishedMir() { }
        public static void FinishedMoscow() { }
        public static void FinishedNYC() { }
        public static void FinishedNYCBK() { }
        public static void FinishedNYCTrain() { }
        public static void FinishedNicaragua() { }
        public static void FinishedNicaraguaClosed() { }
        public static void FinishedPWS() { }
        public static void FinishedSiberia() { }
        public static void FinishedStHelens() { }
        public static void FinishedTehran() { }
        public static void FinishedTripoli() { }
        public static void FinishedValdez() { }
        public static void FinishedVolcano() { }
        public static void FinishedWarsaw() { }
        public static void FinishedWashingtonDC() { }
        public static void ForceDestroyTiles(string a0, List<Vector2> a1) { }
        public static void GameLoadComplete(GameData a0) { }
        public static void GameSaveComplete() { }
        public static int HitPointsPerLevel;
        public static bool InBossRush;
        public static bool InSwitchSequence;
        public static bool InTimeAttack;
        public static List<string> KilledEnemies;
        public static bool KilledNavCoreInBossRush;
        public static int LevelExtraLives;
        public static int LevelScrap;
        public static int LightFadeInTime;
        public static int LightFadeOutTime;
        public static bool LightsFadingIn;
        public static bool LightsOut;
        public static void LoadAfghan() { }
        public static void LoadBerlin() { }
        public static void LoadBossRush() { }
        public static void LoadCapetown() { }
        public static void LoadChallenger() { }
        public static void LoadChernobyl() { }
        public static void LoadChina() { }
        public static void LoadFalklands() { }
        public static void LoadFalklandsDead() { }
        public static void LoadFlorida() { }
        public static void LoadFloridaClosed() { }
        public static void LoadGameState() { }
        public static void LoadGorbaClosed() { }
        public static void LoadGorbaOpen() { }
        public static void LoadGrenada() { }
        public static void LoadIndia() { }
        public static void LoadIran() { }
        public static void LoadJapan() { }
        public static void LoadMir() { }
        public static void LoadMoscow() { }
        public static void LoadNYCBK() { }
        public static void LoadNicaragua() { }
        public static void LoadNicaraguaClosed() { }
        public static void LoadPWS() { }
        public static void LoadSiberia() { }
        public static void LoadStHelens() { }
        public static void LoadTripoli() { }
        public static void LoadValdez() { }
        public static void LoadVolcano() { }
        public static void LoadWarsaw() { }
        public static void LoadWashingtonDC() { }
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
        public static int PlayerLives;
        public static int PlayerLuftballoonPopCount;
        public static bool PlayerReachedWarsawCheckpoint;
        public static int PlayerSavedPWSAnimalCount;
        public static bool PlayerTouchedHerrMetalRunaway;
        public static bool PlayerTouchedWarsawBeam;
        public static bool PlayerTouchedWhiteSnake;
        public static bool PlayerWatchedCredits;
        public static bool PlayerWatchedFox;
        public static bool PlayingUSAComplete;
        public static int PowerupAllocatedLevel_ArcDamageBoost;
        public static int PowerupAllocatedLevel_Backlight;
        public static int PowerupAllocatedLevel_DamageBoost;
        public static int PowerupAllocatedLevel_DashBattery;
        public static int PowerupAllocatedLevel_EnergyRegen;
        public static int PowerupAllocatedLevel_PowerArmor;
        public static int PowerupAllocatedLevel_ProtectiveCase;
        public static int PowerupAllocatedLevel_RaygunBattery;
        public static int PowerupLevel_ArcDamageBoost;
        public static int PowerupLevel_Backlight;
        public static int PowerupLevel_DamageBoost;
        public static int PowerupLevel_DashBattery;
        public static int PowerupLevel_EnergyRegen;
        public static int PowerupLevel_PowerArmor;
        public static int PowerupLevel_ProtectiveCase;
        public static int PowerupLevel_RaygunBattery;
        public static void ResetPowerupLevels() { }
        public static void SaveGameState() { }
        public static bool ShowBackground2Layer;
        public static int SleepTime;
        public static void StartBuildTilesSequence(string a0, List<Vector2> a1) { }
        public static void StartDestroyTilesSequence(string a0, List<Vector2> a1) { }
        public static void StartTouchBuildTilesSequence(string a0, List<Vector2> a1) { }
        public static bool TimeAttackComplete;
        public static int TotalEnergyUnits;
        public static int TotalScrap;
        public static bool UnderWater;
        public static List<string> UnlockedPalettes;
        public static Vector2 checkPoint;
    }
}
