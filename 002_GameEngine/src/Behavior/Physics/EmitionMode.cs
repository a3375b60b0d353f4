/*
 * Combinable flags: None, or random horizontal and/or vertical emission, which together give 3.
 */
using System;

namespace GameEngine.Behavior.Physics
{
    [Flags]
    public enum EmitionMode
    {
        None = 0,
        RandomHorizontal = 1,
        RandomVertical = 2,
    }
}
