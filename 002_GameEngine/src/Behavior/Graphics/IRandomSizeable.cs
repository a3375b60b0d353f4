/*
 * Sizeable entity carrying settable lower and upper bounds for a morph factor.
 */
using GameEngine.Core;

namespace GameEngine.Behavior.Graphics
{
    public interface IRandomSizeable : ISizeable
    {
        float MinMorphFactor { get; set; }
        float MaxMorphFactor { get; set; }
    }
}
