/*
 * Produces symbol matrices and scores a matrix along one line. GenerateRandomDecoratedMatrix is
 * the path used for play: for each column it draws a stop position with NextSecure and copies a
 * three-symbol window of that column's reel strip from ReelDecoration. NextSecure draws from a
 * cryptographic generator with rejection, so every value in its half-open range is equally likely.
 * ReelDecoration and MatrixModel live in static fields, so all instances share whatever the latest
 * constructor created.
 */
using System;
using OnlineCasinoModel;

namespace GameEngine
{
    /// <summary>
    /// Generating random numbers and assign the matrix.
    /// </summary>
    public class RandomNumberGenerator
    {
        /// <summary>
        /// Static, so each new instance replaces these for every other instance, and the static
        /// helpers below can read them.
        /// </summary>
        private static ReelDecoration reelDecoration;
        private static MatrixModel gameModel;
        public RandomNumberGenerator()
        {
            reelDecoration = new ReelDecoration();
            gameModel = new MatrixModel();
        }

        /// <summary>
        /// Generates New Random number for matrix
        /// </summary>
        /// <param name="model">Matrix Model</param>
        /// <returns>Random Matrix</returns>
        public int[,] GenerateRandomNumber(MatrixModel model)
        {
            // The first index is the column and the second the row; each cell gets a value from 1
            // to 6.
            int[,] matrix = new int[model.Column,model.Row];
            for (int col = 0; col < model.Column; col++)
            {
                for (int row = 0; row < model.Row; row++)
                {
                    matrix[col, row] = NextSecure(1, 7);
                }
            }
            return matrix;
        }

        /// <summary>
        /// Control Game Matrix Result
        /// </summary>
        /// <param name="model"></param>
        /// <param name="matrix"></param>
        /// <returns></returns>
        public decimal CheckGame(MatrixModel model,int[,] matrix)
        {
            decimal result = 0;
            try
            {
                int row = 0;
                int col = 1;
                if (col == 1)
                {
                    // Compares cell [0,1] with cells [Column-4,1] onward. With five columns that
                    // is cells 1 to 4, so a run of 5, 4, 3 or 2 equal values from the start
                    // returns 100, 50, 10 or 5, and no run returns 0.
                    if (matrix[row, col] == matrix[model.Column - 4, col] && matrix[row, col] == matrix[model.Column - 3, col]
                        && matrix[row, col] == matrix[model.Column - 2, col] && matrix[row, col] == matrix[model.Column - 1, col])
                    {
                        return 100;
                    }
                    if (matrix[row, col] == matrix[model.Column - 4, col] && matrix[row, col] == matrix[model.Column - 3, col] && matrix[row, col] == matrix[model.Column - 2, col])
                    {
                        return 50;
                    }
                    if (matrix[row, col] == matrix[model.Column - 4, col] && matrix[row, col] == matrix[model.Column - 3, col])
                    {
                        return 10;
                    }
                    if (matrix[row, col] == matrix[model.Column - 4, col])
                    {
                        return 5;
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Generating Empty matrix
        /// </summary>
        /// <param name="model">Matrix model</param>
        /// <returns>Empty matrix</returns>
        public int[,] GenerateEmptyMatrix(MatrixModel model)
        {
            // The matrix has the same [Column,Row] shape as GenerateRandomNumber's, with every
            // cell 0.
            int[,] matrix = new int[model.Column,model.Row];
            for (int row = 0; row < model.Column; row++)
            {
                for (int col = 0; col < model.Row; col++)
                {
                    matrix[row, col] = 0;
                }
            }
            return matrix;
        }
        /// <summary>
        /// Generates matrix that decoarted
        /// </summary>
        /// <param name="model"> matrix Model</param>
        /// <returns>Random Decorated Matrix</returns>
        public int[,] GenerateRandomDecoratedMatrix(MatrixModel model)
        {
            // The result is sized from the shared MatrixModel, while the loop bounds come from the
            // model passed in.
            int[,] matrix= new int[gameModel.Column,gameModel.Row];
            int[] row = new int[gameModel.Row];

            for (int colCount = 0; colCount < model.Column; colCount++)
            {
                // The stop position is drawn from 0 to 22 and used as an index into the reel
                // strip.
                int index = NextSecure(0, 23);
                row = GetReelMatrix(colCount,index);
                for (int rowCount = 0; rowCount < model.Row; rowCount++)
                {
                    matrix[colCount, rowCount] = row[rowCount];
                }

            }
            return matrix;
        }

        /// <summary>
        /// Returns a value in [minValue, maxValue). If the two are equal, range is zero and the
        /// modulo throws DivideByZeroException.
        /// </summary>
        private static int NextSecure(int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // limit is the largest multiple of range that fits, and raw values at or above it are
            // redrawn, so no remainder is favoured. Example: range 6 gives limit 4294967292.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                do
                {
                    rng.GetBytes(buffer);
                    value = BitConverter.ToUInt32(buffer, 0);
                } while (value >= limit);
            }
            return (int)(minValue + value % range);
        }

        /// <summary>
        /// The first argument selects the reel strip (the row of DecoratedArray). Exactly three
        /// entries are filled, centred on index, wrapping at both ends.
        /// </summary>
        private static int[] GetReelMatrix(int row, int index)
        {
            int decoratedArrayColLength = reelDecoration.DecoratedArray.GetLength(1);
            int[] indexes = new int[gameModel.Row];

            // Example with 24 stops: index 23 reads stops 22, 23 and 0, and index 0 reads 23, 0
            // and 1.
            if (index == (decoratedArrayColLength - 1))
            {
                indexes[0] = reelDecoration.DecoratedArray[row, index - 1];
                indexes[1] = reelDecoration.DecoratedArray[row, index];
                indexes[2] = reelDecoration.DecoratedArray[row, 0];
            }
            else if (index == 0)
            {
                indexes[0] = reelDecoration.DecoratedArray[row, decoratedArrayColLength - 1];
                indexes[1] = reelDecoration.DecoratedArray[row, index];
                indexes[2] = reelDecoration.DecoratedArray[row, index + 1];
            }
            else
            {
                indexes[0] = reelDecoration.DecoratedArray[row, index - 1];
                indexes[1] = reelDecoration.DecoratedArray[row, index];
                indexes[2] = reelDecoration.DecoratedArray[row, index + 1];
            }
            return indexes;

        }
    }
}
