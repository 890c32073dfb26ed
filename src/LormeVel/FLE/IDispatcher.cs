/*
 * Declares the contract for an event dispatcher and its two handler shapes, a parameterless
 * callback and one that takes a CEvent. Listeners are added or removed under either a string name
 * or an integer ID, in either handler shape. Events are fired by name or ID through dispatchEvent
 * or dispatch, each with an optional object payload, and clearEvents takes no arguments.
 */
using LormeVel.FLE;

namespace LormeVel.FLE {
	public  delegate void DataEventHandlerFunction (CEvent e);
	public  delegate void EventHandlerFunction ();

	public interface IDispatcher  {
		
		#region Event System
		
		
		void addEventListener (string eventName, EventHandlerFunction handler);
		void addEventListener (int eventID, EventHandlerFunction handler);
		
		
		void addEventListener (string eventName, DataEventHandlerFunction handler);
		void addEventListener (int eventID, DataEventHandlerFunction handler);
		
		void removeEventListener (string eventName, EventHandlerFunction handler);
		void removeEventListener (int eventID, EventHandlerFunction handler);

		void removeEventListener (string eventName, DataEventHandlerFunction handler);
		void removeEventListener (int eventID, DataEventHandlerFunction handler);
		
		/// <summary>
		/// dispatchEvent and dispatch declare identical overload sets, and the interface alone does
		/// not distinguish them.
		/// </summary>
		void dispatchEvent (int eventID);
		void dispatchEvent (int eventID, object data);
		
		void dispatchEvent (string eventName);
		void dispatchEvent (string eventName, object data);
		
		
		void dispatch (int eventID);
		void dispatch (int eventID, object data);
		
		void dispatch (string eventName);
		void dispatch (string eventName, object data);
		
		
		void clearEvents ();
		#endregion
	}
}
