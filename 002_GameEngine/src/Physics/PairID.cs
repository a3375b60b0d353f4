/*
 * Compares and hashes a pair of ints without regard to their order, so a pair can serve as a
 * dictionary or set key.
 */
namespace GameEngine.Physics
{
    /// <summary>
    /// Identifies an unordered pair of ids: (a, b) equals (b, a).
    /// </summary>
    public struct PairID : System.IEquatable<PairID>
    {
        public int ID1;
        public int ID2;

        public PairID(int a, int b)
        {
            ID1 = a;
            ID2 = b;
        }

        public bool Equals(PairID other)
        {
            return (ID1 == other.ID1 && ID2 == other.ID2) || (ID1 == other.ID2 && ID2 == other.ID1);
        }

        public override bool Equals(object obj)
        {
            return obj is PairID && Equals((PairID)obj);
        }

        public override int GetHashCode()
        {
            // Min and Max make the hash independent of order: (3, 7) and (7, 3) both give 1191 ^ 7
            // = 1184.
            return System.Math.Min(ID1, ID2) * 397 ^ System.Math.Max(ID1, ID2);
        }
    }
}
