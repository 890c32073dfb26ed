// Stand-in for the Android plugin's signed-in player record (Stan's Assets Android Native): a plain headless replacement.

public class GooglePlayerTemplate
{
	public string name { get; set; }
}
