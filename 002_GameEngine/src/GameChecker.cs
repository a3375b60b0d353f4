/*
 * Filters a spin's pay lines down to the winning ones and decides whether a gamble is offered.
 * CheckGame hands the model and matrix to Lines, keeps each pay line whose IconProfit is positive,
 * records the largest as MaxProfit, and asks Gamble for a random yes or no only when that maximum
 * lies strictly between zero and the MaxGambleProfit setting. One Lines and one Gamble instance
 * serve every call on a checker.
 */
using System.Linq;
using OnlineCasinoModel;
using GameEngine.GameEngineResources;

namespace GameEngine
{
    /// <summary>
    /// Game Status Checker
    /// </summary>
    public class GameChecker
    {
        private Lines lines;
        private Gamble gamble;
        /// <summary>
        /// Constructor
        /// </summary>
        public GameChecker()
        {
            lines = new Lines();
            gamble = new Gamble();
        }

        /// <summary>
        /// Checks Game for a win
        /// </summary>
        /// <param name="matrix"></param>
        /// <returns>Returns A GameCheckModel</returns>
        public GameCheckModel CheckGame(MatrixModel model,int[,] matrix)
        {
            GameCheckModel gameCheckModel = new GameCheckModel();
            var payLines = lines.CalculatePayLineModels(model,matrix);

            foreach (var payLineModel in payLines)
            {
                if (payLineModel.IconProfit > 0)
                {
                    gameCheckModel.PayLineModels.Add(payLineModel);
                }
            }
            // Max throws on an empty sequence, so when nothing wins MaxProfit keeps the value the
            // new model starts with.
            if (gameCheckModel.PayLineModels.Count>0)
            {
                gameCheckModel.MaxProfit =gameCheckModel.PayLineModels.Max(p=> p.IconProfit);
            }

            // Example: MaxProfit 50 is under 3500, so Gamble is drawn; 3500 or more, or no win at
            // all, leaves Gamble as the model set it.
            if (gameCheckModel.MaxProfit > 0 && gameCheckModel.MaxProfit < (int)GameSettings.MaxGambleProfit)
            {
                gameCheckModel.Gamble = gamble.IsGamble();
            }
            return gameCheckModel;
        }
    }
}
