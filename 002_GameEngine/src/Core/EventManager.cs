/*
 * Routes named events to registered callbacks, either at once or queued until the next Update.
 * Listeners are kept per name in a dictionary of IEvent wrappers, and the first registration for a
 * name decides whether its callbacks take no argument or one typed argument. Queued triggers go
 * into one of two lists chosen by switchInvocationList. Update flips the flag before draining the
 * current list, so triggers raised by callbacks during a drain wait for the following Update.
 * Direct triggers skip the queue and run synchronously.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
	/// <summary>
	/// Event System
	/// </summary>
	public class EventManager : Manager
	{
		/// <summary>
		/// Event Registry
		/// </summary>
		protected Dictionary<string, IEvent> events = new Dictionary<string, IEvent>();

		/// <summary>
		/// Delayed Invocations
		/// </summary>
		protected List<TriggerInfo> invocations2 = new List<TriggerInfo>();

		protected List<TriggerInfo> invocations1 = new List<TriggerInfo>();

		/// <summary>
		/// Created at type load with no game; each later constructor call replaces it, so Instance
		/// returns the most recently built manager.
		/// </summary>
		protected static EventManager _Instance = new EventManager(null);

		public static EventManager Instance { get { return _Instance; } }

		/// <summary>
		/// False means new triggers go to invocations1 and Update drains invocations1; true swaps
		/// both roles.
		/// </summary>
		private bool switchInvocationList = false;
		/// <summary>
		/// Construct
		/// </summary>
		/// <param name="game"></param>
		public EventManager(GameManager game)
			: base(game)
		{
			_Instance = this;
		}

		public void TriggerEvent(string eventName, string parameters)
		{
		}

		/// <summary>
		/// Direct is read only by TriggerEvent(TriggerInfo), where true bypasses the queue.
		/// </summary>
		public struct TriggerInfo
		{
			public bool Direct;
			public string EventName;
			public IEventArgs Parameters;

			public TriggerInfo(string eventName)
			{
				this.EventName = eventName;
				this.Direct = false;
				this.Parameters = null;
			}

			public TriggerInfo(string eventName, IEventArgs parameter)
			{
				this.EventName = eventName;
				this.Direct = false;
				this.Parameters = parameter;
			}

			public TriggerInfo(string eventName, IEventArgs parameter, bool direct)
			{
				this.EventName = eventName;
				this.Direct = direct;
				this.Parameters = parameter;
			}
		}

		/// <summary>
		/// Triggers an Event with parameters
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="eventName"></param>
		/// <param name="parameters"></param>
		public void TriggerEvent<T>(string eventName, T parameters)
			where T : IEventArgs
		{
			TriggerInfo info = new TriggerInfo(eventName, parameters);
			AddInvocation(ref info);
		}

		/// <summary>
		/// Listeners run inside this call; a name with no registered listeners is ignored rather
		/// than raising an error.
		/// </summary>
		public void TriggerEventDirect<T>(string eventName, T parameters)
			where T : IEventArgs
		{
			IEvent theEvent;
			if (!events.TryGetValue(eventName, out theEvent)) return;
			theEvent.Invoke(parameters);
		}

		/// <summary>
		/// Triggers an Event
		/// </summary>
		/// <param name="eventName"></param>
		public void TriggerEvent(string eventName)
		{
			TriggerInfo info = new TriggerInfo(eventName);
			AddInvocation(ref info);
		}

		public void TriggerEventDirect(string eventName)
		{
			IEvent theEvent;
			if (!events.TryGetValue(eventName, out theEvent)) return;
			// Passing null means ParameterEvent listeners for this name are not called, because
			// null fails their type test; only no-argument Event listeners run.
			theEvent.Invoke(null);
		}

		/// <summary>
		/// Triggers an Event, may be delayed
		/// </summary>
		/// <param name="triggerInfo"></param>
		public void TriggerEvent(TriggerInfo triggerInfo)
		{
			if (triggerInfo.Direct)
			{
				TriggerEventDirect(triggerInfo.EventName, triggerInfo.Parameters);
			}
			else
			{
				AddInvocation(ref triggerInfo);
			}
		}

		/// <summary>
		/// The list stores a copy of the struct, so later changes to the caller's variable do not
		/// affect the queued trigger.
		/// </summary>
		protected void AddInvocation(ref TriggerInfo trigger)
		{
			if (switchInvocationList)
				invocations2.Add(trigger);
			else
				invocations1.Add(trigger);
		}

		/// <summary>
		/// Register an event listener
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="eventName"></param>
		/// <param name="callback"></param>
		public void RegisterListener<T>(string eventName, ParameterEventDelegate<T> callback)
		{
			IEvent theEvent;
			if (!events.TryGetValue(eventName, out theEvent))
			{
				// The first registration for a name fixes the wrapper type; a later callback of
				// another delegate type fails the check in AddListener and is dropped without
				// notice.
				theEvent = new ParameterEvent<T>();
				events.Add(eventName, theEvent);
			}
			theEvent.AddListener(callback);
		}

		/// <summary>
		/// Unregister an event listener
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="eventName"></param>
		/// <param name="callback"></param>
		public void UnregisterListener<T>(string eventName, ParameterEventDelegate<T> callback)
		{
			IEvent theEvent;
			if (!events.TryGetValue(eventName, out theEvent)) return;
			theEvent.RemoveListener(callback);
		}

		/// <summary>
		/// Register an event listener
		/// </summary>
		/// <param name="eventName"></param>
		/// <param name="callback"></param>
		public void RegisterListener(string eventName, EventDelegate callback)
		{
			IEvent theEvent;
			if (!events.TryGetValue(eventName, out theEvent))
			{
				theEvent = new Event();
				events.Add(eventName, theEvent);
			}
			theEvent.AddListener(callback);
		}

		/// <summary>
		/// Iterates all events
		/// </summary>
		/// <param name="gameTime"></param>
		public override void Update(GameTime gameTime)
		{
			// Example: the flag is false and invocations1 holds A. The list becomes invocations1
			// and the flag becomes true, so a trigger B raised inside A's callback goes to
			// invocations2 and fires next Update, and clearing invocations1 afterwards cannot drop
			// it.
			var list = switchInvocationList ? invocations2 : invocations1;
			switchInvocationList = !switchInvocationList;
			IEvent theEvent;
			foreach (var invocation in list)
			{
				// Queued triggers for names with no listeners are discarded when the list is
				// cleared.
				if (events.TryGetValue(invocation.EventName, out theEvent))
					theEvent.Invoke(invocation.Parameters);
			}
			list.Clear();
		}

		protected interface IEvent
		{
			void AddListener(object callback);

			void Invoke(IEventArgs parameters);

			void RemoveListener(object @delegate);
		}

		protected class ParameterEvent<TParameter> : IEvent
		{
			protected List<ParameterEventDelegate<TParameter>> callbacks = new List<ParameterEventDelegate<TParameter>>();

			public void AddListener(object callback)
			{
				if (callback is ParameterEventDelegate<TParameter>)
				{
					callbacks.Add((ParameterEventDelegate<TParameter>)callback);
				}
			}

			public void Invoke(IEventArgs parameters)
			{
				// Arguments of another type, including null, are dropped here, so a listener never
				// receives a mismatched cast.
				if (!(parameters is TParameter)) return;
				TParameter param = (TParameter)parameters;
				foreach (var callback in callbacks)
				{
					callback(param);
				}
			}

			public void RemoveListener(object callback)
			{
				if (callback is ParameterEventDelegate<TParameter>)
				{
					// List.Remove matches by delegate equality and removes only the first equal
					// entry, so a callback registered twice needs two removals.
					callbacks.Remove((ParameterEventDelegate<TParameter>)callback);
				}
			}
		}

		protected class Event : IEvent
		{
			protected bool invoked;
			protected List<EventDelegate> callbacks = new List<EventDelegate>();

			public void AddListener(object callback)
			{
				if (callback is EventDelegate)
				{
					callbacks.Add((EventDelegate)callback);
				}
			}

			/// <summary>
			/// The arguments are ignored; callbacks run in the order they were registered.
			/// </summary>
			public void Invoke(IEventArgs parameters)
			{
				foreach (var callback in callbacks)
				{
					callback();
				}
			}

			public void RemoveListener(object callback)
			{
				if (callback is EventDelegate)
				{
					callbacks.Remove((EventDelegate)callback);
				}
			}
		}
	}
}
