/*
 * Exposes a positioned entity as a target without itself being an entity.
 */
namespace GameEngine.Behavior.Game
{
    public interface IHasTarget
    {
        IHasPosition Target { get; }
    }
}
