using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Graphics.Resources;
using GameEngine.Physics;
using GameEngine.Entities;


namespace GameEngine.Behavior.Tree
{
	/// <summary>
	/// Like Watch, but the condition also receives the given entity.
	/// </summary>
	public class WatchEntity<T> : Decorator where T : IEntity
	{
		ConditionDelegate<T> condition;
		T entity;
		
		public WatchEntity(T entity, ConditionDelegate<T> condition, BehaviorNode node)
			: base(node)
		{
			this.condition = condition;
			this.entity = entity;
		}

		/// <summary>
		/// A Success condition ends this node with Success without updating the child; any other
		/// result runs the child.
		/// </summary>
		public override NodeStatus Update(GameTime gameTime)
		{
			NodeStatus status = condition(entity, gameTime);
			if (status == NodeStatus.Success)
			{
				return NodeStatus.Success;
			}
			return node.Update(gameTime);
		}
	}
	public class Watch : Decorator
	{
		ConditionDelegate condition;

		public Watch(ConditionDelegate condition, BehaviorNode node) : base(node)
		{
			this.condition = condition;
		}
		/// <summary>
		/// Success from the condition means stop watching and report Success; otherwise the child
		/// is updated.
		/// </summary>
		public override NodeStatus Update(GameTime gameTime)
		{
			NodeStatus status = condition(gameTime);
			if (status == NodeStatus.Success)
			{
				return NodeStatus.Success;
			}
			return node.Update(gameTime);
		}
	}

	public class If : Decorator
	{
		ConditionDelegate condition;

		public If(ConditionDelegate condition, BehaviorNode node)
			: base(node)
		{
			this.condition = condition;
		}
		/// <summary>
		/// The child runs only while the condition reports Running; otherwise this node waits with
		/// Running.
		/// </summary>
		public override NodeStatus Update(GameTime gameTime)
		{
			NodeStatus status = condition(gameTime);
			if (status == NodeStatus.Running)
			{
				return node.Update(gameTime);
			}
			return NodeStatus.Running;
		}
	}
}
