namespace Ralvelia {
/// <summary>
/// ui_manager[] index for notices: the top layer, drawn last (layer 0 is never drawn) and kept when
/// layers 0 and 1 are cleared at the end of a level.
/// </summary>
public enum UIIndex {
	UI_MANAGER_MISC = (int)UILayerTypes.PAUSE
}
}
