using System;
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using GameEngine.Enemies;
using GameEngine.Physics;
using GameEngine.Powerups;
using GameEngine.Sounds;
using GameEngine.SpecialEffects;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's level loading, level modes and the tile sequences of the switches.
    /// </summary>
    public partial class GameManager
    {
        /// <summary>
        /// The song of each map, as the jukebox names them (JukeboxHandler).
        /// </summary>
        static readonly Dictionary<string, string> LevelSongs = new Dictionary<string, string>
        {
            { "WASHINGTONDC", "tru_fun_song_1" }, { "FLORIDA", "rr_shop" }, { "FLORIDACLOSED", "rr_shop" },
            { "STHELENS", "DJ song" }, { "NYCBK", "nyc" }, { "NYCTRAIN", "nyc" }, { "NYC", "nyc" },
            { "VOLCANO", "rr_volcano" }, { "PWS", "pws" }, { "VALDEZ", "rr_valdez" }, { "BERLIN", "tru_fun_3" },
            { "NICARAGUA", "rr_nicaragua" }, { "NICARAGUACLOSED", "rr_nicaragua" }, { "GRENADA", "grenada" },
            { "FALKLANDS", "tru_fun_3" }, { "FALKLANDSDEAD", "tru_fun_3" }, { "CAPETOWN", "capetown" },
            { "TRIPOLI", "rr_tripoli" }, { "WARSAW", "warsaw" }, { "GORBAOPEN", "gorba" }, { "GORBACLOSED", "gorba" },
            { "CHERNOBYL", "DJ song" }, { "CHERNOBYLFALL", "DJ song" }, { "IRAN", "tru_fun_2" }, { "INDIA", "rr_india" },
            { "CHINA", "china" }, { "SIBERIA", "Siberia" }, { "MIR", "rr_challenger" }, { "MOSCOW", "MoscowSong" },
            { "CHALLENGER", "theme_m16loop" },
        };

        public static void LoadAfghan() { LoadLevel(MapHandler.MapName); }
        public static void LoadBerlin() { LoadLevel(MapHandler.MapName); }
        public static void LoadCapetown() { LoadLevel(MapHandler.MapName); }
        public static void LoadChallenger() { LoadLevel(MapHandler.MapName); }
        public static void LoadChernobyl() { LoadLevel(MapHandler.MapName); }
        public static void LoadChina() { LoadLevel(MapHandler.MapName); }
        public static void LoadFalklands() { LoadLevel(MapHandler.MapName); }
        public static void LoadFalklandsDead() { LoadLevel(MapHandler.MapName); }
        public static void LoadFlorida() { LoadLevel(MapHandler.MapName); }
        public static void LoadFloridaClosed() { LoadLevel(MapHandler.MapName); }
        public static void LoadGorbaClosed() { LoadLevel(MapHandler.MapName); }
        public static void LoadGorbaOpen() { LoadLevel(MapHandler.MapName); }
        public static void LoadGrenada() { LoadLevel(MapHandler.MapName); }
        public static void LoadIndia() { LoadLevel(MapHandler.MapName); }
        public static void LoadIran() { LoadLevel(MapHandler.MapName); }
        public static void LoadJapan() { LoadLevel(MapHandler.MapName); }
        public static void LoadMir() { LoadLevel(MapHandler.MapName); }
        public static void LoadMoscow() { LoadLevel(MapHandler.MapName); }
        public static void LoadNYCBK() { LoadLevel(MapHandler.MapName); }
        public static void LoadNicaragua() { LoadLevel(MapHandler.MapName); }
        public static void LoadNicaraguaClosed() { LoadLevel(MapHandler.MapName); }
        public static void LoadPWS() { LoadLevel(MapHandler.MapName); }
        public static void LoadSiberia() { LoadLevel(MapHandler.MapName); }
        public static void LoadStHelens() { LoadLevel(MapHandler.MapName); }
        public static void LoadTripoli() { LoadLevel(MapHandler.MapName); }
        public static void LoadValdez() { LoadLevel(MapHandler.MapName); }
        public static void LoadVolcano() { LoadLevel(MapHandler.MapName); }
        public static void LoadWarsaw() { LoadLevel(MapHandler.MapName); }
        public static void LoadWashingtonDC() { LoadLevel(MapHandler.MapName); }

        /// <summary>
        /// Boss rush: all bosses in one map against the clock (BossRushTime, ms).
        /// </summary>
        public static void LoadBossRush()
        {
            InBossRush = true;
            BossRushTime = 0;
            BossClockStarted = false;
            BossRushComplete = false;
            DiedInBossRush = false;
            KilledNavCoreInBossRush = false;
            DefeatedBosses.Clear();
            Dialogue.DialogueHandler.Reset();
            ShowingWorldMap = false;
            LoadLevel(MapHandler.MapName);
        }

        /// <summary>
        /// Advances the boss-rush clock (from the first boss on) and the time-attack clock until
        /// their run is complete. Called once a frame by the game's update.
        /// </summary>
        public static void UpdateLevelTimers(GameTime gameTime)
        {
            if ((InBossRush && BossClockStarted && !BossRushComplete) || (InTimeAttack && !TimeAttackComplete))
                BossRushTime += (int)gameTime.ElapsedGameTime.TotalMilliseconds;
        }

        /// <summary>
        /// Loads the map named mapName from maps/ with its tileset, parallax image, switch specs,
        /// collision bodies, enemies, the player at its spawn tile (after a death: at the last
        /// checkpoint) and the map's song.
        /// </summary>
        static void LoadLevel(string mapName, bool atCheckPoint = false)
        {
            MapLoaded = false;
            string map = mapName.ToLower();

            // Per-level state starts over.
            BossDefeated = false;
            LightsOut = false;
            LightsFadingIn = false;
            UnderWater = false;
            InSwitchSequence = false;
            BerlinWallActive = false;
            BerlinWallStarted = false;
            ShowBackground2Layer = false;
            if (!atCheckPoint)
                BatteriesCollectedThisLevel = 0;
            LevelScrap = 0;
            LevelExtraLives = 0;
            DrainDeathCount = 0;
            TimeAttackComplete = false;
            if (!InBossRush)
                DefeatedBosses.Clear();
            MapHandler.Reset();
            EnemyHandler.OnScreenEnemies.Clear();
            EnemyHandler.OnScreenEnemiesToAdd.Clear();
            EnemyHandler.EnemiesKilled.Clear();
            EnemyHandler.TriggeredCheckpoints.Clear();
            EnemyHandler.SpawnedEnemyIDs.Clear();
            EnemyHandler.ClearAllScrap();
            PowerUpHandler.OnScreenPowerups.Clear();
            PowerUpHandler.NewOnScreenPowerups.Clear();
            Switches.SwitchHandler.OnScreenSwitches.Clear();
            SpecialEffectHandler.OnScreenSpecialEffects.Clear();
            WorldHandler.SwitchObjects.Clear();
            if (RenderedLayers != null)
                RenderedLayers.Clear();

            Dictionary<string, Tile> tileSet = null;
            Dictionary<string, List<Tile>> tileFolders = null;
            Dictionary<string, int[,]> flipMap;
            MapHandler.CurrentMap = Utilities.LoadMap(map, TileWidth, TileHeight, 1280, 720, ref tileSet, ref tileFolders, Graphics, contentManager, out flipMap);
            MapHandler.CurrentFlipMap = flipMap;
            MapHandler.TileSet = tileSet;
            MapHandler.MapTiles = tileSet;
            MapHandler.CurrentParallaxImage = Utilities.LoadParallaxImage(Graphics, map);
            MapHandler.AllSwitchSpecs = Utilities.GetAllSwitchSpecs();
            MapHandler.AllBuildSwitchSpecs = Utilities.GetAllBuildSwitchSpecs();
            MapHandler.DestroyedTiles = new Dictionary<string, List<Vector2>>();

            // A fresh world holds the level's bodies, the player included.
            world = new World(new Vector2(0, 20));
            WorldHandler.BuildLayer(ref world, MapHandler.CurrentMap["Collision"], MapHandler.CurrentMap["Entity"], true, MapHandler.AllSwitchSpecs, MapHandler.AllBuildSwitchSpecs);

            Vector2 spawn = atCheckPoint ? checkPoint : FindSpawn(MapHandler.CurrentMap["Entity"]);
            checkPoint = spawn;
            player = new Player(world, spawn, 1f, contentManager);
            player.Lives = PlayerLives;
            // The camera flips between screens 1200 x 720 apart (Camera.Update): it starts on the spawn's screen.
            Vector2 cameraStart = new Vector2((int)(spawn.X / 1200) * 1200, (int)(spawn.Y / 720) * 720);
            camera = new Camera(cameraStart);
            OldCameraPosition = cameraStart;
            SpawnOnScreenEnemies(cameraStart);

            string song;
            if (LevelSongs.TryGetValue(mapName.ToUpper(), out song))
            {
                MapHandler.ThemeSongName = song;
                Cutscenes.CutsceneManager.MainSongName = song;
                PlaySong(song);
            }

            MapLoaded = true;
        }

        /// <summary>
        /// The player starts on the entity layer's "player:1" tile (centre of the cell); a map
        /// without one starts at its top-left tile.
        /// </summary>
        static Vector2 FindSpawn(TileMap entity)
        {
            for (int i = 0; i < entity.ColumnCount; i++)
                for (int j = 0; j < entity.RowCount; j++)
                    if (!string.IsNullOrEmpty(entity.Map[i, j]) && entity.Map[i, j].ToLower() == "player:1")
                        return new Vector2(i * 80 + 40, j * 80 + 40);
            return new Vector2(40, 40);
        }

        /// <summary>
        /// Enemies on the first screen are placed at once; the camera spawns the rest as it moves.
        /// </summary>
        static void SpawnOnScreenEnemies(Vector2 cameraPosition)
        {
            TileMap entity = MapHandler.CurrentMap["Entity"];
            int firstCol = (int)(cameraPosition.X / 80), firstRow = (int)(cameraPosition.Y / 80);
            for (int i = firstCol; i < Math.Min(entity.ColumnCount, firstCol + 17); i++)
            {
                for (int j = firstRow; j < Math.Min(entity.RowCount, firstRow + 10); j++)
                {
                    string tile = entity.Map[i, j];
                    if (string.IsNullOrEmpty(tile) || !tile.ToLower().StartsWith("enemies"))
                        continue;
                    // "enemies:<x>[:<id>]": the roster is keyed by "enemies:<x>".
                    string[] parts = tile.Split(':');
                    string key = parts[0] + ":" + parts[1];
                    if (!EnemyHandler.Roster.ContainsKey(key))
                        continue;
                    Enemy enemy = EnemyHandler.Roster[key].Clone();
                    enemy.ID = parts.Length > 2 ? new Guid(parts[2]) : Guid.NewGuid();
                    if (EnemyHandler.OnScreenEnemies.ContainsKey(enemy.ID))
                        continue;
                    if (enemy.Initialize(world, new Vector2(i * 80, j * 80), LastGameTime ?? new GameTime(), true))
                    {
                        EnemyHandler.OnScreenEnemies.Add(enemy.ID, enemy);
                        EnemyHandler.SpawnedEnemyIDs.Add(enemy.ID.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Indexes the level's battery (energy unit) tiles for the battery detector and tracker.
        /// </summary>
        public static void FindLevelBatteries(Dictionary<string, TileMap> tileMap)
        {
            LevelBatteries.Clear();
            TileMap entity = tileMap["Entity"];
            for (int i = 0; i < entity.ColumnCount; i++)
            {
                for (int j = 0; j < entity.RowCount; j++)
                {
                    string tile = entity.Map[i, j];
                    if (string.IsNullOrEmpty(tile) || !tile.ToLower().StartsWith("powerups:"))
                        continue;
                    // An energy unit tile carries its id ("powerups:<x>:<id>"), the id that
                    // EnergyUnitIDs records once it is collected.
                    string[] parts = tile.Split(':');
                    if (parts.Length > 2 && !EnergyUnitIDs.Contains(parts[2]))
                        LevelBatteries[parts[2]] = new Vector2(i * 80 + 40, j * 80 + 40);
                }
            }
        }

        #region Tile sequences

        /// <summary>
        /// Removes the cells (column, row) from the layer with an explosion on each; on the
        /// collision layer the switch blocks there lose their bodies too.
        /// </summary>
        public static void DeleteAndExplodeTiles(string layer, List<Vector2> cells)
        {
            foreach (Vector2 cell in cells)
            {
                MapHandler.CurrentMap[layer].Map[(int)cell.X, (int)cell.Y] = null;
                Explode(cell);
                if (layer == "Collision")
                    DisableBlockAt(cell);
            }
            SoundHandler.SoundEffects["bigDeath"].Play(SoundVolume, 0, 0);
            if (RenderedLayers != null)
                RenderedLayers.Clear();
        }

        /// <summary>
        /// Destroys the switch's cells at once, without the sequence timing.
        /// </summary>
        public static void ForceDestroyTiles(string switchId, List<Vector2> cells)
        {
            foreach (Vector2 cell in cells)
                DestroyCell(switchId, cell);
        }

        /// <summary>
        /// Destroys the switch's cells one after another, 100 ms apart.
        /// </summary>
        public static void StartDestroyTilesSequence(string switchId, List<Vector2> cells)
        {
            TileSequence(cells, cell => DestroyCell(switchId, cell));
        }

        /// <summary>
        /// Builds the switch's hidden cells one after another, 100 ms apart.
        /// </summary>
        public static void StartBuildTilesSequence(string switchId, List<Vector2> cells)
        {
            TileSequence(cells, cell => BuildCell(switchId, cell, true));
        }

        public static void StartTouchBuildTilesSequence(string switchId, List<Vector2> cells)
        {
            TileSequence(cells, cell => BuildCell(switchId, cell, true));
        }

        /// <summary>
        /// Builds the cells at once, with no smoke or sound.
        /// </summary>
        public static void BuildTilesNoEffects(string switchId, List<Vector2> cells)
        {
            foreach (Vector2 cell in cells)
                BuildCell(switchId, cell, false);
        }

        static void TileSequence(List<Vector2> cells, Action<Vector2> step)
        {
            InSwitchSequence = true;
            List<Vector2> copy = new List<Vector2>(cells);
            for (int i = 0; i < copy.Count; i++)
            {
                Vector2 cell = copy[i];
                bool last = i == copy.Count - 1;
                Scheduler.Tasks.Add(new Task(i * 100, delegate
                {
                    step(cell);
                    if (last)
                        InSwitchSequence = false;
                }));
            }
        }

        /// <summary>
        /// A destroyed cell is recorded under its switch (drawing skips it), leaves the collision
        /// layer and its block body is switched off.
        /// </summary>
        static void DestroyCell(string switchId, Vector2 cell)
        {
            if (!MapHandler.DestroyedTiles.ContainsKey(switchId))
                MapHandler.DestroyedTiles.Add(switchId, new List<Vector2>());
            if (!MapHandler.DestroyedTiles[switchId].Contains(cell))
                MapHandler.DestroyedTiles[switchId].Add(cell);
            MapHandler.CurrentMap["Collision"].Map[(int)cell.X, (int)cell.Y] = null;
            DisableBlockAt(cell);
            Explode(cell);
            SoundHandler.SoundEffects["bigDeath"].Play(SoundVolume, 0, 0);
            if (RenderedLayers != null)
                RenderedLayers.Clear();
        }

        /// <summary>
        /// A built cell leaves the hidden build-switch cells (so it is drawn) and its block body
        /// becomes solid.
        /// </summary>
        static void BuildCell(string switchId, Vector2 cell, bool effects)
        {
            if (MapHandler.AllBuildSwitchSpecs.ContainsKey(switchId))
            {
                MapHandler.AllBuildSwitchSpecs[switchId].Remove(cell);
                if (MapHandler.AllBuildSwitchSpecs[switchId].Count == 0)
                    MapHandler.AllBuildSwitchSpecs.Remove(switchId);
            }
            if (WorldHandler.SwitchObjects.ContainsKey(switchId))
            {
                foreach (DrawablePhysicsObject block in WorldHandler.SwitchObjects[switchId])
                    if (IsCellOf(block, cell))
                        block.Body.Enabled = true;
            }
            if (effects)
            {
                SmokeDark smoke = new SmokeDark();
                smoke.Initialize(Guid.NewGuid().ToString(), (int)cell.X * 80 + 40, (int)cell.Y * 80 + 40, 1);
                SpecialEffectHandler.OnScreenSpecialEffects.Add(smoke.ID, smoke);
            }
            if (RenderedLayers != null)
                RenderedLayers.Clear();
        }

        static void DisableBlockAt(Vector2 cell)
        {
            foreach (KeyValuePair<string, List<DrawablePhysicsObject>> blocks in WorldHandler.SwitchObjects)
                foreach (DrawablePhysicsObject block in blocks.Value)
                    if (IsCellOf(block, cell))
                        block.Body.Enabled = false;
        }

        static bool IsCellOf(DrawablePhysicsObject block, Vector2 cell)
        {
            // Blocks are centred in their 80 px cell (WorldHandler.BuildLayer).
            return (int)(block.Position.X / 80) == (int)cell.X && (int)(block.Position.Y / 80) == (int)cell.Y;
        }

        static void Explode(Vector2 cell)
        {
            SmallExplosion explosion = new SmallExplosion();
            explosion.Initialize(Guid.NewGuid().ToString(), (int)cell.X * 80 + 40, (int)cell.Y * 80 + 40, 1);
            SpecialEffectHandler.OnScreenSpecialEffects.Add(explosion.ID, explosion);
        }

        #endregion
    }
}
