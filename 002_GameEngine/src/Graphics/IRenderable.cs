using GameEngine.Core;

namespace GameEngine.Graphics
{
    /// <summary>
    /// Entity with a settable list of effects used when it is rendered.
    /// </summary>
    public interface IRenderable : IEntity
    {
        EffectList Effects { get; set; }
    }
}
