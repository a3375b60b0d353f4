/*
 * Tracks which levels are finished, turns that into world-map progress and writes it all to the
 * save. A Finished* method sets its level's flag, and FinishLevel saves at once. On the next
 * scheduler tick it runs the map's unlock sequence, sometimes after a one-time cutscene. That
 * sequence completes the way point and walks WayPointLinks to unlock its neighbours, recursing
 * through Connectors. Levels split over several maps go through LoadNextPart instead. Way point
 * state is never saved: after a load, RestoreWorldMap rebuilds it by replaying CompleteWayPoint
 * for each flag that is set.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using GameEngine.Cutscenes;
using GameEngine.Sounds;
using GameEngine.WorldMap;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's level completion, world-map progress and saving.
    /// </summary>
    public partial class GameManager
    {
        #region Finishing levels

        /// <summary>
        /// The direct links of the world map's way points, as WorldMapHandler.Initialize sets them.
        /// </summary>
        static readonly Dictionary<string, string[]> WayPointLinks = new Dictionary<string, string[]>
        {
            { "WASHINGTON DC", new[] { "NYC", "WASHINGTON DC NODELEFT" } },
            { "WASHINGTON DC NODELEFT", new[] { "WASHINGTON DC", "CAPE CANAVERAL", "MT ST. HELENS", "LOW EARTH ORBIT" } },
            { "NYC", new[] { "WASHINGTON DC", "TRIPOLI NODEUP" } },
            { "MT ST. HELENS", new[] { "WASHINGTON DC NODELEFT", "VOLCANO CORE" } },
            { "VOLCANO CORE", new[] { "MT ST. HELENS", "PRINCE W. SOUND NODERIGHT" } },
            { "PRINCE W. SOUND NODERIGHT", new[] { "VOLCANO CORE", "PRINCE W. SOUND" } },
            { "PRINCE W. SOUND", new[] { "VALDEZ", "PRINCE W. SOUND NODERIGHT" } },
            { "VALDEZ", new[] { "PRINCE W. SOUND" } },
            { "TRIPOLI NODEUP", new[] { "NYC", "TRIPOLI", "BERLIN" } },
            { "CAPE CANAVERAL", new[] { "WASHINGTON DC NODELEFT", "MANAGUA" } },
            { "MANAGUA", new[] { "CAPE CANAVERAL", "GRENADA" } },
            { "GRENADA", new[] { "MANAGUA", "FALKLANDS" } },
            { "FALKLANDS", new[] { "ROBBEN ISLAND", "GRENADA" } },
            { "ROBBEN ISLAND", new[] { "FALKLANDS" } },
            { "TEHRAN", new[] { "Afghanistan", "GORBA'S HOUSE", "TRIPOLI" } },
            { "GORBA'S HOUSE", new[] { "TEHRAN" } },
            { "TRIPOLI", new[] { "TEHRAN", "TRIPOLI NODEUP" } },
            { "BERLIN", new[] { "TRIPOLI NODEUP", "BERLIN NODEUP" } },
            { "BERLIN NODEUP", new[] { "BERLIN", "GDANSK" } },
            { "GDANSK", new[] { "BERLIN NODEUP" } },
            { "LOW EARTH ORBIT", new[] { "WASHINGTON DC NODELEFT", "MIR" } },
            { "MIR", new[] { "LOW EARTH ORBIT", "SIBERIA" } },
            { "SIBERIA", new[] { "MIR", "PRIPYAT", "BEIJING" } },
            { "PRIPYAT", new[] { "PRIPYAT NODEUP", "SIBERIA" } },
            { "PRIPYAT NODEUP", new[] { "PRIPYAT", "MOSCOW" } },
            { "MOSCOW", new[] { "PRIPYAT NODEUP", "CHALLENGER" } },
            { "CHALLENGER", new[] { "MOSCOW" } },
            { "BEIJING", new[] { "YOKOI'S ISLAND", "TIENENMAN SQ NODEDOWN", "SIBERIA" } },
            { "TIENENMAN SQ NODEDOWN", new[] { "BEIJING", "BHOPAL" } },
            { "BHOPAL", new[] { "TIENENMAN SQ NODEDOWN", "BHOPAL NODELEFT" } },
            { "BHOPAL NODELEFT", new[] { "BHOPAL", "Afghanistan" } },
            { "Afghanistan", new[] { "BHOPAL NODELEFT", "TEHRAN" } },
            { "YOKOI'S ISLAND", new[] { "BEIJING" } },
        };

        /// <summary>
        /// The way points that are no level (they only beep): unlocking one opens what lies
        /// beyond it.
        /// </summary>
        static readonly List<string> Connectors = new List<string>
        {
            "WASHINGTON DC NODELEFT", "PRINCE W. SOUND NODERIGHT", "TRIPOLI NODEUP", "BERLIN NODEUP",
            "LOW EARTH ORBIT", "PRIPYAT NODEUP", "TIENENMAN SQ NODEDOWN", "BHOPAL NODELEFT",
        };

        /// <summary>
        /// Marks the level's way point complete and unlocks its neighbours, through connectors
        /// up to the next levels.
        /// </summary>
        static void CompleteWayPoint(string wayPoint)
        {
            // Completing the way point comes before the walk, and the walk's visited list is
            // seeded with the way point itself, so no link ever unlocks back to it.
            WorldMapHandler.SetWayPointComplete(wayPoint, true);
            UnlockNeighbours(wayPoint, new List<string> { wayPoint });
        }

        /// <summary>
        /// A depth-first walk. The one visited list is shared by every recursive call, so each way
        /// point is unlocked at most once per completion. It also stops cycles such as WASHINGTON
        /// DC NODELEFT and LOW EARTH ORBIT, which link to each other. For example, completing
        /// WASHINGTON DC unlocks NYC, NODELEFT, CAPE CANAVERAL, MT ST. HELENS, LOW EARTH ORBIT and
        /// then MIR.
        /// </summary>
        static void UnlockNeighbours(string wayPoint, List<string> visited)
        {
            // The name must match a WayPointLinks key exactly, case included (note the mixed-case
            // "Afghanistan"); any other name throws KeyNotFoundException.
            foreach (string next in WayPointLinks[wayPoint])
            {
                if (visited.Contains(next))
                    continue;
                visited.Add(next);
                // Passes the pair of way points, the one the link starts from and the one it
                // reaches.
                WorldMapHandler.UnlockWayPoint(wayPoint, next);
                // Only connectors carry the walk on. A level way point is unlocked but not passed
                // through. Completing NYC unlocks WASHINGTON DC and TRIPOLI NODEUP, and through
                // that connector TRIPOLI and BERLIN, and goes no further.
                if (Connectors.Contains(next))
                    UnlockNeighbours(next, visited);
            }
        }

        /// <summary>
        /// Saves, then goes back to the world map, where the way point completes and its
        /// neighbours unlock. The USA-complete and Gorba-open cutscenes come first, once, when
        /// their levels are all done.
        /// </summary>
        static void FinishLevel(string wayPoint)
        {
            // Leaving a level ends any boss rush. UpdateLevelTimers then stops the boss clock, and
            // the next LoadLevel clears DefeatedBosses again.
            InBossRush = false;
            // The caller has already set its PlayerFinished* flag, so this save holds the finished
            // level even though the way point completes later.
            SaveGameState();
            // Deferred one frame: the callers end their own cutscene (ShowingCutscene = false)
            // after this returns.
            Scheduler.Tasks.Add(new Task(0, delegate
            {
                // The completion is held in a delegate so it runs inside WorldMapHandler's unlock
                // sequence, and after the cutscene when one plays.
                WorldMapHandler.UnlockSequence sequence = delegate
                {
                    CompleteWayPoint(wayPoint);
                    SoundHandler.PlayUnlockSound();
                };
                string scene = null;
                // The branches are exclusive, so at most one cutscene plays per finish; if both
                // were due, Gorba open would wait for a later FinishLevel. Only
                // PlayerFinishedFloridaClosed counts towards the USA here, not
                // PlayerFinishedFlorida.
                if (!PlayedUSAComplete && PlayerFinishedFloridaClosed && PlayerFinishedNYC && PlayerFinishedValdez)
                {
                    // The Played* flag is set before the scene starts, and the save below stores
                    // it, so the scene never plays a second time, even after a reload.
                    PlayedUSAComplete = true;
                    PlayingUSAComplete = true;
                    scene = "USACOMPLETE";
                }
                else if (!PlayedGorbaOpen && PlayerFinishedChina && PlayerFinishedWarsaw && PlayerFinishedCapetown)
                {
                    PlayedGorbaOpen = true;
                    scene = "GORBAOPEN";
                }

                // No scene is due, so the unlock sequence shows at once.
                if (scene == null)
                {
                    WorldMapHandler.ShowUnlockSequence(sequence, 1000);
                    return;
                }
                // A second save is needed because the save in FinishLevel ran before the Played*
                // flag above was set.
                SaveGameState();
                CutsceneManager.Initialize(scene, contentManager);
                // The handler is set after Initialize. When the scene ends it unloads the
                // cutscene, clears ShowingCutscene and only then shows the unlock sequence.
                CutsceneManager.OnCutsceneDone = delegate
                {
                    CutsceneManager.Unload();
                    ShowingCutscene = false;
                    WorldMapHandler.ShowUnlockSequence(sequence, 1000);
                };
            }));
        }

        /// <summary>
        /// Goes straight on to the next part of a level.
        /// </summary>
        static void LoadNextPart(string scene, string mapName)
        {
            GameEngine.Enemies.EnemyHandler.OnScreenEnemies.Clear();
            // A null scene moves on to the next map with no cutscene. FinishedChernobyl passes
            // CHERNOBYLFALL as both the scene and the map.
            if (scene != null)
                CutsceneManager.Initialize(scene, contentManager);
            // The Load* methods all load MapHandler.MapName, so setting it here makes any later
            // reload through them load this part rather than the level's first map.
            MapHandler.MapName = mapName;
            MapHandler.TitleBar = TitleBar;
            // LoadLevel runs without atCheckPoint, so the player starts at this map's spawn tile
            // and BatteriesCollectedThisLevel goes back to 0.
            LoadLevel(mapName);
        }

        /// <summary>
        /// Every Finished* method sets its flag before calling FinishLevel, because FinishLevel
        /// saves at once and its cutscene checks read these flags. Each way point name must be a
        /// WayPointLinks key.
        /// </summary>
        public static void FinishedWashingtonDC() { PlayerFinishedWashingtonDC = true; FinishLevel("WASHINGTON DC"); }
        /// <summary>
        /// The NYC level spans three maps, NYCBK, then NYCTRAIN, then NYC. Only FinishedNYC sets a
        /// flag and saves.
        /// </summary>
        public static void FinishedNYCBK() { LoadNextPart(null, "NYCTRAIN"); }
        public static void FinishedNYCTrain() { LoadNextPart(null, "NYC"); }
        public static void FinishedNYC() { PlayerFinishedNYC = true; FinishLevel("NYC"); }
        public static void FinishedStHelens() { PlayerFinishedStHelens = true; FinishLevel("MT ST. HELENS"); }
        public static void FinishedVolcano() { PlayerFinishedVolcano = true; FinishLevel("VOLCANO CORE"); }
        public static void FinishedPWS() { PlayerFinishedPWS = true; FinishLevel("PRINCE W. SOUND"); }
        public static void FinishedValdez() { PlayerFinishedValdez = true; FinishLevel("VALDEZ"); }
        /// <summary>
        /// FLORIDA and FLORIDACLOSED both finish CAPE CANAVERAL, each with its own flag.
        /// RestoreWorldMap ORs the two flags, and the same holds for the Nicaragua and Falklands
        /// pairs.
        /// </summary>
        public static void FinishedFlorida() { PlayerFinishedFlorida = true; FinishLevel("CAPE CANAVERAL"); }
        public static void FinishedFloridaClosed() { PlayerFinishedFloridaClosed = true; FinishLevel("CAPE CANAVERAL"); }
        public static void FinishedNicaragua() { PlayerFinishedNicaragua = true; FinishLevel("MANAGUA"); }
        public static void FinishedNicaraguaClosed() { PlayerFinishedNicaraguaClosed = true; FinishLevel("MANAGUA"); }
        public static void FinishedGrenada() { PlayerFinishedGrenada = true; FinishLevel("GRENADA"); }
        public static void FinishedFalklands() { PlayerFinishedFalklands = true; FinishLevel("FALKLANDS"); }
        public static void FinishedFalklandsDead() { PlayerFinishedFalklandsDead = true; FinishLevel("FALKLANDS"); }
        /// <summary>
        /// A map name and its way point name can differ: CAPETOWN finishes ROBBEN ISLAND, and
        /// WARSAW finishes GDANSK.
        /// </summary>
        public static void FinishedCapetown() { PlayerFinishedCapetown = true; FinishLevel("ROBBEN ISLAND"); }
        public static void FinishedTripoli() { PlayerFinishedTripoli = true; FinishLevel("TRIPOLI"); }
        public static void FinishedTehran() { PlayerFinishedTehran = true; FinishLevel("TEHRAN"); }
        public static void FinishedGorba() { PlayerFinishedGorba = true; FinishLevel("GORBA'S HOUSE"); }
        /// <summary>
        /// Sets no flag of its own, so after a reload RestoreWorldMap completes GORBA'S HOUSE only
        /// if PlayerFinishedGorba is set.
        /// </summary>
        public static void FinishedGorbaClosed() { FinishLevel("GORBA'S HOUSE"); }
        public static void FinishedBerlin() { PlayerFinishedBerlin = true; FinishLevel("BERLIN"); }
        public static void FinishedWarsaw() { PlayerFinishedWarsaw = true; FinishLevel("GDANSK"); }
        public static void FinishedMir() { PlayerFinishedMir = true; FinishLevel("MIR"); }
        public static void FinishedSiberia() { PlayerFinishedSiberia = true; FinishLevel("SIBERIA"); }
        /// <summary>
        /// Brewster escapes: the level goes on in CHERNOBYLFALL.
        /// </summary>
        public static void FinishedChernobyl() { LoadNextPart("CHERNOBYLFALL", "CHERNOBYLFALL"); }
        /// <summary>
        /// The flag and the PRIPYAT way point come only with the second part, CHERNOBYLFALL.
        /// </summary>
        public static void FinishedChernobylFall() { PlayerFinishedChernobyl = true; FinishLevel("PRIPYAT"); }
        public static void FinishedMoscow() { PlayerFinishedMoscow = true; FinishLevel("MOSCOW"); }
        public static void FinishedChina() { PlayerFinishedChina = true; FinishLevel("BEIJING"); }
        public static void FinishedIndia() { PlayerFinishedIndia = true; FinishLevel("BHOPAL"); }
        public static void FinishedAfghan() { PlayerFinishedAfghan = true; FinishLevel("Afghanistan"); }
        /// <summary>
        /// Sets no flag, and RestoreWorldMap has no entry for YOKOI'S ISLAND.
        /// </summary>
        public static void FinishedJapan() { FinishLevel("YOKOI'S ISLAND"); }

        /// <summary>
        /// The last level: its end cutscene, then the ending, after which the game shows the
        /// credits (GameIsOver).
        /// </summary>
        public static void FinishedChallenger()
        {
            // Skips FinishLevel: the way point is completed directly, with no unlock walk and no
            // unlock sequence.
            PlayerFinishedChallenger = true;
            WorldMapHandler.SetWayPointComplete("CHALLENGER", true);
            SaveGameState();
            // Deferred one tick, like FinishLevel. When CHALLENGEREND ends, ENDING starts and
            // GameIsOver is set.
            Scheduler.Tasks.Add(new Task(0, delegate
            {
                CutsceneManager.Initialize("CHALLENGEREND", contentManager);
                CutsceneManager.OnCutsceneDone = delegate
                {
                    CutsceneManager.Initialize("ENDING", contentManager);
                    GameIsOver = true;
                };
            }));
        }

        /// <summary>
        /// Puts the world map's way points back as the progress flags say (after a load).
        /// </summary>
        public static void RestoreWorldMap()
        {
            // Each entry pairs a progress flag (Key) with its way point (Value). Levels with two
            // maps OR their two flags so either one completes the shared way point.
            KeyValuePair<bool, string>[] finished =
            {
                new KeyValuePair<bool, string>(PlayerFinishedWashingtonDC, "WASHINGTON DC"),
                new KeyValuePair<bool, string>(PlayerFinishedNYC, "NYC"),
                new KeyValuePair<bool, string>(PlayerFinishedStHelens, "MT ST. HELENS"),
                new KeyValuePair<bool, string>(PlayerFinishedVolcano, "VOLCANO CORE"),
                new KeyValuePair<bool, string>(PlayerFinishedPWS, "PRINCE W. SOUND"),
                new KeyValuePair<bool, string>(PlayerFinishedValdez, "VALDEZ"),
                new KeyValuePair<bool, string>(PlayerFinishedFlorida || PlayerFinishedFloridaClosed, "CAPE CANAVERAL"),
                new KeyValuePair<bool, string>(PlayerFinishedNicaragua || PlayerFinishedNicaraguaClosed, "MANAGUA"),
                new KeyValuePair<bool, string>(PlayerFinishedGrenada, "GRENADA"),
                new KeyValuePair<bool, string>(PlayerFinishedFalklands || PlayerFinishedFalklandsDead, "FALKLANDS"),
                new KeyValuePair<bool, string>(PlayerFinishedCapetown, "ROBBEN ISLAND"),
                new KeyValuePair<bool, string>(PlayerFinishedTripoli, "TRIPOLI"),
                new KeyValuePair<bool, string>(PlayerFinishedTehran, "TEHRAN"),
                new KeyValuePair<bool, string>(PlayerFinishedGorba, "GORBA'S HOUSE"),
                new KeyValuePair<bool, string>(PlayerFinishedBerlin, "BERLIN"),
                new KeyValuePair<bool, string>(PlayerFinishedWarsaw, "GDANSK"),
                new KeyValuePair<bool, string>(PlayerFinishedMir, "MIR"),
                new KeyValuePair<bool, string>(PlayerFinishedSiberia, "SIBERIA"),
                new KeyValuePair<bool, string>(PlayerFinishedChernobyl, "PRIPYAT"),
                new KeyValuePair<bool, string>(PlayerFinishedMoscow, "MOSCOW"),
                new KeyValuePair<bool, string>(PlayerFinishedChallenger, "CHALLENGER"),
                new KeyValuePair<bool, string>(PlayerFinishedChina, "BEIJING"),
                new KeyValuePair<bool, string>(PlayerFinishedIndia, "BHOPAL"),
                new KeyValuePair<bool, string>(PlayerFinishedAfghan, "Afghanistan"),
            };
            // Replaying CompleteWayPoint for each finished level also redoes its unlock walk, so
            // the unlocks are rebuilt from the flags alone.
            foreach (KeyValuePair<bool, string> level in finished)
                if (level.Key)
                    CompleteWayPoint(level.Value);
        }

        #endregion

        #region Saving

        /// <summary>
        /// Writes the progress kept in these statics to the save file.
        /// </summary>
        public static void SaveGameState()
        {
            ShowSavingGameState();
            // Copies every persisted static into a fresh GameData for GameDataStorage to write.
            GameData data = new GameData();
            data.EarnedAchievements = EarnedAchievements;
            data.KilledEnemies = KilledEnemies;
            data.UnlockedPalettes = UnlockedPalettes;
            data.EnergyUnitIDs = EnergyUnitIDs;
            data.PlayerLives = PlayerLives;
            // Some save fields are named differently from their statics: TotalScrap goes to
            // PlayerScrap, TotalEnergyUnits to PlayerEnergyUnits, and CompletedArcShotUpgrade to
            // CompletedArtshotUpgrade.
            data.PlayerScrap = TotalScrap;
            data.PlayerEnergyUnits = TotalEnergyUnits;
            data.DashAirEnabled = PlayerDashAirEnabled;
            data.DashBackEnabled = PlayerDashBackEnabled;
            data.ArcShotEnabled = PlayerArcShotEnabled;
            data.JetPackEnabled = PlayerJetPackEnabled;
            data.ExplainedDrY = ExplainedDrY;
            data.ExplainedBits = ExplainedBits;
            data.ExplainedPowerups = ExplainedPowerups;
            data.ExplainedHowToSlide = ExplainedHowToSlide;
            data.ExplainedBatteries = ExplainedBatteries;
            data.ExplainedLowEnergy = ExplainedLowEnergy;
            data.ExplainedProtectiveCase = ExplainedProtectiveCase;
            data.CompletedAgilityUpgrade = CompletedAgilityUpgrade;
            data.CompletedArtshotUpgrade = CompletedArcShotUpgrade;
            data.PlayerLuftballoonPopCount = PlayerLuftballoonPopCount;
            data.PlayerCollectedEnergyUnitCount = PlayerCollectedEnergyUnitCount;
            data.PlayerSavedPWSAnimalCount = PlayerSavedPWSAnimalCount;
            // Each PlayerFinished* flag that RestoreWorldMap reads is written here. A flag left
            // out would leave its way point incomplete after a reload.
            data.PlayerFinishedWashingtonDC = PlayerFinishedWashingtonDC;
            data.PlayerFinishedMoscow = PlayerFinishedMoscow;
            data.PlayerFinishedTripoli = PlayerFinishedTripoli;
            data.PlayerFinishedGrenada = PlayerFinishedGrenada;
            data.PlayerFinishedMir = PlayerFinishedMir;
            data.PlayerFinishedTehran = PlayerFinishedTehran;
            data.PlayerFinishedAfghan = PlayerFinishedAfghan;
            data.PlayerFinishedFalklands = PlayerFinishedFalklands;
            data.PlayerFinishedFalklandsDead = PlayerFinishedFalklandsDead;
            data.PlayerFinishedFlorida = PlayerFinishedFlorida;
            data.PlayerFinishedIndia = PlayerFinishedIndia;
            data.PlayerFinishedChernobyl = PlayerFinishedChernobyl;
            data.PlayerFinishedSiberia = PlayerFinishedSiberia;
            data.PlayerFinishedStHelens = PlayerFinishedStHelens;
            data.PlayerFinishedNicaragua = PlayerFinishedNicaragua;
            data.PlayerFinishedNYC = PlayerFinishedNYC;
            data.PlayerFinishedValdez = PlayerFinishedValdez;
            data.PlayerFinishedFloridaClosed = PlayerFinishedFloridaClosed;
            data.PlayerFinishedGorba = PlayerFinishedGorba;
            data.PlayerFinishedChina = PlayerFinishedChina;
            data.PlayerFinishedWarsaw = PlayerFinishedWarsaw;
            data.PlayerFinishedCapetown = PlayerFinishedCapetown;
            data.PlayerFinishedPWS = PlayerFinishedPWS;
            data.PlayerFinishedVolcano = PlayerFinishedVolcano;
            data.PlayerFinishedBerlin = PlayerFinishedBerlin;
            data.PlayerFinishedNicaraguaClosed = PlayerFinishedNicaraguaClosed;
            data.PlayerFinishedChallenger = PlayerFinishedChallenger;
            data.PlayerIsWaterproof = PlayerIsWaterproof;
            data.PlayerHasBacklight = PlayerHasBacklight;
            // Storing these keeps the one-time USA-complete and Gorba-open cutscenes from
            // replaying.
            data.PlayedUSAComplete = PlayedUSAComplete;
            data.PlayedGorbaOpen = PlayedGorbaOpen;
            data.PlayerKilledCivilian = PlayerKilledCivilian;
            data.PlayerKilledCivilianKid = PlayerKilledCivilianKid;
            data.PlayerIsNotAWarCriminal = PlayerIsNotAWarCriminal;
            data.PowerupsMenuEnabled = PowerupsMenuEnabled;
            // Both the bought levels and the allocated levels are stored. ResetPowerupLevels keeps
            // each allocated level at or below its bought level.
            data.PowerupLevel_DamageBoost = PowerupLevel_DamageBoost;
            data.PowerupLevel_ArcDamageBoost = PowerupLevel_ArcDamageBoost;
            data.PowerupLevel_PowerArmor = PowerupLevel_PowerArmor;
            data.PowerupLevel_EnergyRegen = PowerupLevel_EnergyRegen;
            data.PowerupLevel_DashBattery = PowerupLevel_DashBattery;
            data.PowerupLevel_RaygunBattery = PowerupLevel_RaygunBattery;
            data.PowerupLevel_Backlight = PowerupLevel_Backlight;
            data.PowerupLevel_ProtectiveCase = PowerupLevel_ProtectiveCase;
            data.PowerupAllocatedLevel_DamageBoost = PowerupAllocatedLevel_DamageBoost;
            data.PowerupAllocatedLevel_ArcDamageBoost = PowerupAllocatedLevel_ArcDamageBoost;
            data.PowerupAllocatedLevel_PowerArmor = PowerupAllocatedLevel_PowerArmor;
            data.PowerupAllocatedLevel_EnergyRegen = PowerupAllocatedLevel_EnergyRegen;
            data.PowerupAllocatedLevel_DashBattery = PowerupAllocatedLevel_DashBattery;
            data.PowerupAllocatedLevel_RaygunBattery = PowerupAllocatedLevel_RaygunBattery;
            data.PowerupAllocatedLevel_Backlight = PowerupAllocatedLevel_Backlight;
            data.PowerupAllocatedLevel_ProtectiveCase = PowerupAllocatedLevel_ProtectiveCase;

            // Set just before handing the data to storage; GameSaveComplete clears it again.
            SavingGameState = true;
            GameDataStorage.Save(playerIndex, data);
        }

        /// <summary>
        /// Reads the save file; GameDataStorage copies it into these statics and then calls
        /// GameLoadComplete.
        /// </summary>
        public static void LoadGameState()
        {
            GameDataStorage.Load(playerIndex);
        }

        /// <summary>
        /// After a load: what GameDataStorage does not copy, null lists, and the world map.
        /// </summary>
        public static void GameLoadComplete(GameData data)
        {
            // Null lists from the save become empty ones, so later reads such as
            // FindLevelBatteries' EnergyUnitIDs.Contains never meet null.
            EarnedAchievements = data.EarnedAchievements ?? new List<string>();
            if (EnergyUnitIDs == null)
                EnergyUnitIDs = new List<string>();
            // player is null until LoadLevel has built one. When a level is running, its player
            // takes the loaded counts. DisplayScrap is set equal to TotalScrap so the two start
            // out the same.
            if (player != null)
            {
                player.Lives = PlayerLives;
                player.TotalScrap = TotalScrap;
                player.DisplayScrap = TotalScrap;
                player.EnergyCellCount = TotalEnergyUnits;
            }
            // Runs last, after GameDataStorage has set the progress flags it reads.
            RestoreWorldMap();
        }

        public static void GameSaveComplete()
        {
            // Pairs with the SavingGameState = true set in SaveGameState.
            SavingGameState = false;
        }

        /// <summary>
        /// Takes the upgrade levels from the player (after a pickup or a purchase); an assigned
        /// level never exceeds the bought one.
        /// </summary>
        public static void ResetPowerupLevels()
        {
            // Needs a loaded player. It copies the player's bought levels into the statics that
            // SaveGameState writes.
            PowerupLevel_DamageBoost = player.PowerupLevel_DamageBoost;
            PowerupLevel_ArcDamageBoost = player.PowerupLevel_ArcDamageBoost;
            PowerupLevel_PowerArmor = player.PowerupLevel_PowerArmor;
            PowerupLevel_EnergyRegen = player.PowerupLevel_EnergyRegen;
            PowerupLevel_DashBattery = player.PowerupLevel_DashBattery;
            PowerupLevel_RaygunBattery = player.PowerupLevel_RaygunBattery;
            PowerupLevel_Backlight = player.PowerupLevel_Backlight;
            PowerupLevel_ProtectiveCase = player.PowerupLevel_ProtectiveCase;

            // An allocated level is cut down to the bought level and never raised. Allocated 3
            // with bought 2 becomes 2, while allocated 1 with bought 2 stays 1.
            PowerupAllocatedLevel_DamageBoost = Math.Min(PowerupAllocatedLevel_DamageBoost, PowerupLevel_DamageBoost);
            PowerupAllocatedLevel_ArcDamageBoost = Math.Min(PowerupAllocatedLevel_ArcDamageBoost, PowerupLevel_ArcDamageBoost);
            PowerupAllocatedLevel_PowerArmor = Math.Min(PowerupAllocatedLevel_PowerArmor, PowerupLevel_PowerArmor);
            PowerupAllocatedLevel_EnergyRegen = Math.Min(PowerupAllocatedLevel_EnergyRegen, PowerupLevel_EnergyRegen);
            PowerupAllocatedLevel_DashBattery = Math.Min(PowerupAllocatedLevel_DashBattery, PowerupLevel_DashBattery);
            PowerupAllocatedLevel_RaygunBattery = Math.Min(PowerupAllocatedLevel_RaygunBattery, PowerupLevel_RaygunBattery);
            PowerupAllocatedLevel_Backlight = Math.Min(PowerupAllocatedLevel_Backlight, PowerupLevel_Backlight);
            PowerupAllocatedLevel_ProtectiveCase = Math.Min(PowerupAllocatedLevel_ProtectiveCase, PowerupLevel_ProtectiveCase);
        }

        #endregion
    }
}
