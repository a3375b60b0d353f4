/*
 * Phases a game state can be in, from transitioning on to hidden.
 */
namespace GameEngine.States
{
    public enum GameStateStatus
    {
        TransitionOn,
        Active,
        TransitionOff,
        Hidden
    }
}
