using System;
using System.IO;
using System.Runtime.CompilerServices;

// Several tests make a Game and its graphics device; two devices at once on different threads crash the GL
// driver, so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestSetup
    {
        /// <summary>The games' saves go to a scratch data folder, not to the user's own.</summary>
        [ModuleInitializer]
        internal static void UseScratchDataFolder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "game-tests-data"));
        }
    }
}
