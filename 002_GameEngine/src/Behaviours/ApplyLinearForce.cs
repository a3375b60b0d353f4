using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behaviours
{
	/// <summary>
	/// Applies the force every tick and never finishes, because it always returns Running.
	/// </summary>
	public class ApplyLinearForce : EntityBehavior<ISimulatable>
	{
		/// <summary>
		/// The force to apply
		/// </summary>
		protected Vector3 force;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="force"></param>
		public ApplyLinearForce(ISimulatable entity, Vector3 force)
			: base(entity)
		{
			this.force = force;
		}

		public override NodeStatus Update(GameTime time)
		{
			var state = entity.BodyState;
			state.ApplyDirectionalForce(force);
			return NodeStatus.Running;
		}
	}
}
