/*
 * Builds the response model for each game step and writes balance changes through the credit card
 * repository. GetFirstTaskModel returns a new decorated matrix with status 1. GetSecondTaskModel
 * scores the matrix the client sends back with GameChecker, charges the bet, and works out profit
 * and gamble attempts, returning status 2. GetCardGameModel resolves one card guess, returning
 * status 3 while attempts remain and status 2 once they run out. One MatrixModel supplies the
 * dimensions for both generating and checking.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using OnlineCasinoData;
using OnlineCasinoData.Interfaces;
using OnlineCasinoModel;
using GameEngine.GameEngineResources;

namespace GameEngine
{
    /// <summary>
    /// Get the task and Api Action result to api
    /// </summary>
    public class GameTaskOrganizer
    {
        private RandomNumberGenerator randomNumberGenerator;
        private MatrixModel matrixModel;
        private GameChecker gameChecker;
        private Gamble gamble;
        /// <summary>
        /// Every path that changes money stores the total this repository returns in
        /// MoneyModel.TotalAmount.
        /// </summary>
        private ICreditCardRepository creditCardRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public GameTaskOrganizer()
        {
            randomNumberGenerator = new RandomNumberGenerator();
            matrixModel = new MatrixModel();
            gameChecker = new GameChecker();
            creditCardRepository = new CreditCardRepository();
            gamble= new Gamble();
        }

        /// <summary>
        /// Get First Task Model
        /// </summary>
        /// <returns>Random matrix and status</returns>
        public FirstTaskModel GetFirstTaskModel()
        {
            FirstTaskModel firstTaskModel = new FirstTaskModel()
            {
                GameMatrix = randomNumberGenerator.GenerateRandomDecoratedMatrix(matrixModel),
                Status = (int)GameSettings.OnlyMatrixStatus
            };
            return firstTaskModel;
        }

        /// <summary>
        /// Get Second Task Model
        /// </summary>
        /// <param name="matrix">Matrix</param>
        /// <returns>Secon Task Model</returns>
        public SecondTaskModel GetSecondTaskModel(ReceivedDataModel receivedData,int[,] matrix)
        {
            SecondTaskModel secondTask = new SecondTaskModel();
            // The same MatrixModel that sized the generated matrix tells the checker its
            // dimensions.
            GameCheckModel gameCheckModel = gameChecker.CheckGame(matrixModel,matrix);
            if (gameCheckModel != null)
            {
                secondTask.PayLineModels = gameCheckModel.PayLineModels;
                secondTask.IsGamble = true;
                // The posted bet is halved here and doubled again in the profit formulas. Example:
                // Bet 10 gives MoneyModel.Bet 5.
                secondTask.MoneyModel.Bet = Convert.ToDecimal(receivedData.Bet) / 2;
                // A zero bet still calls the repository with zero amounts, so TotalAmount holds
                // the current balance, and the method returns before any gamble data is filled in.
                if (secondTask.MoneyModel.Bet == 0)
                {
                    secondTask.MoneyModel.Profit = 0;
                    secondTask.MoneyModel.TotalAmount = creditCardRepository.UpdateMemberMoney(receivedData.MemberId, 0, 0);
                    secondTask.Status = (int) GameSettings.SecondTaskStatus;
                    return secondTask;

                }
                decimal GAmount = 0;
                // A missing or empty gamble amount counts as zero; otherwise it is halved, like
                // the bet.
                if (!string.IsNullOrEmpty(receivedData.GAmount))
                {
                    GAmount = Convert.ToDecimal(receivedData.GAmount)/2;
                }
                if (secondTask.IsGamble)
                {
                    // Bet and gamble amount go to the repository before profit is known. Attempts
                    // are drawn from 1 to 4. Example: MaxProfit 5 with posted bet 10 gives Profit
                    // 5 × 10 = 50, which also becomes the amount to gamble.
                    secondTask.MoneyModel.TotalAmount =
                    creditCardRepository.UpdateMemberMoney(receivedData.MemberId, secondTask.MoneyModel.Bet, GAmount);
                    secondTask.GambleModel.Attempt = gamble.GetAttemptNumber();
                    secondTask.MoneyModel.Profit = gameCheckModel.MaxProfit * (secondTask.MoneyModel.Bet * 2);
                    secondTask.GambleModel.GAmount = secondTask.MoneyModel.Profit;
                }
                else
                {
                    secondTask.MoneyModel.Profit = gameCheckModel.MaxProfit*secondTask.MoneyModel.Bet + GAmount;
                    secondTask.MoneyModel.TotalAmount =
                    creditCardRepository.UpdateMemberMoney(receivedData.MemberId, secondTask.MoneyModel.Bet,
                        secondTask.MoneyModel.Profit);
                    secondTask.MoneyModel.Profit = gameCheckModel.MaxProfit * (secondTask.MoneyModel.Bet*2);

                }
            }
            secondTask.Status = (int)GameSettings.SecondTaskStatus;
            return secondTask;
        }

        /// <summary>
        /// Get Card Game Model
        /// </summary>
        /// <param name="receivedDataModel">Post Data</param>
        /// <returns>Card Model</returns>
        public CardGameModel GetCardGameModel(ReceivedDataModel receivedDataModel)
        {
            CardGameModel cardGameModel = new CardGameModel();

            // Without a chosen colour the method returns a new model with none of its fields set.
            if (receivedDataModel.CardColor != null)
            {
                cardGameModel.CardType = gamble.GetRandomCardNumber();
                // Colour is the parity of the drawn card (0 to 3), so each guess of 0 or 1 matches
                // two of the four cards. Example: card 3 has colour 1.
                int cardColor = cardGameModel.CardType % 2;
                if (cardColor == receivedDataModel.CardColor)
                {
                    cardGameModel.Win = true;
                    // A correct guess uses up one attempt and doubles the stake. Example: Attempt
                    // 2 and GAmount 40 become 1 and 80.
                    cardGameModel.GambleModel.Attempt=Convert.ToInt32(receivedDataModel.Attempt)-1;
                    cardGameModel.GambleModel.GAmount = Convert.ToDecimal(receivedDataModel.GAmount)*2;
                    // With no attempts left, half the doubled stake is credited to the member and
                    // the status returns to the second task.
                    if (cardGameModel.GambleModel.Attempt == 0 && cardGameModel.Win)
                    {
                        cardGameModel.MoneyModel = new MoneyModel(){Profit = cardGameModel.GambleModel.WAmount/2};
                        cardGameModel.MoneyModel.TotalAmount = creditCardRepository.UpdateMemberMoney(receivedDataModel.MemberId, 0, cardGameModel.GambleModel.GAmount/2);
                        cardGameModel.Status = (int)GameSettings.SecondTaskStatus;

                    }
                    else
                    {
                        cardGameModel.Status = (int)GameSettings.CardGameStatus;
                    }
                }
                else
                {
                    cardGameModel.Win = false;
                    // A wrong guess leaves Attempt and GAmount unset.
                    cardGameModel.Status = (int)GameSettings.CardGameStatus;
                }
               

            }
            return cardGameModel;
        }
    }
}
