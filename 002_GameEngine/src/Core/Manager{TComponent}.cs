/*
 * Manager that keeps a list of TComponent entities, filled from the entity factory's created and
 * destroyed notifications. Notifications of other types are ignored, and matching ones are only
 * queued. Update applies the queued additions and then the removals before the base update, so the
 * list changes at one point per frame. RegisterEntity skips the queue and adds at once.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace GameEngine.Core {
	public class Manager<TComponent> : Manager {
		protected List<TComponent> entities = new List<TComponent>();
		protected List<TComponent> destroyedMembers = new List<TComponent>();
		protected List<TComponent> createdMembers = new List<TComponent>();
		public void RegisterEntity(TComponent entity) {
			entities.Add(entity);
		}

		public Manager(GameManager game)
			: base(game) {
			EntityFactory.Instance.OnCreated += new EntityFactory.EntityCreatedDelegate(EntityCreated);
			EntityFactory.Instance.OnDestroyed += new EntityFactory.EntityCreatedDelegate(EntityDestroyed);
		}

		public override void Update(GameTime gameTime) {
			// Additions run before removals, so an entity created and destroyed in the same frame
			// does not stay in the list.
			foreach (TComponent comp in createdMembers)
				entities.Add(comp);
			// List.Remove drops only the first match, so an entity queued for creation twice is
			// still listed once after one removal.
			foreach (TComponent comp in destroyedMembers)
				entities.Remove(comp);
			destroyedMembers.Clear();
			createdMembers.Clear();
			base.Update(gameTime);
		}

		public virtual void AddEntity(TComponent member) {
			createdMembers.Add(member);
		}

		public virtual void RemoveEntity(TComponent member) {
			destroyedMembers.Add(member);
		}

		protected void EntityCreated(IEntity entity) {
			if (entity is TComponent)
				AddEntity((TComponent)entity);
		}

		protected void EntityDestroyed(IEntity entity) {
			if (entity is TComponent)
				RemoveEntity((TComponent)entity);
		}
	}
}
