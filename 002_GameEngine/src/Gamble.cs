using System;

namespace GameEngine
{
    /// <summary>
    /// Gamble of the game
    /// </summary>
    public class Gamble
    {
        /// <summary>
        /// Random CardNumber
        /// </summary>
        /// <returns></returns>
        public int GetRandomCardNumber()
        {
            // Next excludes its upper bound, so this yields 0 to 3.
            Random randomCard = new Random();
            int cardNumber = randomCard.Next(0, 4);
            return cardNumber;
        }

        /// <summary>
        /// Control IsGamble
        /// </summary>
        /// <returns>should gamble be direct or not</returns>
        public bool IsGamble()
        {
            Random randomCard = new Random();
            // Next(0, 3) yields 0, 1 or 2, and only 1 gives true, so about one call in three
            // returns true.
            int isGamble=randomCard.Next(0,3);
            if (isGamble == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// how many attempt for gamble
        /// </summary>
        /// <returns></returns>
        public int GetAttemptNumber()
        {
            Random random = new Random();
            // Yields 1 to 4, since the upper bound is exclusive.
            int attemptNumber = random.Next(1, 5);
            return attemptNumber;
        }
    }
}
