/*
 * Entity contract for a single readable and writable size value.
 */
using GameEngine.Core;

namespace GameEngine.Behavior.Graphics
{
    public interface ISizeable : IEntity
    {
        float Size { get; set; }
    }
}
