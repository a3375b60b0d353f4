/*
 * Input event carrying a single argument object.
 */
namespace GameEngine.Input
{
    public interface IInputEvent
    {
        IInputEventArgument Argument { get; }
    }
}
