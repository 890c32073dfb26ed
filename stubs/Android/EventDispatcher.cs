// Stand-in for the Android plugin's event dispatcher (Stan's Assets Android Native): a plain headless replacement.
// Compiled into the game project (src/Ralvelia.csproj), since it implements LormeVel.FLE.IDispatcher.
using System;
using System.Collections.Generic;
using LormeVel.FLE;

/// <summary>
/// Listeners kept by name and by id (separate keys), each of either handler shape, called in
/// the order they were added. dispatch and dispatchEvent are the same.
/// </summary>
public class EventDispatcher : IDispatcher
{
	private readonly Dictionary<string, List<Delegate>> by_name = new Dictionary<string, List<Delegate>>();
	private readonly Dictionary<int, List<Delegate>> by_id = new Dictionary<int, List<Delegate>>();

	public void addEventListener( string eventName, EventHandlerFunction handler ) { Add( by_name, eventName, handler ); }
	public void addEventListener( int eventID, EventHandlerFunction handler ) { Add( by_id, eventID, handler ); }
	public void addEventListener( string eventName, DataEventHandlerFunction handler ) { Add( by_name, eventName, handler ); }
	public void addEventListener( int eventID, DataEventHandlerFunction handler ) { Add( by_id, eventID, handler ); }

	public void removeEventListener( string eventName, EventHandlerFunction handler ) { Remove( by_name, eventName, handler ); }
	public void removeEventListener( int eventID, EventHandlerFunction handler ) { Remove( by_id, eventID, handler ); }
	public void removeEventListener( string eventName, DataEventHandlerFunction handler ) { Remove( by_name, eventName, handler ); }
	public void removeEventListener( int eventID, DataEventHandlerFunction handler ) { Remove( by_id, eventID, handler ); }

	public void dispatchEvent( int eventID ) { dispatchEvent( eventID, null ); }
	public void dispatchEvent( int eventID, object data ) { Call( by_id, eventID, new CEvent( null, eventID, data, this ) ); }
	public void dispatchEvent( string eventName ) { dispatchEvent( eventName, null ); }
	public void dispatchEvent( string eventName, object data ) { Call( by_name, eventName, new CEvent( eventName, 0, data, this ) ); }

	public void dispatch( int eventID ) { dispatchEvent( eventID, null ); }
	public void dispatch( int eventID, object data ) { dispatchEvent( eventID, data ); }
	public void dispatch( string eventName ) { dispatchEvent( eventName, null ); }
	public void dispatch( string eventName, object data ) { dispatchEvent( eventName, data ); }

	public void clearEvents()
	{
		by_name.Clear();
		by_id.Clear();
	}

	private static void Add<K>( Dictionary<K, List<Delegate>> table, K key, Delegate handler )
	{
		List<Delegate> list;
		if (!table.TryGetValue( key, out list )) {
			list = new List<Delegate>();
			table[key] = list;
		}
		list.Add( handler );
	}

	private static void Remove<K>( Dictionary<K, List<Delegate>> table, K key, Delegate handler )
	{
		List<Delegate> list;
		if (table.TryGetValue( key, out list )) {
			list.Remove( handler );
		}
	}

	// Calls a copy of the list, so a handler may add or remove listeners.
	private static void Call<K>( Dictionary<K, List<Delegate>> table, K key, CEvent e )
	{
		List<Delegate> list;
		if (!table.TryGetValue( key, out list )) {
			return;
		}
		foreach (Delegate handler in list.ToArray()) {
			EventHandlerFunction plain = handler as EventHandlerFunction;
			if (plain != null) {
				plain();
			} else {
				((DataEventHandlerFunction)handler)( e );
			}
		}
	}
}
