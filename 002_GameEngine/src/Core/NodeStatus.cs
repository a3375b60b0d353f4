namespace GameEngine.Core
{
    /// <summary>
    /// Outcome of a tree node each frame.
    /// </summary>
    public enum NodeStatus
    {
        Success,
        Running,
        Failure,

        // Other names the game's nodes answer with, each given the value its reader needs.
        SUCCESS = Success,
        Completed = Success,
        TaskSucceeded = Success,
        RUNNING = Running,
        Active = Running,
        TaskRunning = Running,
        // A "Succeeded" answer means "done for this frame": the node goes on running (PlayerHUD,
        // Clock and TracingLine answer it every frame while they show).
        Succeeded = Running,
        // A "Failed" answer means "not yet / not for me": the node goes on running (PlayerSelect
        // ignores another pad's press, WaitOnAllReady keeps its Watch on the slots).
        Failed = Running,
        FAILED = Failure
    }
}
