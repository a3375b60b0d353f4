/*
 * Behavior node that sends its stored low and high rumble amounts for one player to the input
 * manager each time it updates, then succeeds at once.
 */
using System;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Input
{
    public class SetRumbleControlState : BehaviorNode
    {
        /// <summary>
        /// This is public so a containing node, such as RumbleControl, can retarget it after
        /// construction.
        /// </summary>
        public PlayerIndex Index = PlayerIndex.One;
        float lowAmount;
        float highAmount;

        public SetRumbleControlState(float lowAmount, float highAmount, PlayerIndex index)
        {
            this.lowAmount = lowAmount;
            this.highAmount = highAmount;
            this.Index = index;
        }

        public override NodeStatus Update(GameTime time)
        {
            Game.InputManager.SetRumbleState(lowAmount, highAmount, Index);
            return NodeStatus.Success;
        }
    }
}
