/*
 * Action executed with the argument of an input event.
 */
namespace GameEngine.Input
{
    public interface IInputAction
    {
        void Execute(IInputEventArgument inputEvent);
    }
}
