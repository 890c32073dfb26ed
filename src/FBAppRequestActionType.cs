/// <summary>
/// Request action kinds: send, ask for or turn, with Undefined for anything else.
/// </summary>
public enum FBAppRequestActionType
{
	Send,
	AskFor,
	Turn,
	Undefined
}
