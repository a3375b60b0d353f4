/*
 * Locates a map tile on a sheet of 20-pixel cells. The current index becomes imageRow and
 * imageCol, GetImageRectangle turns those into a source rectangle, and Update cycles animated
 * tiles every 175 ms.
 */
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameEngine
{
    public class Tile
    {
        public bool IsAnimated { get; private set; }

        public string TileSheetName = string.Empty;
        public List<int> TileIndexes = new List<int>();
        public int CurrentIndex = 0;
        public int animationTime = 0;
        
        public int imageRow = 0;
        public int imageCol = 0;
        public string TileKey = string.Empty;

        public Tile()
        {
        }

        public Tile(string tileKey, List<int> tileIndexes, string tilesheetName)
        {
            TileKey = tileKey;

            TileIndexes = tileIndexes;

            TileSheetName = tilesheetName;

            CurrentIndex = 0;

            // IsAnimated is still false here, so this first lookup uses the grid mapping even for
            // animated tiles; an empty list throws on this index.
            imageRow = GetRowByIndex(tileIndexes[CurrentIndex]);

            imageCol = GetColByIndex(tileIndexes[CurrentIndex]);

            if (tileIndexes.Count > 1)
                IsAnimated = true;
        }

        /// <summary>
        /// Grid indexes are 1-based over 10 columns, so index 10 is row 0 and index 11 is row 1.
        /// </summary>
        private int GetRowByIndex(int index)
        {
            if (IsAnimated)
                return 0;
            else
            {
                int numRow = (int)(index / 10.0);

                if (index % 10 == 0)
                    numRow--;

                return numRow;
            }
        }

        private int GetColByIndex(int index)
        {
            if (IsAnimated)
            {
                return index;
            }
            else
            {
                // Index 10 gives column 9 and index 11 gives column 0; animated tiles use the
                // index itself as the column.
                int numCol = index % 10;

                if (numCol > 0)
                    numCol--;
                else
                    numCol = 9;

                return numCol;
            }
        }

        /// <summary>
        /// Taking the struct by ref lets the caller reuse one Rectangle; column 9, row 0 gives
        /// (180,0,20,20).
        /// </summary>
        public void GetImageRectangle(ref Rectangle ImageRect)
        {
            ImageRect.X = imageCol * 20;
            ImageRect.Y = imageRow * 20;
            ImageRect.Width = 20;
            ImageRect.Height = 20;
        }

        public void Update(GameTime gameTime)
        {
            if (IsAnimated)
            {
                animationTime += gameTime.ElapsedGameTime.Milliseconds;

                // Time past 175 ms is dropped on reset, and the frame wraps back to the first
                // after the last.
                if (animationTime >= 175)
                {
                    animationTime = 0;

                    CurrentIndex++;

                    if (CurrentIndex >= TileIndexes.Count)
                        CurrentIndex = 0;

                    imageRow = GetRowByIndex(TileIndexes[CurrentIndex]);
                    imageCol = GetColByIndex(TileIndexes[CurrentIndex]);
                }
            }
        }

        public Tile Clone()
        {
            // The clone shares the same TileIndexes list and restarts at frame 0 with a zero
            // timer.
            return new Tile(TileKey, TileIndexes, TileSheetName);
        }
    }
}
