/*
 * Evaluates a grid of icon identifiers for slot-style winning lines and gives each winning line a
 * profit read from the IconValues resources. CalculatePayLineModels calls GetPaylines, which runs
 * the straight, roof, Z and scatter evaluators over the same matrix and keeps only models whose
 * Peice is non-zero. The profit lookup then keys on the line's first icon and that count. The
 * matrix is indexed as [column, row] throughout. Each line evaluator walks the columns left to
 * right from column 0 through GameState, which records consecutive matches, and GetIconCount
 * decides how many matches are too few to pay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OnlineCasinoModel;
using GameEngine.GameEngineResources;

namespace GameEngine
{
    /// <summary>
    /// Game Lines
    /// </summary>
    public class Lines
    {
        /// <summary>
        /// Calculate All LineStates for game
        /// </summary>
        /// <param name="model">Matrix Model</param>
        /// <param name="matrix">Matrix Values</param>
        /// <returns>Returns all pay Line Models</returns>
        public List<PayLineModel> CalculatePayLineModels(MatrixModel model, int[,] matrix)
        {
            List<PayLineModel> payLines = GetPaylines(model, matrix);
            foreach (PayLineModel line in payLines)
            {
                // The scatter line's icons hold the rows of its stars, so it pays as stars.
                var firstProperty = line.Line == 99 ? (int)IconIdentification.Star : line.Icons[0];
                // Peice is the number of matching icons from the left, or of starred columns for
                // the scatter line. For a Cherry line with Peice 3, the key becomes "Cherry3".
                var peice = line.Peice;
                var resourceKey = "";
                // Icons not listed in this switch leave IconProfit unchanged. Lemon is parsed as a
                // decimal and the others as whole numbers. A missing resource key gives null,
                // which Convert turns into 0.
                switch (firstProperty)
                {
                    case (int)IconIdentification.Lemon: resourceKey = string.Format("Lemon{0}", peice);
                        line.IconProfit = Convert.ToDecimal(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Star: resourceKey = string.Format("Star{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Cherry: resourceKey = string.Format("Cherry{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Watermelon: resourceKey = string.Format("Watermelon{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Grape: resourceKey = string.Format("Grape{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Seven: resourceKey = string.Format("Seven{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Plum: resourceKey = string.Format("Plum{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                    case (int)IconIdentification.Orange: resourceKey = string.Format("Orange{0}", peice);
                        line.IconProfit = Convert.ToInt32(IconValues.ResourceManager.GetString(resourceKey));
                        break;
                }
            }
            return payLines;
        }

        private static List<PayLineModel> GetPaylines(MatrixModel model, int[,] matrix)
        {
            var straightLines = StraightLine(model, matrix);
            var roofLines = RoofLine(model, matrix);
            var zLines = Zline(model, matrix);
            var scatters = Scatter(model, matrix);

          
            // Lines with Peice 0 are runs too short to pay, and they are dropped here.
            var result=straightLines.Where(straightLine => straightLine.Peice!=0).ToList();
            result.AddRange(roofLines.Where(roofLine=>roofLine.Peice!=0));
            result.AddRange(zLines.Where(zLine=>zLine.Peice!=0));
            result.AddRange(scatters.Where(scatter=>scatter.Peice!=0));

            return result;
        }
        private static List<PayLineModel> StraightLine(MatrixModel model, int[,] matrix)
        {
            var row = 0;
            var straightLines = new List<PayLineModel>();
            PayLineModel payLineModel;

            // Builds one line per row, numbered 1 to Row, each running straight across at that
            // row.
            for (var rowCount = 0; rowCount < model.Row; rowCount++)
            {
                payLineModel = new PayLineModel();
                payLineModel.Line = rowCount + 1;
                // Because the matrix is [column, row], this reads the first column of the current
                // row.
                row = matrix[0, rowCount];
                // A line starting with a star is not added at all, so stars pay only through
                // Scatter.
                if (row == (int)IconIdentification.Star)
                {
                    continue;
                }
                payLineModel.Icons.Add(row);
                for (var col = 1; col < model.Column; col++)
                {
                    // The loop stops at the first column that breaks the run. For example, A A B
                    // gives Icons [A, A]; GetIconCount(A) is 2, so 2 <= 2 clears the line, while A
                    // A A B keeps Peice 3. A run that reaches the last column leaves the loop
                    // without this check.
                    if (!GameState(row, col, rowCount, payLineModel, matrix))
                    {
                        var iconCount = GetIconCount(row);
                        if (payLineModel.Icons.Count <= iconCount)
                        {
                            payLineModel.Icons.Clear();
                            payLineModel.Peice = 0;
                        }
                        break;
                    }
                }
                straightLines.Add(payLineModel);
            }
            return straightLines;
        }

        private static List<PayLineModel> RoofLine(MatrixModel model, int[,] matrix)
        {
            var firstProperty = 0;
            var row = 0;
            var straightLines = new List<PayLineModel>();
            PayLineModel payLineModel;

            // Builds Row - 1 V-shaped lines numbered from 6. Their start rows are fixed at 0 and 2
            // rather than derived from Row.
            for (var rowCount = 0; rowCount < model.Row - 1; rowCount++)
            {
                payLineModel = new PayLineModel();
                payLineModel.Line = rowCount + 6;
                if (rowCount == 0)
                {
                    row = 0;
                    firstProperty = matrix[0, row];
                }
                else
                {
                    row = 2;
                    firstProperty = matrix[0, row];
                }
                if (firstProperty == (int) IconIdentification.Star)
                {
                    continue;
                }
                payLineModel.Icons.Add(firstProperty);
                for (var col = 1; col < model.Column; col++)
                {
                    // The path turns after column Row - 1. With Row 3 and Column 5, the line from
                    // row 0 visits rows 0,1,2,1,0 and the line from row 2 visits rows 2,1,0,1,2.
                    if (col <= model.Row - 1)
                    {
                        if (rowCount == 0)
                        {
                            row++;
                        }
                        else
                        {
                            row--;
                        }
                    }
                    else
                    {
                        if (rowCount == 0)
                        {
                            row--;
                        }
                        else
                        {
                            row++;
                        }
                    }
                    // Run and threshold handling match the straight lines: the line stops at the
                    // first mismatch and is cleared if too short.
                    if (!GameState(firstProperty, col, row, payLineModel, matrix))
                    {
                            var iconCount = GetIconCount(firstProperty);
                        if (payLineModel.Icons.Count <= iconCount)
                        {
                            payLineModel.Icons.Clear();
                            payLineModel.Peice = 0;
                        }
                        break;
                    }
                }
                straightLines.Add(payLineModel);
            }
            return straightLines;
        }

        private static List<PayLineModel> Zline(MatrixModel model, int[,] matrix)
        {
            var firstProperty = 0;
            var row = 0;
            var straightLines = new List<PayLineModel>();
            PayLineModel payLineModel;

            // Builds Row - 1 lines numbered from 4, starting at row 0 or row 2 like the roof
            // lines.
            for (var rowCount = 0; rowCount < model.Row - 1; rowCount++)
            {
                payLineModel = new PayLineModel();
                payLineModel.Line = rowCount + 4;
                if (rowCount == 0)
                {
                    row = 0;
                    firstProperty = matrix[0, row];
                }
                else
                {
                    row = 2;
                    firstProperty = matrix[0, row];
                }
                if (firstProperty == (int) IconIdentification.Star)
                {
                    continue;
                }
                payLineModel.Icons.Add(firstProperty);
                for (var col = 1; col < model.Column; col++)
                {
                    // The row stays fixed while col is below Row - 1. It shifts by one for each
                    // column from Row - 1 up to the second-to-last column, and the last column
                    // keeps the previous row.
                    if (col >= model.Row - 1)
                    {
                        if (col != (model.Column - 1))
                        {
                            if (rowCount == 0)
                            {
                                row--;
                            }
                            else
                            {
                                row++;
                            }
                        }
                    }
                    // Run and threshold handling are the same as for the other line shapes.
                    if (!GameState(firstProperty, col, row, payLineModel, matrix))
                    {
                        var iconCount = GetIconCount(firstProperty);
                        if (payLineModel.Icons.Count <= iconCount)
                        {
                            payLineModel.Icons.Clear();
                            payLineModel.Peice = 0;
                        }
                        break;
                    }
                }
                straightLines.Add(payLineModel);
            }
            return straightLines;
        }

        private static List<PayLineModel> Scatter(MatrixModel model, int[,] matrix)
        {
            List<PayLineModel> scatters= new List<PayLineModel>();
            PayLineModel scatter;
            int[] indexes;

            var scatterPayLineModel = new PayLineModel();

            scatterPayLineModel.Line = 99;
            scatter = scatterPayLineModel;
            indexes = new int[model.Column];

            for (var col = 0; col < model.Column; col++)
            {
                for (var row = 0; row < model.Row; row++)
                {
                    // Only the first star in a column counts, so Peice is at most Column and
                    // indexes[col] keeps that star's row.
                    if (matrix[col, row] == Convert.ToInt32(IconIdentification.Star))
                    {
                        indexes[col] = row;
                        scatterPayLineModel = scatter;
                        scatterPayLineModel.Peice += 1;
                        break;
                    }

                    // This -1 marks a column without a star. If a star turns up further down the
                    // same column, the -1 is overwritten.
                    indexes[col] = -1;
                }
            } 
            // Fewer than three starred columns do not pay, and Peice 0 lets GetPaylines drop the
            // model.
            if (scatter.Peice <=2)
            {
                scatter.Icons.Clear();
                scatter.Peice = 0;
            }
            // Icons becomes one entry per column, holding the star's row or -1, whether or not the
            // scatter pays.
            scatter.Icons = indexes.ToList();
            scatters.Add(scatter);
            return scatters;
        }
        private static int GetIconCount(int firstItem)
        {
            // Returns the largest run length that still does not pay: 1 for icon id 2, so two in a
            // row pay, and 2 for every other icon, which therefore needs three.
            return firstItem == 2 ? 1 : 2;
        }
        private static bool GameState(int firstItem, int col, int row, PayLineModel payLineModel, int[,] matrix)
        {
            // Setting Peice to col + 1 on each match works because callers stop at the first miss.
            // Peice then equals the length of the unbroken run from column 0, and it matches
            // Icons.Count.
            if (firstItem == matrix[col, row])
            {
                payLineModel.Peice = (col + 1);
                payLineModel.Icons.Add(firstItem);
                return true;
            }
            return false;
        }
    }
}
