/*
 * Creates the game, runs it, and disposes it once Run returns.
 */
namespace SuperRadRaygun
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (SuperRadRaygun game = new SuperRadRaygun())
            {
                game.Run();
            }
        }
    }
}
