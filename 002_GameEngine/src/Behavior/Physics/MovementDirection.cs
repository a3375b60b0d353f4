/*
 * Combinable direction flags; Up and Down reuse Forward's and Backward's bits, so once set they
 * cannot be told apart.
 */
using System;


namespace GameEngine.Behavior.Physics
{
    [Flags]
    public enum MovementDirection
    {
        None     = 0,
        Forward  = 1,
        Backward = 2,
        Left     = 4,
        Right    = 8,
        Up       = Forward,
        Down     = Backward,
    }
}
