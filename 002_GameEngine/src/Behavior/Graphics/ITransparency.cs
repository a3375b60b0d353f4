/*
 * Anything with a settable alpha; unlike most contracts here, not an entity.
 */
namespace GameEngine.Behavior.Graphics
{
    public interface ITransparency
    {
        float Alpha { get; set; }
    }
}
