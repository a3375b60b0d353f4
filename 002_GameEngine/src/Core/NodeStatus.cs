namespace GameEngine.Core
{
    /// <summary>
    /// Outcome of a tree node each frame.
    /// </summary>
    public enum NodeStatus
    {
        Success,
        Running,
        Failure
    }
}
