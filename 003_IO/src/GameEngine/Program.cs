#region Using Statements
using System;
using System.Diagnostics;
#endregion

namespace GameEngine
{
    static class Program
    {
        /// <summary>
        /// With a debugger attached, exceptions propagate so the debugger breaks on them; otherwise
        /// any exception shows the crash screen.
        /// </summary>
        static void Main(string[] args)
        {
            if (Debugger.IsAttached)
            {
                using (IO.InevitableOutcome game = new IO.InevitableOutcome())
                {
                    game.Run();
                }
            }
            else
            {
                try
                {
                    using (IO.InevitableOutcome game = new IO.InevitableOutcome())
                    {
                        game.Run();
                    }
                }
                catch (Exception e)
                {
                    // The failed game is already disposed by its using block before the crash
                    // screen starts.
                    using (GameEngine.CrashedGame game = new GameEngine.CrashedGame(e))
                    {
                        game.Run();
                    }
                }
            }
        }
    }
}
