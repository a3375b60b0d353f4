/*
 * List of poolable items that hands out the first item marked Free, calling AcquireInstance on it,
 * and returns null when none is free. NumFree counts free items by scanning the whole list.
 */
#region Using Statements
using System.Collections.Generic;
#endregion

namespace GameEngine.Core {
	public class Pool<TItem> : List<TItem> where TItem : class, IPoolable {
		public int NumFree {
			get {
				int a = 0;
				foreach (TItem it in this) {
					if (it.Free)
						a++;
				}
				return a;
			}
		}
		public void Add(TItem item) {
			base.Add(item);
		}

		public TItem Acquire() {
			foreach (TItem it in this) {
				if (it.Free) {
					it.AcquireInstance();
					return it;
				}
			}
			return null;
		}
	}
}
