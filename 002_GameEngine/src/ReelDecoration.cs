/*
 * Holds a fixed table of five rows by twenty-four columns. RandomNumberGenerator reads each row as
 * one reel strip and each column as a stop position.
 */
namespace GameEngine
{
    /// <summary>
    /// Arry for Reel Decoration
    /// </summary>
    public class ReelDecoration
    {
       public ReelDecoration()
       {
           // The 24-entry row length is what GetReelMatrix wraps around.
           DecoratedArray = new[,]
                {
                    {5,0,4,1,0,0,7,2,7,2,2,6,3,2,0,0,6,4,4,2,6,3,3,0},
                    {7,0,2,0,1,6,6,3,6,4,2,2,0,2,4,7,3,2,4,6,6,6,3,5},
                    {6,7,5,2,7,7,0,2,4,0,2,3,7,7,2,4,1,0,6,3,7,4,7,3},
                    {4,3,1,4,7,7,0,7,0,2,4,6,3,4,6,5,0,6,2,6,6,3,3,0},
                    {7,4,7,4,2,1,3,0,0,2,6,4,7,2,6,6,0,7,3,3,2,0,5,7}
                };
        }
        public int[,] DecoratedArray { get; set; }
    }
}
