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
        /// an exception that escapes the game loop shows the crash screen.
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
                using (IO.InevitableOutcome game = new IO.InevitableOutcome())
                {
                    try
                    {
                        game.Run();
                    }
                    catch (Exception e)
                    {
                        // The failed game is disposed only after the crash screen: MonoGame
                        // deletes a disposed game's GL context in the next game's loop, after
                        // the first game shut SDL down, and crashes there.
                        using (GameEngine.CrashedGame crashScreen = new GameEngine.CrashedGame(e))
                        {
                            crashScreen.Run();
                        }
                    }
                }
            }
        }
    }
}
