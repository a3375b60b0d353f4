/*
 * Fills a grid indexed [column, row] with symbols 1 to 6 from a cryptographic generator, then pays
 * out by comparing the cell in column 0, row 1 with the same row's cells in the last four columns.
 * GenerateEmptyMatrix returns a same-sized grid of zeros, a value no draw produces. The class
 * keeps no state, and each call takes its grid size from the GameModel passed in.
 */
using OnlineCasinoModel;
using System;

namespace GameEngine
{
    public class RandomNumber
    {
        public int[,] GenerateRandomNumber(GameModel model)
        {
            int[,] matrix = new int[model.Column, model.Row];
            // One generator serves the whole grid and is disposed once every cell is filled.
            using (System.Security.Cryptography.RandomNumberGenerator rad =
                System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                for (int c = 0; c < model.Column; c++)
                {
                    for (int r = 0; r < model.Row; r++)
                    {
                        matrix[c, r] = NextSymbol(rad);
                    }
                }
            }

            return matrix;
        }

        private static int NextSymbol(System.Security.Cryptography.RandomNumberGenerator rad)
        {
            byte[] buffer = new byte[1];
            do
            {
                rad.GetBytes(buffer);
            }
            while (buffer[0] >= 252);

            // Bytes 252 to 255 are drawn again, so the 252 accepted values split evenly into 42
            // per symbol; a byte of 251 gives 251 % 6 + 1 = 6.
            return buffer[0] % 6 + 1;
        }

        public int CheckGame(GameModel model, int[,] matrix)
        {
            // Check for paying lines
            int price = 0;
            try
            {
                int first = 0;
                int row = 1;

                // Longer runs are tested first so the highest payout wins: with Column 5, cells 1
                // to 4 all equal to cell 0 pay 100, and only cells 1 to 3 pay 50. Column below 4
                // or Row below 2 makes the indexing throw, and the catch rethrows it.
                if (matrix[first, row] == matrix[model.Column - 4, row] && matrix[first, row] == matrix[model.Column - 3, row] && matrix[first, row] == matrix[model.Column - 2, row] && matrix[first, row] == matrix[model.Column - 1, row])
                {
                    return 100;
                }

                if (matrix[first, row] == matrix[model.Column - 4, row] && matrix[first, row] == matrix[model.Column - 3, row] && matrix[first, row] == matrix[model.Column - 2, row])
                {
                    return 50;
                }

                if (matrix[first, row] == matrix[model.Column - 4, row] && matrix[first, row] == matrix[model.Column - 3, row])
                {
                    return 10;
                }

                if (matrix[first, row] == matrix[model.Column - 4, row])
                {
                    return 5;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // A mismatch at column Column - 4 leaves the payout at 0.
            return price;
        }

        public int[,] GenerateEmptyMatrix(GameModel model)
        {
            int[,] matrix = new int[model.Column, model.Row];
            for (int c = 0; c < model.Column; c++)
            {
                for (int r = 0; r < model.Row; r++)
                {
                    matrix[c, r] = 0;
                }
            }
            return matrix;
        }
    }
}
