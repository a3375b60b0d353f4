/*
 * Holds a level layout as a grid of tile keys, built from comma-separated text. LoadFromMapData
 * reads the text twice: the first pass sizes the grid from the line count and the widest line, and
 * the second pass fills Map and a parallel flip grid. The second pass also strips IDs or launch
 * coordinates out of special tokens, checks the base key against the tile set, and then adds the
 * extra data back onto the stored string. Clone copies the grid and offsets into a new map. The
 * public repeat, parallax, auto-scroll and shake fields are plain data held for other code.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using GameEngine.Enemies;

namespace GameEngine
{
    public class TileMap
    {
        #region Variables

        /// <summary>
        /// The grid is indexed [column, row]. A cell holds a tile-set key, possibly with ":ID" or
        /// "$x$y" added, or null where the token was not a known tile or the line was shorter than
        /// the widest line.
        /// </summary>
        private string[,] map;
        public string[,] Map
        {
            get { return map; }
            set { map = value; }
        }

        private int offsetX;
        public int OffsetX
        {
            get { return offsetX; }
            set { offsetX = value; }
        }

        private int offsetY;
        public int OffsetY
        {
            get { return offsetY; }
            set { offsetY = value; }
        }

        private int tileSize;
        public int TileSize
        {
            get { return tileSize; }
            set { tileSize = value; }
        }

        private int screenHeight;
        public int ScreenHeight
        {
            get { return screenHeight; }
            set { screenHeight = value; }
        }

        private int screenWidth;
        public int ScreenWidth
        {
            get { return screenWidth; }
            set { screenWidth = value; }
        }

        private int rowCount;
        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; }
        }

        private int columnCount;
        public int ColumnCount
        {
            get { return columnCount; }
            set { columnCount = value; }
        }

        public string RepeatDirection = string.Empty;
        public int RepeatSpeed = 0;
        public int RepeatDuration = 0;
        public List<AutoScrollEnemy> AutoScrollEnemies = new List<AutoScrollEnemy>();
        public string ParallaxRepeatDirection = string.Empty;
        public int ParallaxRepeatSpeed = 0;
        public int ParallaxDuration = 0;
        public Vector2 AutoScrollPosition1 = Vector2.Zero;
        public Vector2 AutoScrollPosition2 = Vector2.Zero;
        public int AutoPanSpeed = 0;
        public int ShakeInterval = 0;
        public int ShakeDuration = 0;
        public int ShakeSpeed = 0;
        public int ShakePixelOffset = 0;
        public string ShakeSound = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// No parameter constructor
        /// </summary>
        public TileMap()
        {
        }

        /// <summary>
        /// Custom constructor
        /// </summary>
        /// <param name="tileSize"></param>
        /// <param name="screenWidth"></param>
        /// <param name="screenHeight"></param>
        public TileMap(int tileSize, int screenWidth, int screenHeight)
        {
            // A new map starts at 0x0 until LoadFromMapData or Clone sizes it.
            this.TileSize = tileSize;
            this.ScreenHeight = screenHeight;
            this.ScreenWidth = screenWidth;
            this.RowCount = 0;
            this.ColumnCount = 0;
            this.Map = new string[0, 0];
        }

        #endregion

        #region Public Methods

        public TileMap Clone()
        {
            // The clone is always built with tile size 80 and a 1280x720 screen, whatever this
            // map's own values are. Only the offsets, counts and Map are copied; the repeat,
            // parallax, shake and auto-scroll settings and AutoScrollEnemies keep their defaults.
            TileMap clonedMap = new TileMap(80, 1280, 720);
            clonedMap.OffsetX = this.OffsetX;
            clonedMap.OffsetY = this.OffsetY;
            clonedMap.ColumnCount = this.ColumnCount;
            clonedMap.RowCount = this.RowCount;
            // A fresh array is allocated, so later edits to either grid do not affect the other.
            // Null or empty cells are skipped, so an empty string in the source becomes null in
            // the clone.
            clonedMap.Map = new string[ColumnCount, RowCount];
            for (int columnIndex = 0; columnIndex < ColumnCount; columnIndex++)
            {
                for (int rowIndex = 0; rowIndex < RowCount; rowIndex++)
                {
                    if (!string.IsNullOrEmpty(this.Map[columnIndex, rowIndex]))
                    {
                        clonedMap.Map[columnIndex, rowIndex] = this.Map[columnIndex, rowIndex];
                    }
                }
            }

            return clonedMap;
        }

        /// <summary>
        /// Loads a map from comma-separated map data
        /// </summary>
        /// <param name="mapData"></param>
        /// <param name="flipMap"></param>
        public void LoadFromMapData(string mapData, ref int[,] flipMap, ref Dictionary<string, Tile> tileSet)
        {
            // The dimensions of our tile array
            this.RowCount = 0;
            this.ColumnCount = 0;
            int tileCount = 0;

            // First pass: every line counts as one row, and the longest line sets the column
            // count. For example, "1,2,3\n4,5" gives ColumnCount 3 and RowCount 2, and cell [2,1]
            // stays null.
            StringReader reader = new StringReader(mapData);
            string inputLine = reader.ReadLine();

            // Need to determine how large to make our tile array
            // How many columns across
            // And how many high
            while (inputLine != null)
            {
                string[] tiles = inputLine.Split(',');
                tileCount = tiles.Length;

                if (tileCount > this.ColumnCount)
                    this.ColumnCount = tileCount;

                tileCount = 0;
                this.RowCount += 1;
                inputLine = reader.ReadLine();
            }

            // Close the reader since we're going to reopen it again to read each line to build our
            // tile array
            reader.Close();

            // The caller's flipMap is replaced by a new array with the same dimensions as Map, so
            // both grids line up cell for cell.
            this.Map = new string[ColumnCount, RowCount];
            flipMap = new int[ColumnCount, RowCount];

            // The index of the current tile we're reading
            int currentRow = 0;
            int currentColumn = 0;
            
            // Now reset the reader and read each line in to create the tile array
            StringReader secondReader = new StringReader(mapData);
            inputLine = secondReader.ReadLine();
            while (inputLine != null)
            {
                string[] tiles = inputLine.Split(',');
                // Only the prefix checks are case-insensitive; the key that is built keeps the
                // token's own letter case.
                foreach (string tileAsSrign in tiles)
                {
                    string newString = tileAsSrign;
                    int toFlip = 0;
                    string ID = string.Empty;

                    // Is an enemy or power-up that has an ID
                    bool enemyHasID = false;
                    bool isPlayer = false;
                    string playerLaunchX = string.Empty;
                    string playerLaunchY = string.Empty;

                    // Is a particle emitter
                    bool isParticleEmitter = false;
                    string particleEmitterID = string.Empty;

                    // Is an enemy or a power-up
                    if (tileAsSrign.ToUpper().StartsWith("ENEMIES:") || tileAsSrign.ToUpper().StartsWith("POWERUPS:"))
                    {
                        // "enemies:5:abc" becomes the key "enemies:5" with ID "abc". Without a
                        // third part, or with more than three, a new GUID is used, so that entity
                        // gets a different ID on every load.
                        string[] splitTile = tileAsSrign.Split(':');
                        newString = splitTile[0] + ":" + splitTile[1];
                        if (splitTile.Length == 3)
                            ID = splitTile[2];
                        else
                            ID = Guid.NewGuid().ToString();

                        enemyHasID = true;
                    }
                    else if (tileAsSrign.ToUpper().StartsWith("PARTICLES:"))
                    {
                        // Particle tokens follow the same "type:kind:ID" pattern, and a GUID is
                        // generated when the third part is missing.
                        string[] splitTile = tileAsSrign.Split(':');
                        newString = splitTile[0] + ":" + splitTile[1];
                        if (splitTile.Length == 3)
                            particleEmitterID = splitTile[2];
                        else
                            particleEmitterID = Guid.NewGuid().ToString();

                        isParticleEmitter = true;
                    }
                    else if (tileAsSrign.ToUpper().StartsWith("PLAYER:3$"))
                    {
                        // "player:3$100$200" splits into the key "player:3" with launch X "100"
                        // and launch Y "200". If there are not exactly three parts, both stay
                        // empty and the stored cell becomes "player:3$$". A plain "player:3" with
                        // no "$" falls through to the generic branch below.
                        string[] splitTile = tileAsSrign.Split('$');
                        newString = "player:3";
                        if (splitTile.Length == 3)
                        {
                            playerLaunchX = splitTile[1];
                            playerLaunchY = splitTile[2];
                        }
                        isPlayer = true;
                    }
                    else if (tileAsSrign.ToUpper().StartsWith("PLAYER:4"))
                    {
                        // Unlike the player:3 case, this match does not need a "$", so a bare
                        // "player:4" still takes this path and is stored as "player:4$$".
                        string[] splitTile = tileAsSrign.Split('$');
                        newString = "player:4";
                        if (splitTile.Length == 3)
                        {
                            playerLaunchX = splitTile[1];
                            playerLaunchY = splitTile[2];
                        }
                        isPlayer = true;
                    }
                    else if (tileAsSrign.ToUpper().StartsWith("PLAYER:14"))
                    {
                        string[] splitTile = tileAsSrign.Split('$');
                        newString = "player:14";
                        if (splitTile.Length == 3)
                        {
                            playerLaunchX = splitTile[1];
                            playerLaunchY = splitTile[2];
                        }
                        isPlayer = true;
                    }
                    else
                    {
                        // Parse strings
                        // 890|7 -> 890,7
                        // We want to get the tile number 890 and the flip state of 7
                        string[] splitTile = tileAsSrign.Split('|');

                        // "890|7" gives the key "890" with flip state 7. A token without exactly
                        // one "|" is used as-is with flip 0. A non-numeric flip part makes
                        // int.Parse throw, which aborts the load.
                        if (splitTile.Length == 2)
                        {
                            newString = splitTile[0];
                            toFlip = int.Parse(splitTile[1]);
                        }
                    }

                    // Tokens whose key is not in the tile set leave the cell null and its flip at
                    // 0.
                    if (tileSet.ContainsKey(newString))
                    {
                        Map[currentColumn, currentRow] = newString;
                        flipMap[currentColumn, currentRow] = toFlip;

                        // Enemy or power-up that has an ID
                        if (enemyHasID)
                        {
                            // The stored value gets the ID added back on, so for these cells Map
                            // no longer matches a tile-set key exactly.
                            Map[currentColumn, currentRow] = newString + ":" + ID;
                        }
                        else if (isParticleEmitter)
                        {
                            Map[currentColumn, currentRow] = newString + ":" + particleEmitterID;
                        }
                        else if (isPlayer)
                        {
                            Map[currentColumn, currentRow] = newString + "$" + playerLaunchX + "$" + playerLaunchY;
                        }
                    }
                
                    // The column advances even for rejected tokens, so every later tile on the
                    // line keeps its position.
                    currentColumn++;
                    
                }

                // Each new line starts again at column 0 of the next row; this matches the first
                // pass, so the indices stay within the array.
                currentRow++;
                currentColumn = 0;

                inputLine = secondReader.ReadLine();
            }

            secondReader.Close();
        }

        /// <summary>
        /// Updates the tile map
        /// </summary>
        /// <param name="gameTime">GameTime object</param>
        public void Update(GameTime gameTime)
        {
        }

        /// <summary>
        /// Draws the tile map
        /// </summary>
        /// <param name="spriteBatch">Our SpriteBatch since we are using Draw() and not DrawScreen()</param>
        public void Draw(ref SpriteBatch spriteBatch)
        {
        }

        #endregion
    }
}
