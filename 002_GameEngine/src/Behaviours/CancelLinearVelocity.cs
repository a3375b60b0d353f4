/*
 * Two behaviour nodes that act on a simulated entity's body state. CancelLinearVelocity finishes
 * in one tick with Success: built with a direction it cancels linear velocity along that vector,
 * built without one it clears all velocities. RepeatOnMovement wraps another node and ticks it
 * only while the body is moving.
 */
using GameEngine.Behavior.Game;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Scene;
using Microsoft.Xna.Framework;

namespace GameEngine.Behaviours
{
	public class CancelLinearVelocity : EntityBehavior<ISimulatable>
	{
		protected Vector3 direction;

		private bool cancelAll; // if this is set to true the direction is ignored

		public CancelLinearVelocity(ISimulatable entity, Vector3 direction)
			: base(entity)
		{
			this.direction = direction;
		}

		public CancelLinearVelocity(ISimulatable entity)
			: base(entity)
		{
			this.cancelAll = true;
		}

		public override NodeStatus Update(GameTime time)
		{
			var state = entity.BodyState;
			if (cancelAll)
			{
				state.ClearVelocities();
				return NodeStatus.Success;
			}
			state.CancelLinearVelocity(direction);
			return NodeStatus.Success;
		}
	}

	public class RepeatOnMovement : EntityBehavior<ISimulatable>
	{
		protected BehaviorNode node;

		public RepeatOnMovement(BehaviorNode node, ISimulatable entity)
			: base(entity)
		{
			this.node = node;
		}

		public override NodeStatus Update(GameTime time)
		{
			var state = entity.BodyState;
			if (!state.IsStill)
			{
				// The child's status is discarded, so this node stays Running whatever the child
				// returns.
				node.Update(time);
			}
			return NodeStatus.Running;
		}
	}
}
