/*
 * Sequence variant that starts the next child in the same Update as soon as one succeeds. Children
 * that succeed at once therefore finish together in a single call. It ignores Retry and always
 * reports a child's failure as Failure.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree {
	public class DirectSequence : Sequence {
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
						return this.Update(gameTime);//Run the next node right away.
				case NodeStatus.Running:
					return NodeStatus.Running;
				case NodeStatus.Failure:
					Reset();
					return NodeStatus.Failure;
			}
			return NodeStatus.Failure;
		}
	}
}
