/*
 * Behavior-tree leaf that wraps a delegate: each Update calls it with the game time and returns
 * whatever status it gives.
 */
using System;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public class Action : BehaviorNode
    {
        protected ActionDelegate method;

        public Action(ActionDelegate method)
        {
            this.method = method;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            return this.method(gameTime);
        }
    }
}
