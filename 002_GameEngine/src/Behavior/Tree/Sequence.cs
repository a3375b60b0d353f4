/*
 * Behavior-tree composite that runs its children in order, one step per Update, and advances
 * currentStep when the current child succeeds. It returns Success after the last child. It
 * restarts from the first child on any failure, and returns Failure at once when it has no
 * children.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree {
	public class Sequence : CompositeNode {
		protected int currentStep;
		public bool Retry = false;
		public override NodeStatus Update(GameTime gameTime) {
			if (_Children.Count == 0)
				return NodeStatus.Failure;

			NodeStatus a = _Children[currentStep].Update(gameTime);
			switch (a) {
				case NodeStatus.Success:
					currentStep += 1;
					if (currentStep >= _Children.Count) {
						//Current node is complete. Reset
						Reset();
						return NodeStatus.Success;
					} else
						return NodeStatus.Running;
				case NodeStatus.Running:
					return NodeStatus.Running;
				case NodeStatus.Failure:
					Reset();
					// With Retry set, a child failure still rewinds to the first child but is
					// reported upward as Success.
					return Retry ? NodeStatus.Success : NodeStatus.Failure;
			}
			return NodeStatus.Failure;
		}

		public override void Draw() {
			if (_Children.Count == 0)
				return;

			_Children[currentStep].Draw();
		}

		public override void Reset() {
			currentStep = 0;
			base.Reset();
		}
	}
}
