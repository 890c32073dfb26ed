// Stand-in for the Android plugin's event object (Stan's Assets Android Native): a plain headless replacement.
// Compiled into the game project (src/Ralvelia.csproj), since it works with LormeVel.FLE.IDispatcher.
using LormeVel.FLE;

/// <summary>
/// What a dispatch hands to a DataEventHandlerFunction. An event dispatched by name has id 0;
/// one dispatched by id has a null name.
/// </summary>
public class CEvent
{
	public string name { get; private set; }
	public int id { get; private set; }
	public object data { get; private set; }
	public IDispatcher dispatcher { get; private set; }

	public CEvent( string name, int id, object data, IDispatcher dispatcher )
	{
		this.name = name;
		this.id = id;
		this.data = data;
		this.dispatcher = dispatcher;
	}
}
