using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    /// <summary>
    /// this is a behavior that always immediately succeeds.
    /// This is mostly useful for testing and for default behavior providers
    /// </summary>
    public class EmptyBehavior : BehaviorNode
    {
        /// <summary>
        /// Succeeds on the first update and has no effect.
        /// </summary>
        public override NodeStatus Update(GameTime time)
        {
            return NodeStatus.Success;
        }
    }
}
