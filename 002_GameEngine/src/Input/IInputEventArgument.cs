namespace GameEngine.Input
{
    /// <summary>
    /// Marks the argument an input event carries.
    /// </summary>
    public interface IInputEventArgument
    {
    }
}
