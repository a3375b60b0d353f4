using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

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

        /// <summary>
        /// Each disposed game closes its X display, and with it Mesa's software renderer (llvmpipe) stops
        /// its drawing threads. When some of them have not yet taken up the last frame, they see the stop
        /// and leave while the others wait for them at a barrier forever: a full run hung now and then.
        /// With LP_NUM_THREADS=0 Mesa draws on the calling thread. It reads the process's own environment,
        /// which Environment.SetEnvironmentVariable leaves alone on Linux.
        /// </summary>
        [ModuleInitializer]
        internal static void DrawWithoutRendererThreads()
        {
            setenv("LP_NUM_THREADS", "0", 1);
        }

        [DllImport("libc")]
        static extern int setenv(string name, string value, int overwrite);
    }
}
