namespace Ralvelia {
/// <summary>
/// The UI's names for atlas slots, given as the AtlasIndex slot that holds each picture: icons are
/// the ones items and the touch buttons draw (RInput, Item), solid shapes are circles, boxes and
/// gradients, outlines are rings, glows are the glow dots, flares and glow strips. MISSILE_S1,
/// TRIANGLE_8 and PWR_SHIELD start runs of four icons in MissileType, WeaponType and PowerType order.
/// </summary>
public enum TexQuads {
	BOX_BAR = (int)AtlasIndex.UI_BOX128,
	BOX_DOT = (int)AtlasIndex.UI_CIRCLE128,
	BOX_DOT2 = (int)AtlasIndex.CIRCLE1,
	BOX_FRAME = (int)AtlasIndex.UI_RING_GRADIENT,
	BOX_FRAME2 = (int)AtlasIndex.UI_RING_GRADIENT3,
	BOX_FRAME3 = (int)AtlasIndex.UI_RING_GRADIENT4,
	BOX_GLOW = (int)AtlasIndex.DOT_GLOW3,
	BOX_ICON = (int)AtlasIndex.AMMO_ICON_BASE,
	BOX_MINI = (int)AtlasIndex.DOT_GLOW2,
	BOX_MINI2 = (int)AtlasIndex.UI_BOXGRADIENT3,
	BOX_MINI3 = (int)AtlasIndex.CIRCLE2,
	BOX_MINI4 = (int)AtlasIndex.UI_RING_SOLID,
	BOX_MINI5 = (int)AtlasIndex.UI_CIRCLE512,
	BOX_MINI6 = (int)AtlasIndex.CIRCLE3,
	BOX_MINI7 = (int)AtlasIndex.UI_CIRCLEGRADIENT128,
	BOX_MINI8 = (int)AtlasIndex.UI_CIRCLE_OPEN2,
	BOX_OUTLINE = (int)AtlasIndex.UI_RING_GRADIENT2,
	BTN_COUNTER = (int)AtlasIndex.BUTTON_PAUSE,
	BTN_MISSILE_CHNG = (int)AtlasIndex.MISSILE_SWAP,
	BTN_WEAPON_CHNG = (int)AtlasIndex.WEAPON_SWAP,
	FADE_QUAD = (int)AtlasIndex.UI_BOX128,
	GLOW_BAR = (int)AtlasIndex.GLOW_BAR1,
	H_BAR_M2 = (int)AtlasIndex.GLOW_BAR2,
	ITEM_DRONE = (int)AtlasIndex.AMMO_ICON_DRONE,
	ITEM_KEY = (int)AtlasIndex.AMMO_ICON_KEY,
	MENU_GLOW = (int)AtlasIndex.DOT_GLOW1,
	MICRO_GLOW = (int)AtlasIndex.FLARE2,
	MINI_GOLD_ICON = (int)AtlasIndex.GOLD1,
	MINI_NEXT_ICON = (int)AtlasIndex.XP_UP,
	MINI_XP_ICON = (int)AtlasIndex.XP_ICON,
	MISSILE_S1 = (int)AtlasIndex.MISSILE_SWARM,
	PWR_SHIELD = (int)AtlasIndex.ICON_POWER_OVERDRIVE,
	REACTOR = (int)AtlasIndex.REACTOR_OUTLINE,
	TRIANGLE_5 = (int)AtlasIndex.ICON_2XP,
	TRIANGLE_7 = (int)AtlasIndex.UPGRADE_ACTIVE1,
	TRIANGLE_8 = (int)AtlasIndex.WEAPON_SPREAD
}
}
