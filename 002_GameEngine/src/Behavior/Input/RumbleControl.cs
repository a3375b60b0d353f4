/*
 * Sequence that sets a controller's rumble motors, waits the given time, then sets both motors to
 * zero. All three steps act on the same player index.
 */
using System;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Input
{
    public class RumbleControl : Sequence
    {
        SetRumbleControlState setRumbleState;
        SetRumbleControlState unsetRumbleState;

        public RumbleControl(float lowAmount, float highAmount, PlayerIndex index, float time)
        {
            setRumbleState = new SetRumbleControlState(lowAmount, highAmount, index);
            unsetRumbleState = new SetRumbleControlState(0, 0, index);

            Add(setRumbleState);
            Add(new Wait(time));
            Add(unsetRumbleState);
        }

        public PlayerIndex Index
        {
            // Both child nodes are retargeted together, so the start and stop of the rumble always
            // reach the same controller.
            set
            {
                unsetRumbleState.Index = value;
                setRumbleState.Index = value;
            }
        }
    }
}
