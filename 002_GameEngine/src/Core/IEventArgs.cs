namespace GameEngine.Core
{
    /// <summary>
    /// Marks the payload of an event raised through the EventManager.
    /// </summary>
    public interface IEventArgs
    {
    }
}
