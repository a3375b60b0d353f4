/*
 * Collision reactors bound to the "COLLISION" event. The two-type variant reacts when a collision
 * pair matches T1 and T2 in either order and hands both members to OnCollision. The entity variant
 * reacts only to pairs that contain one given collideable and a TOther, and by default it reacts
 * once.
 */
#region Using Statements
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
#endregion

namespace GameEngine.Behavior.Physics {
	/// <summary>
	/// Reacts to collision events.
	/// </summary>
	public abstract class CollisionResponder : ParameterEventReactor<CollisionEventArgs> {

		public CollisionResponder()
			: base("COLLISION") {
		}
	}

	public abstract class CollisionResponder<T1, T2> : CollisionResponder where T1 : class, ICollideable where T2 : class, ICollideable {
		public abstract void OnCollision(T1 collideable1, T2 collideable2, CollisionData collisionData);

		protected sealed override void OnEvent(CollisionEventArgs args) {
			T1 c1 = null;
			T2 c2 = null;
			if (args.Pair.IsTypes<T1, T2>(out c1, out c2)) {
				eventTriggered = true;
				// IsTypes may match the pair in swapped order, and the collision data is then
				// inverted before OnCollision sees it.
				if (c1 != args.Pair.Collideable1)
					args.CollisionData.Invert();

				OnCollision(c1, c2, args.CollisionData);
			}
		}
	}

	public class EntityCollisionResponder<TEnity, TOther> : CollisionResponder where TEnity : class, ICollideable
		where TOther : class, ICollideable {
		protected TEnity collideable;
		public EntityCollisionResponder(TEnity entity) {
			this.collideable = entity;
			ContinueListening = false;
		}

		protected sealed override void OnEvent(CollisionEventArgs args) {
			// With ContinueListening false, later collisions are ignored once one has been
			// recorded, until Update clears the flag after the reaction.
			if (!ContinueListening && eventTriggered)
				return;

			// Matching is by ID, so the tracked entity may sit on either side of the pair, and the
			// other side must be a TOther.
			if (args.Pair.Collideable1.ID == this.collideable.ID) {
				if (args.Pair.Collideable2 is TOther) {
					eventTriggered = true;
					OnCollision((TOther)args.Pair.Collideable2, args.CollisionData);
				}
			} else if (args.Pair.Collideable2.ID == this.collideable.ID) {
				if (args.Pair.Collideable1 is TOther) {
					eventTriggered = true;
					OnCollision((TOther)args.Pair.Collideable1, args.CollisionData);
				}
			}
		}

		public virtual void OnCollision(TOther other, CollisionData collisionData) { }
	}
}
