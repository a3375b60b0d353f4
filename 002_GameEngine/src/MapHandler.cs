/*
 * Holds the current map's shared static state and scripts the destruction of fixed tile groups
 * when story events fire. Tile layers are looked up by name, such as "Collision", "Zones",
 * "Background" or "Background2", and each cell is addressed as column then row, with 80-pixel
 * tiles. The Berlin Wall methods knock out the first row of the wall at once and queue later rows
 * on the Scheduler, with delays that grow by 250. Every step reuses one captured coordinate list.
 * The destroyingBerlinWall flag stops a second run until Reset clears it. GetTileNameByPosition
 * turns a pixel position into a cell and reads the tile name stored there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies;
using Microsoft.Xna.Framework.Input;
using GameEngine.Cutscenes;

namespace GameEngine
{
    public static class MapHandler
    {
        /// <summary>
        /// Maps keyed by string to lists of tile coordinates; this class only declares and
        /// initialises these three collections and does not read or write them itself.
        /// </summary>
        public static Dictionary<string, List<Vector2>> AllSwitchSpecs = new Dictionary<string, List<Vector2>>();
        public static Dictionary<string, List<Vector2>> AllBuildSwitchSpecs = new Dictionary<string, List<Vector2>>();
        public static Dictionary<string, List<Vector2>> DestroyedTiles = new Dictionary<string, List<Vector2>>();
        /// <summary>
        /// Tile layers keyed by layer name. Each TileMap's Map grid is indexed [column, row] and
        /// holds tile names as strings, with null or empty for no tile. Reading a missing layer
        /// name through the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, TileMap> CurrentMap = new Dictionary<string, TileMap>();
        /// <summary>
        /// Integer grids keyed by string, kept next to CurrentMap; nothing in this class reads or
        /// writes them.
        /// </summary>
        public static Dictionary<string, int[,]> CurrentFlipMap = new Dictionary<string, int[,]>();
        public static Dictionary<string, Tile> MapTiles = new Dictionary<string, Tile>();
        /// <summary>
        /// Set to true by both Berlin Wall explosions. Reset checks it to decide whether map data
        /// needs restoring.
        /// </summary>
        public static bool IsBackup = false;
        public static ParallaxImage CurrentParallaxImage = null;
        public static string CurrentTilesetName = string.Empty;
        /// <summary>
        /// Starts as White, which leaves colours unchanged when used as a tint.
        /// </summary>
        public static Color Hue = Color.White;
        public static string ThemeSongName = string.Empty;
        public static string MapName = string.Empty;

        // Misc
        public static Texture2D StageTitle;

        // Backup
        public static Texture2D TitleBar;
        /// <summary>
        /// Forwards to GameManager.Graphics on every read, so it always gives the device
        /// GameManager holds at that moment.
        /// </summary>
        public static GraphicsDevice graphics { get { return GameManager.Graphics; } }

        #region "Tiles"

        public static Dictionary<string, Tile> TileSet;

        #endregion

        #region "Berlin Wall"

        /// <summary>
        /// Guards both Berlin Wall methods. Once it is true, further calls do nothing until Reset
        /// sets it back to false.
        /// </summary>
        public static bool destroyingBerlinWall = false;
        private static int berlinWallTime = 0;
        private static int berlinWallTimeTotal = 500;

        #endregion

        #region "Tilesheets"

        /// <summary>
        /// Per-stage texture sets keyed by string. They start empty and are not filled here.
        /// </summary>
        public static Dictionary<string, Texture2D> WashingtonDCTilesheets = new Dictionary<string, Texture2D>();
        public static Dictionary<string, Texture2D> BerlinTilesheets = new Dictionary<string, Texture2D>();

        #endregion

        #region "Update"

        public static void Update(GameTime gameTime)
        {
        }

        #endregion

        #region "Reset"

        public static void Reset()
        {
            // Clearing the guard lets ExplodeBerlinWall or ExplodeBerlinWallBossRush run again
            // after a reset.
            destroyingBerlinWall = false;

            if (IsBackup)
            {
                Dictionary<string, List<Tile>> newMaps = new Dictionary<string,List<Tile>>();


            }
        }

        #endregion

        #region "Berlin Wall"

        // Fall of the Berlin Wall
        public static void ExplodeBerlinWall()
        {
            // Prevents a second set of timed row deletions and a second stage-clear task from
            // being queued while the flag is set.
            if (!destroyingBerlinWall)
            {
                // The one list is shared by this first call and by every delegate below. The
                // delegates capture the variable, so each later step refills this same object.
                List<Vector2> affectedTiles = new List<Vector2>();
                // The wall spans columns 103 through 110, which is 8 tiles per row. This first
                // row, row 91, is removed at once and rows 92 to 97 follow in the scheduled steps.
                affectedTiles.Add(new Vector2(103, 91));
                affectedTiles.Add(new Vector2(104, 91));
                affectedTiles.Add(new Vector2(105, 91));
                affectedTiles.Add(new Vector2(106, 91));
                affectedTiles.Add(new Vector2(107, 91));
                affectedTiles.Add(new Vector2(108, 91));
                affectedTiles.Add(new Vector2(109, 91));
                affectedTiles.Add(new Vector2(110, 91));
                GameManager.DeleteAndExplodeTiles("Background", affectedTiles);

                // Task 2
                TaskInvoke destroyWall2 = delegate()
                {
                    // Clearing first keeps the earlier row's coordinates out of this step, so the
                    // call receives only the 8 cells of row 92.
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(103, 92));
                    affectedTiles.Add(new Vector2(104, 92));
                    affectedTiles.Add(new Vector2(105, 92));
                    affectedTiles.Add(new Vector2(106, 92));
                    affectedTiles.Add(new Vector2(107, 92));
                    affectedTiles.Add(new Vector2(108, 92));
                    affectedTiles.Add(new Vector2(109, 92));
                    affectedTiles.Add(new Vector2(110, 92));
                    GameManager.DeleteAndExplodeTiles("Background", affectedTiles);
                };

                // Task 3
                TaskInvoke destroyWall3 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(103, 93));
                    affectedTiles.Add(new Vector2(104, 93));
                    affectedTiles.Add(new Vector2(105, 93));
                    affectedTiles.Add(new Vector2(106, 93));
                    affectedTiles.Add(new Vector2(107, 93));
                    affectedTiles.Add(new Vector2(108, 93));
                    affectedTiles.Add(new Vector2(109, 93));
                    affectedTiles.Add(new Vector2(110, 93));
                    GameManager.DeleteAndExplodeTiles("Background", affectedTiles);
                };

                // Task 4
                TaskInvoke destroyWall4 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(103, 94));
                    affectedTiles.Add(new Vector2(104, 94));
                    affectedTiles.Add(new Vector2(105, 94));
                    affectedTiles.Add(new Vector2(106, 94));
                    affectedTiles.Add(new Vector2(107, 94));
                    affectedTiles.Add(new Vector2(108, 94));
                    affectedTiles.Add(new Vector2(109, 94));
                    affectedTiles.Add(new Vector2(110, 94));
                    GameManager.DeleteAndExplodeTiles("Background", affectedTiles);
                };

                // Task 5
                TaskInvoke destroyWall5 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(103, 95));
                    affectedTiles.Add(new Vector2(104, 95));
                    affectedTiles.Add(new Vector2(105, 95));
                    affectedTiles.Add(new Vector2(106, 95));
                    affectedTiles.Add(new Vector2(107, 95));
                    affectedTiles.Add(new Vector2(108, 95));
                    affectedTiles.Add(new Vector2(109, 95));
                    affectedTiles.Add(new Vector2(110, 95));
                    GameManager.DeleteAndExplodeTiles("Background", affectedTiles);
                };

                // Task 6
                TaskInvoke destroyWall6 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(103, 96));
                    affectedTiles.Add(new Vector2(104, 96));
                    affectedTiles.Add(new Vector2(105, 96));
                    affectedTiles.Add(new Vector2(106, 96));
                    affectedTiles.Add(new Vector2(107, 96));
                    affectedTiles.Add(new Vector2(108, 96));
                    affectedTiles.Add(new Vector2(109, 96));
                    affectedTiles.Add(new Vector2(110, 96));
                    GameManager.DeleteAndExplodeTiles("Background", affectedTiles);
                };

                // Task 7
                TaskInvoke destroyWall7 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(103, 97));
                    affectedTiles.Add(new Vector2(104, 97));
                    affectedTiles.Add(new Vector2(105, 97));
                    affectedTiles.Add(new Vector2(106, 97));
                    affectedTiles.Add(new Vector2(107, 97));
                    affectedTiles.Add(new Vector2(108, 97));
                    affectedTiles.Add(new Vector2(109, 97));
                    affectedTiles.Add(new Vector2(110, 97));
                    GameManager.DeleteAndExplodeTiles("Background", affectedTiles);
                };

                // Each Task's first argument rises by 250, from 250 for row 92 up to 1500 for row
                // 97, so the remaining six rows fall one after another in order.
                Scheduler.Tasks.Add(new Task(250, destroyWall2));
                Scheduler.Tasks.Add(new Task(500, destroyWall3));
                Scheduler.Tasks.Add(new Task(750, destroyWall4));
                Scheduler.Tasks.Add(new Task(1000, destroyWall5));
                Scheduler.Tasks.Add(new Task(1250, destroyWall6));
                Scheduler.Tasks.Add(new Task(1500, destroyWall7));
                // Queued last, with the highest value of 1750, so the stage ends after all wall
                // rows have been scheduled to go.
                Scheduler.Tasks.Add(new Task(1750, delegate()
                {
                    // In time attack only the completion flag is raised; the stage-clear screen
                    // and ending cutscene are skipped.
                    if (GameManager.InTimeAttack)
                        GameManager.TimeAttackComplete = true;
                    else
                    {
                        GameManager.ShowStageClear(delegate()
                        {
                            // The completion callback is assigned right after Initialize, inside
                            // the stage-clear callback, so it belongs to the "BERLINEND" cutscene.
                            CutsceneManager.Initialize("BERLINEND", GameManager.contentManager);
                            CutsceneManager.OnCutsceneDone = delegate()
                            {
                                // Unloads the cutscene, marks Berlin finished, clears the cutscene
                                // flag and then saves. Saving last means the saved state already
                                // records the finished stage.
                                CutsceneManager.Unload();
                                GameManager.FinishedBerlin();
                                GameManager.ShowingCutscene = false;
                                GameManager.SaveGameState();
                            };
                        });
                    }
                }));

                // Both flags are set only after every task has been queued, and the guard at the
                // top keeps a repeat call from doing that twice.
                IsBackup = true;
                destroyingBerlinWall = true;
                // A new Guid is made for each call and passed straight to the enemy handler.
                EnemyHandler.KillAllOnscreenEnemies(Guid.NewGuid());
            }
        }

        /// <summary>
        /// Berlin Walldown for boss rush
        /// </summary>
        public static void ExplodeBerlinWallBossRush()
        {
            // Same guard as the story version. Because it uses the same flag, a run of either
            // method blocks the other until Reset.
            if (!destroyingBerlinWall)
            {
                List<Vector2> affectedTiles = new List<Vector2>();
                // The boss-rush wall lies on the Background2 layer at columns 123 to 132 of row
                // 19, which is 10 cells.
                affectedTiles.Add(new Vector2(123, 19));
                affectedTiles.Add(new Vector2(124, 19));
                affectedTiles.Add(new Vector2(125, 19));
                affectedTiles.Add(new Vector2(126, 19));
                affectedTiles.Add(new Vector2(127, 19));
                affectedTiles.Add(new Vector2(128, 19));
                affectedTiles.Add(new Vector2(129, 19));
                affectedTiles.Add(new Vector2(130, 19));
                affectedTiles.Add(new Vector2(131, 19));
                affectedTiles.Add(new Vector2(132, 19));
                GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);

                // Only the two right-hand cells, columns 131 and 132, are also removed from the
                // Collision layer. Removing them there, and not only from the drawn layer, is what
                // lets things pass through that part of the wall.
                affectedTiles.Clear();
                affectedTiles.Add(new Vector2(131, 19));
                affectedTiles.Add(new Vector2(132, 19));
                GameManager.DeleteAndExplodeTiles("Collision", affectedTiles);

                // Task 2
                TaskInvoke destroyWall2 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(123, 20));
                    affectedTiles.Add(new Vector2(124, 20));
                    affectedTiles.Add(new Vector2(125, 20));
                    affectedTiles.Add(new Vector2(126, 20));
                    affectedTiles.Add(new Vector2(127, 20));
                    affectedTiles.Add(new Vector2(128, 20));
                    affectedTiles.Add(new Vector2(129, 20));
                    affectedTiles.Add(new Vector2(130, 20));
                    GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);

                    // Row 20 repeats the pattern, with its collision cells at columns 131 and 132.
                    // Its Background2 cells stop at column 130.
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(131, 20));
                    affectedTiles.Add(new Vector2(132, 20));
                    GameManager.DeleteAndExplodeTiles("Collision", affectedTiles);
                };

                // Task 3
                TaskInvoke destroyWall3 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(123, 21));
                    affectedTiles.Add(new Vector2(124, 21));
                    affectedTiles.Add(new Vector2(125, 21));
                    affectedTiles.Add(new Vector2(126, 21));
                    affectedTiles.Add(new Vector2(127, 21));
                    affectedTiles.Add(new Vector2(128, 21));
                    affectedTiles.Add(new Vector2(129, 21));
                    affectedTiles.Add(new Vector2(130, 21));
                    GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);

                    affectedTiles.Clear();
                    // Row 21 clears collision at column 131 only. The same one-cell list then goes
                    // to ForceDestroyTiles along with a fixed identifier string.
                    affectedTiles.Add(new Vector2(131, 21));
                    GameManager.DeleteAndExplodeTiles("Collision", affectedTiles);
                    GameManager.ForceDestroyTiles("4688fd69-e024-4681-bd2e-9eac36ce5585", affectedTiles);
                };

                // Task 4
                TaskInvoke destroyWall4 = delegate()
                {
                    // Rows 22 to 25 remove Background2 cells only and do not touch collision.
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(123, 22));
                    affectedTiles.Add(new Vector2(124, 22));
                    affectedTiles.Add(new Vector2(125, 22));
                    affectedTiles.Add(new Vector2(126, 22));
                    affectedTiles.Add(new Vector2(127, 22));
                    affectedTiles.Add(new Vector2(128, 22));
                    affectedTiles.Add(new Vector2(129, 22));
                    affectedTiles.Add(new Vector2(130, 22));
                    GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);
                };

                // Task 5
                TaskInvoke destroyWall5 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(123, 23));
                    affectedTiles.Add(new Vector2(124, 23));
                    affectedTiles.Add(new Vector2(125, 23));
                    affectedTiles.Add(new Vector2(126, 23));
                    affectedTiles.Add(new Vector2(127, 23));
                    affectedTiles.Add(new Vector2(128, 23));
                    affectedTiles.Add(new Vector2(129, 23));
                    affectedTiles.Add(new Vector2(130, 23));
                    GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);
                };

                // Task 6
                TaskInvoke destroyWall6 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(123, 24));
                    affectedTiles.Add(new Vector2(124, 24));
                    affectedTiles.Add(new Vector2(125, 24));
                    affectedTiles.Add(new Vector2(126, 24));
                    affectedTiles.Add(new Vector2(127, 24));
                    affectedTiles.Add(new Vector2(128, 24));
                    affectedTiles.Add(new Vector2(129, 24));
                    affectedTiles.Add(new Vector2(130, 24));
                    GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);
                };

                // Task 7
                TaskInvoke destroyWall7 = delegate()
                {
                    affectedTiles.Clear();
                    affectedTiles.Add(new Vector2(123, 25));
                    affectedTiles.Add(new Vector2(124, 25));
                    affectedTiles.Add(new Vector2(125, 25));
                    affectedTiles.Add(new Vector2(126, 25));
                    affectedTiles.Add(new Vector2(127, 25));
                    affectedTiles.Add(new Vector2(128, 25));
                    affectedTiles.Add(new Vector2(129, 25));
                    affectedTiles.Add(new Vector2(130, 25));
                    GameManager.DeleteAndExplodeTiles("Background2", affectedTiles);
                };

                // Uses the same 250-step timing as the story version. No final task is queued
                // here, so the boss-rush wall ends with no stage-clear screen or cutscene.
                Scheduler.Tasks.Add(new Task(250, destroyWall2));
                Scheduler.Tasks.Add(new Task(500, destroyWall3));
                Scheduler.Tasks.Add(new Task(750, destroyWall4));
                Scheduler.Tasks.Add(new Task(1000, destroyWall5));
                Scheduler.Tasks.Add(new Task(1250, destroyWall6));
                Scheduler.Tasks.Add(new Task(1500, destroyWall7));

                IsBackup = true;
                destroyingBerlinWall = true;
                EnemyHandler.KillAllOnscreenEnemies(Guid.NewGuid());
            }
        }

        #endregion

        #region "Medved"

        /// <summary>
        /// Removes three fixed cells from the Collision layer, at (333, 36), (367, 0) and (367, 1),
        /// together with any Zones entry at the same cell. It uses no scheduler and no explosion
        /// call, so the change takes effect immediately.
        /// </summary>
        public static void ExplodeMedvedTiles()
        {
            int adjustedX = 0, adjustedY = 0;
            // Writing directly into Map[column, row] will throw if the layer's grid is smaller
            // than 368 columns or 37 rows.
            CurrentMap["Collision"].Map[333, 36] = null;
            if (CurrentMap["Zones"].Map[333, 36] != null)
                CurrentMap["Zones"].Map[333, 36] = null;
            // Converts the cell to pixel coordinates with 80-pixel tiles plus the layer's offset.
            // For example, column 333 gives 333 * 80 = 26640, plus OffsetX.
            adjustedX = 333 * 80 + CurrentMap["Collision"].OffsetX;
            adjustedY = 36 * 80 + CurrentMap["Collision"].OffsetY;
            

            CurrentMap["Collision"].Map[367, 0] = null;
            if (CurrentMap["Zones"].Map[367, 0] != null)
                CurrentMap["Zones"].Map[367, 0] = null;
            adjustedX = 367 * 80 + CurrentMap["Collision"].OffsetX;
            adjustedY = 0 * 80 + CurrentMap["Collision"].OffsetY;

            CurrentMap["Collision"].Map[367, 1] = null;
            if (CurrentMap["Zones"].Map[367, 1] != null)
                CurrentMap["Zones"].Map[367, 1] = null;
            adjustedX = 367 * 80 + CurrentMap["Collision"].OffsetX;
            adjustedY = 1 * 80 + CurrentMap["Collision"].OffsetY;
        }

        #endregion

        #region "Tetris"

        public static void ExplodeTetrisTiles()
        {
            // Fifteen cells: columns 111 to 115 on each of rows 35, 37 and 39. Rows 36 and 38 are
            // left alone.
            List<Vector2> affectedTiles = new List<Vector2>();
            affectedTiles.Add(new Vector2(111, 35));
            affectedTiles.Add(new Vector2(112, 35));
            affectedTiles.Add(new Vector2(113, 35));
            affectedTiles.Add(new Vector2(114, 35));
            affectedTiles.Add(new Vector2(115, 35));
            affectedTiles.Add(new Vector2(111, 37));
            affectedTiles.Add(new Vector2(112, 37));
            affectedTiles.Add(new Vector2(113, 37));
            affectedTiles.Add(new Vector2(114, 37));
            affectedTiles.Add(new Vector2(115, 37));
            affectedTiles.Add(new Vector2(111, 39));
            affectedTiles.Add(new Vector2(112, 39));
            affectedTiles.Add(new Vector2(113, 39));
            affectedTiles.Add(new Vector2(114, 39));
            affectedTiles.Add(new Vector2(115, 39));

            // Passes the whole set, with a fixed identifier string, to a destroy sequence instead
            // of removing the cells here. No layer name is given.
            GameManager.StartDestroyTilesSequence("8a7d2221-1dca-4978-b063-d908e6ed6dc1", affectedTiles);
        }

        #endregion

        #region "Misc"

        /// <summary>
        /// Gets the tile texture name from the current map data in the specified layer
        /// at the given position.
        /// </summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public static string GetTileNameByPosition(string layerName, Vector2 position)
        {
            // Integer division by the 80-pixel tile size, with the cast cutting off any fraction.
            // For example, position (250, 170) gives column 3 and row 2.
            int row = (int)(position.Y / 80d);
            int col = (int)(position.X / 80d);
            // A position above or left of the origin, such as X = -100, gives -1.25, which the
            // cast makes -1. The clamp then moves it to column 0, so negative positions read the
            // first row or column and never index out of range.
            if (row < 0)
                row = 0;
            if (col < 0)
                col = 0;

            // Positions past the last column or row, and cells holding null or "", all return
            // string.Empty. Callers can therefore test for empty instead of catching an index
            // error. An unknown layer name still throws on the dictionary lookup.
            if (col < CurrentMap[layerName].ColumnCount &&
                row < CurrentMap[layerName].RowCount &&
                !string.IsNullOrEmpty(CurrentMap[layerName].Map[col, row]))
                return CurrentMap[layerName].Map[col, row];
            else
                return string.Empty;
        }

        public static void ExplodeTiles_old(int tileIndex)
        {
        }

        #endregion

    }
}
