/*
 * Music track identifiers, numbered from zero in declared order.
 */
using UnityEngine;

public enum MusicClip
{
	GAMEPLAY1,
	GAMEPLAY2,
	GAMEPLAY3,
	GAMEPLAY4,
	BOSS,
	MAIN_MENU,
	STORY,
	GAMEPLAY_CORE,
	GAMEPLAY_SURVIVAL,
	/// <summary>
	/// Has the value 9, the number of clips above, so it must stay last.
	/// </summary>
	NUM_MUSIC_CLIPS
}
