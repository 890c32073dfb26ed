/*
 * Gives the RGame partial class its menu text, save-slot transfer, startup setup, and shared math
 * and gameplay helpers. The text lookups map an integer index for a weapon, missile, power,
 * augment or option setting to a fixed uppercase string, and fall back to "UNKNOWN" or "?" for
 * other values. Save data moves between the game fields plus the first player and one of five
 * Stats slots, and between the local and cloud slot arrays. InitializeGlobals allocates the slot
 * and alternating arrays that other methods index. The remaining helpers convert angles, rank
 * players by distance, test visibility against the camera, and apply area effects to enemies and
 * players.
 */
using System;
using UnityEngine;


namespace Ralvelia {

public partial class RGame {

	/// <summary>
	/// Maps a weapon index to its description. The cases are not in numeric order, but only the
	/// value matters. Any index outside 0-3 gives "UNKNOWN".
	/// </summary>
	public string WeaponDesc(int idx)
	{
		switch (idx) {
		case 3:
			return "BOUNCING DOUBLE SHOTS";
		case 0:
			return "WIDE SPREAD WITH SHORT RANGE";
		case 2:
			return "RANDOMIZED ACCELERATING SHOTS";
		case 1:
			return "HIGH-SPEED FOCUSED SHOTS";
		default:
			return "UNKNOWN";
		}
	}
	
	/// <summary>
	/// The slot is zero-based while the helper names are one-based. Slot 1 uses WeaponUpgrade2 and
	/// slot 2 uses WeaponUpgrade3. Slot 3 returns text shared by every weapon. Slot 0 and any value
	/// outside 1-3 use WeaponUpgrade1. Example: WeaponUpgrade(3, 1) returns "2 BOUNCES AND LONGER
	/// RANGE".
	/// </summary>
	public string WeaponUpgrade(int idx, int slot)
	{
		if (slot == 1)
		{
			return WeaponUpgrade2(idx);
		}
		else if (slot == 2)
			return WeaponUpgrade3(idx);
		else if (slot == 3)
		{
			return "EVEN MORE DAMAGE PER SHOT";
		}
		else
		{
			return WeaponUpgrade1(idx);
		}
	}

	/// <summary>
	/// The first upgrade reads the same for every weapon, so idx does not affect the result.
	/// </summary>
	public string WeaponUpgrade1(int idx)
	{
		return "INCREASED DAMAGE PER SHOT";
	}

	public string WeaponUpgrade2(int idx)
	{
		switch (idx) {
		case 3:
			return "2 BOUNCES AND LONGER RANGE";
		case 0:
			return "5-WIDE SHOTS";
		case 2:
			return "SWARMS TOWARDS NEARBY ENEMIES";
		case 1:
			return "FASTER FIRING";
		default:
			return "UNKNOWN";
		}
	}
	
	public string WeaponUpgrade3(int idx)
	{
		switch (idx) {
		case 3:
			return "1ST BOUNCE SPLITS IN TWO";
		case 0:
			return "LONGER RANGE AND FASTER SHOTS";
		case 2:
			return "ADDITIONAL HIGH-SPEED POWER SHOT";
		case 1:
			return "STUN AND KNOCKBACK ENEMIES";
		default:
			return "UNKNOWN";
		}
	}
	
	/// <summary>
	/// Casting to the enum and calling ToString gives the member name. For an index with no
	/// matching member, C# returns the number as text, for example "7". PowerName and AugmentName
	/// work the same way.
	/// </summary>
	public string MissileName(int idx)
	{
		return ((MissileType)idx).ToString();
	}

	public string MissileDesc(int idx)
	{
		switch (idx) {
		case 2:
			return "LONG-LASTING MINES THAT CREEP TOWARDS ENEMIES";
		case 1:
			return "HIGH-POWERED SPLITTING EXPLOSIVES";
		case 3:
			return "SHORT-RANGE PASS-THRU MISSILES";
		case 0:
			return "HIGH SPEED MISSILES THAT SEEK ENEMIES";
		default:
			return "UNKNOWN";
		}
	}

	/// <summary>
	/// Only slot 1 has per-missile text. Every other slot value, including 2 and negatives, gets
	/// the shared ammo-capacity text.
	/// </summary>
	public string MissileUpgrade(int idx, int slot)
	{
		switch (slot)
		{
		case 1:
			return MissileUpgrade2(idx);
		default:
			return MissileUpgrade1(idx);
		}
	}

	public string MissileUpgrade1(int idx)
	{
		return "AMMO CAPACITY INCREASED TO 100";
	}

	public string MissileUpgrade2(int idx)
	{
		switch (idx) {
		case 2:
			return "CREEPS BETTER + CREEPING EXTENDS LIFE";
		case 1:
			return "MORE SPLITTING PIECES (HIGHER DAMAGE)";
		case 3:
			return "LONGER RANGE AND MORE POWERFUL";
		case 0:
			return "THIRD MISSILE PER SHOT FIRED";
		default:
			return "UNKNOWN";
		}
	}

	public string PowerName(int idx)
	{
		return ((PowerType)idx).ToString();
	}

	public string PowerDesc(int idx)
	{
		switch (idx) {
		case 1:
			return "LIGHTNING ATTACK ON NEARBY ENEMIES";
		case 0:
			return "MOVE AND FIRE FASTER AND MORE DAMAGE";
		case 2:
			return "PUSH ENEMIES AND CANCEL PROJECTILES";
		case 3:
			return "SLOW DOWN THE ACTION";
		default:
			return "UNKNOWN";
		}
	}
	
	/// <summary>
	/// Follows the same slot rule as MissileUpgrade: slot 1 gets per-power text and all other
	/// values get the shared text.
	/// </summary>
	public string PowerUpgrade(int idx, int slot)
	{
		switch (slot)
		{
		case 1:
			return PowerUpgrade2(idx);
		default:
			return PowerUpgrade1(idx);
		}
	}
	
	public string PowerUpgrade1(int idx)
	{
		return "RECHARGE FASTER AND USE LONGER";
	}
	
	public string PowerUpgrade2(int idx)
	{
		switch (idx) {
		case 1:
			return "50% SHIELDED AND MORE RANGE + DAMAGE";
		case 0:
			return "50% SHIELDED, FASTER, AND MORE DAMAGE";
		case 2:
			return "50% SHIELDED AND MUCH LARGER RANGE";
		case 3:
			return "50% SHIELDED AND SLOWER ACTION";
		default:
			return "UNKNOWN";
		}
	}


	public string AugmentName(int idx)
	{
		return ((AugmentType)idx).ToString();
	}
	
	/// <summary>
	/// Names the stat that each augment index raises. AugmentLevel1 to AugmentLevel3 give the
	/// amount at each level for the same index.
	/// </summary>
	public string AugmentDesc(int idx)
	{
		switch (idx) {
		case 0:
			return "SHIP ARMOR";
		case 1:
			return "DRONE COUNT";
		case 2:
			return "MISSILE DAMAGE";
		case 3:
			return "SHIP SPEED";
		default:
			return "UNKNOWN";
		}
	}

	/// <summary>
	/// Reads the first player's current level for augment idx and describes the level after it.
	/// Level 0, negatives and values above 3 all use the default case, which gives the level 1
	/// text. Level 2 offers a third level only when new_game_plus is set. Example: armor (idx 0) at
	/// level 1 returns "NEXT: INCREASED BY 66%".
	/// </summary>
	public string NextAugmentLevel(int idx)
	{
		switch (player_manager.player[0].ship_augments[idx]) {
		default:
			return "NEXT: " + AugmentLevel1(idx);
		case 1:
			return "NEXT: " + AugmentLevel2(idx);
		case 2:
			if (new_game_plus)
				return "NEXT: " + AugmentLevel3(idx);
			else
				return "NO FURTHER ENHANCEMENT POSSIBLE";
		case 3:
			return "NO FURTHER ENHANCEMENT POSSIBLE";
		}
	}

	/// <summary>
	/// Differs from NextAugmentLevel in three ways: it adds no "NEXT: " prefix, it skips the
	/// new_game_plus check so level 2 always yields the level 3 text, and level 3 returns the
	/// literal "ERROR".
	/// </summary>
	public string NextAugmentLevel2(int idx)
	{
		switch (player_manager.player[0].ship_augments[idx]) {
		default:
			return AugmentLevel1(idx);
		case 1:
			return AugmentLevel2(idx);
		case 2:
			return AugmentLevel3(idx);
		case 3:
			return "ERROR";
		}
	}
	
	/// <summary>
	/// Describes the level already owned. Level 0 and any value outside 1-3 report "DEFAULT".
	/// </summary>
	public string CurrentAugmentLevel(int idx)
	{
		switch (player_manager.player[0].ship_augments[idx]) {
		default:
			return "DEFAULT";
		case 1:
			return "" + AugmentLevel1(idx) + "";
		case 2:
			return "" + AugmentLevel2(idx) + "";
		case 3:
			return "" + AugmentLevel3(idx) + "";
		}
	}
	
	/// <summary>
	/// The amounts grow with each level for the same index. Armor goes 33%, 66%, 100%, and drone
	/// count goes 3, 4, 5 across AugmentLevel1 to AugmentLevel3.
	/// </summary>
	public string AugmentLevel1(int idx)
	{
		switch (idx) {
		case 0:
			return "INCREASED BY 33%";
		case 1:
			return "INCREASED TO 3";
		case 2:
			return "INCREASED BY 25%";
		case 3:
			return "INCREASED BY 20%";
		default:
			return "UNKNOWN";
		}
	}
	
	public string AugmentLevel2(int idx)
	{
		switch (idx) {
		case 0:
			return "INCREASED BY 66%";
		case 1:
			return "INCREASED TO 4";
		case 2:
			return "INCREASED BY 50%";
		case 3:
			return "INCREASED BY 40%";
		default:
			return "UNKNOWN";
		}
	}
	
	public string AugmentLevel3(int idx)
	{
		switch (idx) {
		case 0:
			return "INCREASED BY 100%";
		case 1:
			return "INCREASED TO 5";
		case 2:
			return "INCREASED BY 75%";
		case 3:
			return "INCREASED BY 60%";
		default:
			return "UNKNOWN";
		}
	}



	/// <summary>
	/// Writes the game-wide fields and the first player's state into slot s. The arrays are filled
	/// element by element, so the slot keeps its own array objects. CopyToSlot and LoadFromSlot
	/// handle the same field list, so a new saved field has to be added to all three methods.
	/// </summary>
	public void StoreToSlot(int s)
	{
		slot[s].new_game_plus = new_game_plus;
		slot[s].completed = completed_cur_slot;
		slot[s].second_half = second_half;
		slot[s].difficulty = difficulty;
		slot[s].level = level_num;
		slot[s].total_gold = total_gold;
		slot[s].upgrade_points = upgrade_points;
		
		// Only player index 0 is read; no other player is stored in the slot.
		Player p = player_manager.player[0];

		slot[s].player_xp = p.xp;
		slot[s].player_ship_level = p.ship_level;
		
		slot[s].player_drones = p.ammo_drones;
		slot[s].player_keys = p.ammo_keys;
		
		slot[s].player_weapon = p.weapon_current;
		slot[s].player_missile = p.missile_current;
		slot[s].player_power = p.power_current;

		slot[s].player_armor = p.armor_amt;
		slot[s].player_energy = p.power_energy;

		slot[s].player_extra_augment = p.extra_augment;
		
		// Copies four entries of each per-item array, one for each weapon, missile or power index.
		// Both the player and the slot arrays must hold at least four elements.
		for (int i = 0; i < 4; i++) {
			slot[s].player_missiles[i] = p.ammo_missiles[i];
			
			slot[s].pu_weapons[i] = p.upgrade_weapons[i];
			slot[s].pu_missiles[i] = p.upgrade_missiles[i];
			slot[s].pu_powers[i] = p.upgrade_powers[i];

			slot[s].player_augments[i] = p.ship_augments[i];

			slot[s].super_weapons[i] = p.weapon_super[i];
			
			slot[s].unlock_weapons[i] = p.weapon_unlocked[i];
			slot[s].unlock_missiles[i] = p.missile_unlocked[i];
			slot[s].unlock_powers[i] = p.power_unlocked[i];
		}
		
		// Only the first 100 entries of level_rules are saved, into ngp_rules.
		for (int i = 0; i < 100; i++)
			slot[s].ngp_rules[i] = level_rules[i];

	}
	
	/// <summary>
	/// Copies every field that StoreToSlot writes from s_from into s_to. The arrays are copied
	/// element by element, so s_to keeps its own arrays and no array is shared between the two
	/// Stats.
	/// </summary>
	public void CopyToSlot(Stats s_to, Stats s_from)
	{
		s_to.new_game_plus = s_from.new_game_plus;
		s_to.completed = s_from.completed;
		s_to.second_half = s_from.second_half;
		s_to.difficulty = s_from.difficulty;
		s_to.level = s_from.level;
		s_to.total_gold = s_from.total_gold;

		s_to.upgrade_points = s_from.upgrade_points;
		
		s_to.player_xp = s_from.player_xp;
		s_to.player_ship_level = s_from.player_ship_level;
		
		s_to.player_drones = s_from.player_drones;
		s_to.player_keys = s_from.player_keys;
		
		s_to.player_weapon = s_from.player_weapon;
		s_to.player_missile = s_from.player_missile;
		s_to.player_power = s_from.player_power;

		s_to.player_armor = s_from.player_armor;
		s_to.player_energy = s_from.player_energy;
		
		s_to.player_extra_augment = s_from.player_extra_augment;
				
		for (int i = 0; i < 4; i++) {
			s_to.player_missiles[i] = s_from.player_missiles[i];
			
			s_to.pu_weapons[i] = s_from.pu_weapons[i];
			s_to.pu_missiles[i] = s_from.pu_missiles[i];
			s_to.pu_powers[i] = s_from.pu_powers[i];
			
			s_to.player_augments[i] = s_from.player_augments[i];

			s_to.super_weapons[i] = s_from.super_weapons[i];

			s_to.unlock_weapons[i] = s_from.unlock_weapons[i];
			s_to.unlock_missiles[i] = s_from.unlock_missiles[i];
			s_to.unlock_powers[i] = s_from.unlock_powers[i];
		}
		
		for (int i = 0; i < 100; i++)
			s_to.ngp_rules[i] = s_from.ngp_rules[i];
		
	}
	
	/// <summary>
	/// Direction is cloud to local: cloud_slot[s] overwrites slot[s].
	/// </summary>
	public void CopyToLocalSlot(int s)
	{
		Stats s_to = slot[s];
		Stats s_from = cloud_slot[s];
		
		CopyToSlot(s_to,s_from);
	}
	
	/// <summary>
	/// Direction is local to cloud: slot[s] overwrites cloud_slot[s].
	/// </summary>
	public void CopyToCloudSlot(int s)
	{
		Stats s_to = cloud_slot[s];
		Stats s_from = slot[s];
		
		CopyToSlot(s_to,s_from);
	}

	/// <summary>
	/// Does the reverse of StoreToSlot. It overwrites the game fields, the first player's state,
	/// and the first 100 level_rules entries from slot s.
	/// </summary>
	public void LoadFromSlot(int s)
	{		
		new_game_plus = slot[s].new_game_plus;
		completed_cur_slot = slot[s].completed;
		second_half = slot[s].second_half;
		difficulty = slot[s].difficulty;
		level_num = slot[s].level;
		total_gold = slot[s].total_gold;
		upgrade_points = slot[s].upgrade_points;
		
		Player p = player_manager.player[0];

		p.xp = slot[s].player_xp;
		p.ship_level = slot[s].player_ship_level;
		
		p.ammo_drones = slot[s].player_drones;
		p.ammo_keys = slot[s].player_keys;
		
		p.weapon_current = slot[s].player_weapon;
		p.missile_current = slot[s].player_missile;
		p.power_current = slot[s].player_power;

		p.armor_amt = slot[s].player_armor;
		p.power_energy = slot[s].player_energy;

		p.extra_augment = slot[s].player_extra_augment;
				
		for (int i = 0; i < 4; i++) {
			p.ammo_missiles[i] = slot[s].player_missiles[i];
			
			p.upgrade_weapons[i] = slot[s].pu_weapons[i];
			p.upgrade_missiles[i] = slot[s].pu_missiles[i];
			p.upgrade_powers[i] = slot[s].pu_powers[i];
			
			p.ship_augments[i] = slot[s].player_augments[i];
			
			p.weapon_super[i] = slot[s].super_weapons[i];

			p.weapon_unlocked[i] = slot[s].unlock_weapons[i];
			p.missile_unlocked[i] = slot[s].unlock_missiles[i];
			p.power_unlocked[i] = slot[s].unlock_powers[i];
		}
		
		for (int i = 0; i < 100; i++)
			level_rules[i] = slot[s].ngp_rules[i];
		
		// Runs last so that UpdatePlayerPostLoad sees every loaded field.
		p.UpdatePlayerPostLoad();
		
	}


	/// <summary>
	/// Reports achievement id to GameServices, then shows a popup carrying the text s. The popup is
	/// set up only if CreateUIElement returns an index of 0 or more.
	/// </summary>
	public void NewAchievement(string s, int id)
	{
		GameServices.SetAchievementComplete(id);

		int new_element = ui_manager[(int)UIIndex.UI_MANAGER_MISC].CreateUIElement(SCREEN_CENTER + Vector2.up*(TOP_OFFSET-35f), (int)UIMiscElement.ANIMATION,UIElementType.ACHIEVEMENT_ADD,s);
		
		if (new_element > -1) {
			ui_manager[(int)UIIndex.UI_MANAGER_MISC].ui_element[new_element].flash = true;
			
			ui_manager[(int)UIIndex.UI_MANAGER_MISC].ui_element[new_element].death_timer = 4f;
			// Each popup stores the current achieve_timer, and the timer then grows by 4, matching
			// the 4-second death_timer. Three achievements from a timer of 0 get 0, 4 and 8, and
			// the timer is left at 12.
			ui_manager[(int)UIIndex.UI_MANAGER_MISC].ui_element[new_element].anim_state3 = achieve_timer;
			
			achieve_timer = achieve_timer + 4f;
		}
	}
	
	
	/// <summary>
	/// Runs in order: allocate arrays, set option defaults, load from the device, then apply the
	/// results. The defaults come before LoadFromDevice, so any value that call assigns replaces
	/// them. The button offsets, background colors and sound are applied after the load, so they
	/// use the loaded options.
	/// </summary>
	public void InitializeGlobals()
	{
		// Each variant's flag starts at a random value, so its AlternatingBool sequence begins at
		// a random point.
		alternating = new bool[CZ_VARIANTS];
		for (int i = 0; i < CZ_VARIANTS; i++)
			alternating[i] = RandomBool();
		
		achievements = new Achievements(this);
		
		// There are five local and five cloud slots, paired by index for CopyToLocalSlot and
		// CopyToCloudSlot.
		slot = new Stats[5];
		cloud_slot = new Stats[5];
		for (int i = 0; i < 5; i++)
		{
			slot[i] = new Stats();
			cloud_slot[i] = new Stats();
		}

		xp_amt = new int[MAX_XPS];
		xp_pos = new Vector2[MAX_XPS];
		xp_tmr = new float[MAX_XPS];
		xp_red = new bool[MAX_XPS];
		mouse_position = new Vector2[1];
		difficulty_string = new string[] { "WARM", "HOT", "VOLCANIC" };
		// The best_* arrays hold 3 entries, the same count as difficulty_string.
		best_xp = new int[3];
		best_gold = new int[3];
		best_xp_v = new int[3];
		best_gold_v = new int[3];
		// The chapter titles are not in the code: blank placeholders.
		story_title = new string[] { "", "", "", "", "", "", "", "", "" };
		// shop_item_name and shop_item_icon are parallel arrays of 13 entries. Indices 4-7 are
		// missiles 0-3 and 8-11 are powers 0-3. Their icons are consecutive quads counted up from
		// MISSILE_S1 and PWR_SHIELD.
		shop_item_name = new string[] { "ARMOR", "DRONES", "KEYS", "XP", MissileName(0), MissileName(1), MissileName(2), MissileName(3),
			PowerName(0), PowerName(1), PowerName(2), PowerName(3), "ENERGY" };
		shop_item_icon = new int[] { (int)AtlasIndex.AMMO_ICON_HEALTH, (int)AtlasIndex.AMMO_ICON_DRONE, (int)AtlasIndex.AMMO_ICON_KEY, (int)TexQuads.MINI_XP_ICON,
			(int)TexQuads.MISSILE_S1, (int)TexQuads.MISSILE_S1 + 1, (int)TexQuads.MISSILE_S1 + 2, (int)TexQuads.MISSILE_S1 + 3,
			(int)TexQuads.PWR_SHIELD, (int)TexQuads.PWR_SHIELD + 1, (int)TexQuads.PWR_SHIELD + 2, (int)TexQuads.PWR_SHIELD + 3, (int)AtlasIndex.DOT_GLOW3 };
		flash_missile = new float[4];

		option_sfx = true;
		option_volume_music = 3;
		option_volume_sfx = 3;
		option_brightness = 1;
		
		LoadFromDevice();
		
		OffsetVCButtons();
		
		UpdateBGColors();
		AdjustBGColor(-1);
		ResetSound();
		

		// Cheats are on only when running inside the Unity editor.
		cheats = Application.isEditor;
		
		trial_mode = false;
		pause_hide = false;
		
	}
	

	/// <summary>
	/// A stored offset of Vector2.zero keeps the button's current position. Any other offset
	/// replaces that position, and left_side is recomputed from its x sign, so a negative x means
	/// the left side.
	/// </summary>
	public void OffsetVCButtons()
	{
		for (int i = 0; i < 6; i++)
		{
			if (opt_vc_offset[i] != Vector2.zero)
			{
				input.touch_button[i].pos = opt_vc_offset[i];
				
				input.touch_button[i].left_side = input.touch_button[i].pos.x < 0;
			}
		}
	}



	/// <summary>
	/// volume_fx only switches effects on or off; the volume level itself comes from the static
	/// modifiers. Effects use level × 0.12, so level 3 gives 0.36 and level 4 gives 0.48. Music
	/// uses level × 0.33, so level 3 gives 0.99. Level 0 disables music. The audio init calls
	/// follow so that they read the new modifiers.
	/// </summary>
	public void ResetSound()
	{
		game_manager.audio_layer_script.volume_fx = option_volume_sfx>0?1f:0f;
		game_manager.audio_layer_script.music_enabled = option_volume_music>0;
		UnityAudioLayer.SOUND_VOLUME_MODIFIER = option_volume_sfx * 0.12f;
		UnityAudioLayer.MUSIC_VOLUME_MODIFIER = option_volume_music * 0.33f;
			audio.InitVolumeLevels();
			audio.InitMusicVolume();
	}

	/// <summary>
	/// The option levels run from 0 to 4, and any other value shows "?". GetMusicVolume and
	/// GetBGBrightness use the same scale.
	/// </summary>
	public string GetSFXVolume()
	{
		switch (option_volume_sfx) {
		case 0:
			return "OFF";
		case 1:
			return "LOW";
		case 2:
			return "MEDIUM";
		case 3:
			return "HIGH";
		case 4:
			return "MAX";
		default:
			return "?";
		}
	}

	public string GetMusicVolume()
	{
		switch (option_volume_music) {
		case 0:
			return "OFF";
		case 1:
			return "LOW";
		case 2:
			return "MEDIUM";
		case 3:
			return "HIGH";
		case 4:
			return "MAX";
		default:
			return "?";
		}
	}

	public string GetBGBrightness()
	{
		switch (option_brightness) {
		case 0:
			return "MIN";
		case 1:
			return "LOW";
		case 2:
			return "MEDIUM";
		case 3:
			return "HIGH";
		case 4:
			return "MAX";
		default:
			return "?";
		}
	}

	/// <summary>
	/// Reads the static quality settings held on UnityManager. Textures use levels 0-2 and
	/// particles use 0-3.
	/// </summary>
	public string GetGameTextures()
	{
		switch (UnityManager.itexture) {
		case 0:
			return "LOW";
		case 1:
			return "MEDIUM";
		case 2:
			return "HIGH";
		default:
			return "?";
		}
	}
	
	public string GetUITextures()
	{
		switch (UnityManager.itexture_ui) {
		case 0:
			return "LOW";
		case 1:
			return "MEDIUM";
		case 2:
			return "HIGH";
		default:
			return "?";
		}
	}
	
	public string GetParticles()
	{
		switch (UnityManager.iparticles) {
		case 0:
			return "LOW";
		case 1:
			return "MEDIUM";
		case 2:
			return "HIGH";
		case 3:
			return "MAX";
		default:
			return "?";
		}
	}
	
	public string GetRingDetail()
	{
		switch (UnityManager.irings) {
		case 0:
			return "ROUGH";
		case 1:
			return "NORMAL";
		case 2:
			return "SMOOTH";
		default:
			return "?";
		}
	}

	public string GetBGGlows()
	{
		switch (UnityManager.iglows) {
		case 0:
			return "OFF";
		case 1:
			return "ON";
		default:
			return "?";
		}
	}

	/// <summary>
	/// opt_missile_toggle selects one of five modes, 0-4. GetMissileDesc gives the long text for
	/// the same index.
	/// </summary>
	public string GetMissileButton()
	{
		switch (opt_missile_toggle) {
		case 0:
			return "HOLD";
		case 1:
			return "TOGGLE";
		case 2:
			return "MOVE OFF";
		case 3:
			return "DBLTAP 1";
		case 4:
			return "DBLTAP 2";
		default:
			return "?";
		}
	}
	
	public string GetMissileDesc()
	{
		switch (opt_missile_toggle) {
		case 0:
			return "HOLD BUTTON TO ENABLE MISSILE MODE";
		case 1:
			return "TAP BUTTON TO TOGGLE MISSILE MODE";
		case 2:
			return "RELEASE MOVE STICK TO USE MISSILE MODE";
		case 3:
			return "DOUBLE TAP MOVE TO TOGGLE MISSILE MODE";
		case 4:
			return "DOUBLE TAP FIRE TO TOGGLE MISSILE MODE";
		default:
			return "?";
		}
	}

	public string GetButtonSwap()
	{
		if (opt_swap_buttons)
			return "RIGHT";
		else
			return "LEFT";
	}

	/// <summary>
	/// A larger opt_vc_size is reported as lower sensitivity: 0 shows HIGH and 2 shows LOW.
	/// </summary>
	public string GetStickSensitivity()
	{
		switch (opt_vc_size) {
		case 0:
			return "HIGH";
		case 1:
			return "MEDIUM";
		case 2:
			return "LOW";
		default:
			return "?";
		}
	}

	public string GetFlipControls()
	{
		if (opt_vc_flip)
			return "MIRROR";
		else
			return "NORMAL";
	}


	public int GetActualGold()
	{
		return total_gold;
	}


	/// <summary>
	/// Scales first, then offsets. With scale 2 and center (100, 50), the point (10, 5) maps to
	/// (120, 60).
	/// </summary>
	public Vector2 PositionTransform(Vector2 pos)
	{
		return pos * camera.scale + camera.center;
	}
	
	/// <summary>
	/// Applies the camera scale without the center offset, so it suits sizes rather than positions.
	/// </summary>
	public float ScaleTransform(float scl)
	{
		return scl * camera.scale;
	}
	
	public Vector2 ScaleTransform(Vector2 scl)
	{
		return scl * camera.scale;
	}

	/// <summary>
	/// Can only darken. A brightness below 1 multiplies r, g and b, while 1 or more returns the
	/// color unchanged. Alpha never changes. Example: 0.5 applied to (1, 0.8, 0.2) gives (0.5, 0.4,
	/// 0.1).
	/// </summary>
	public Color AdjustBrightness(Color color, float brightness)
	{
		Color temp = color;
	
		if (brightness < 1) {
			temp.r = temp.r * brightness;
			temp.g = temp.g * brightness;
			temp.b = temp.b * brightness;
		}

		return temp;
	}


	/// <summary>
	/// Linear remap with each range given as max then min. Mapping 5 from 10..0 into 100..50 gives
	/// a fraction of 0.5 and a result of 75. Values outside the range are not clamped. If
	/// range_1_max equals range_1_min, the float division gives infinity or NaN.
	/// </summary>
	public float MapRange(float range_1_max, float range_1_min, float value_1, float range_2_max, float range_2_min)
	{
		float range_1 = range_1_max - range_1_min;
		float val_temp = (value_1 - range_1_min)/range_1;
		float range_2 = val_temp * (range_2_max - range_2_min) + range_2_min;
		return range_2;
	}

	/// <summary>
	/// A b_weight of 0 returns a and 1 returns b. Example: a = 0, b = 8 and weight 0.25 give 2.
	/// </summary>
	public float WeightedAverage(float a, float b, float b_weight)
	{
		return a * (1-b_weight) + b * (b_weight);
	}

	/// <summary>
	/// The byte arguments use Unity's int Range, whose max is exclusive, so max itself is never
	/// returned unless min equals max.
	/// </summary>
	public byte RandomByteRange(byte min, byte max)
	{
		return (byte)(UnityEngine.Random.Range (min,max));
	}
	
	public bool RandomBool()
	{
		float val = UnityEngine.Random.Range(0f,1f);
		return val < 0.5f ? true : false;
	}

	/// <summary>
	/// The buffer keeps the point that far inside each arena edge.
	/// </summary>
	public Vector2 RandomArenaPosition(float buffer)
	{
		Vector2 vec = Vector2.zero;
		vec.x = UnityEngine.Random.Range(arena_left + buffer,arena_right - buffer);
		vec.y = UnityEngine.Random.Range(arena_top + buffer,arena_bottom - buffer);
		return vec;
	}

	/// <summary>
	/// Flips the stored flag for n and returns the new value, so repeated calls with the same n
	/// alternate. n must be below CZ_VARIANTS.
	/// </summary>
	public bool AlternatingBool(int n)
	{
		alternating[n] = !alternating[n];
		return alternating[n];
	}

	public Vector2 RandomUnitVector()
	{
		float angle = UnityEngine.Random.Range (0f,DEGREES_360);
		return AngleToVector(angle);
	}
	
	/// <summary>
	/// Mathf.Sin and Mathf.Cos take radians. An angle of 0 gives (0, -1), and π/2 gives (1, 0).
	/// </summary>
	public Vector2 AngleToVector(float angle)
	{
		Vector2 vec = Vector2.zero;
		vec.x = Mathf.Sin(angle);
		vec.y = -Mathf.Cos(angle);
		return vec;
	}
	
	/// <summary>
	/// Returns Atan2(-x, y). Applied to AngleToVector(a), this gives a plus half a turn, so the
	/// vector that AngleToVector builds from the result points opposite to vec.
	/// </summary>
	public float VectorToAngle(Vector2 vec)
	{
		return Mathf.Atan2(-vec.x,vec.y);
	}
	
	public float PointDistance(Vector2 vec1, Vector2 vec2)
	{
		Vector2 vec = Vector2.zero;
		vec.x = vec1.x - vec2.x;
		vec.y = vec1.y - vec2.y;
		return vec.magnitude;
	}
	
	/// <summary>
	/// Uses Atan2(-dy, dx), which is not the convention of VectorToAngle. The offset (1, 0) gives 0
	/// and (0, 1) gives -π/2.
	/// </summary>
	public float PointDirection(Vector2 vec1, Vector2 vec2)
	{
		Vector2 vec;
		vec.x = vec1.x - vec2.x;
		vec.y = vec1.y - vec2.y;
		return Mathf.Atan2(-vec.y,vec.x);
	}

	/// <summary>
	/// C# % keeps the sign of the dividend, so a can be negative. It is then moved by DEGREES_360
	/// once if it lies beyond ±DEGREES_180.
	/// </summary>
	public float ClampAngle(float a1)
	{
		float a = a1 % DEGREES_360;
		
		if (a > DEGREES_180)
			a -= DEGREES_360;
		else if (a < -DEGREES_180)
			a += DEGREES_360;
		
		return a;
	}

	/// <summary>
	/// Returns the signed difference a2 - a1 after clamping both angles. When that gap reaches
	/// DEGREES_180 or more, a is moved a full DEGREES_360 toward b so that the other way round is
	/// measured.
	/// </summary>
	public float AngleDiff(float a1, float a2)
	{
		float a = ClampAngle (a1);
		float b = ClampAngle (a2);

		float dir = b - a;
		
		if (Mathf.Abs (dir) < DEGREES_180) {
			return dir;
		} 
	
		if (a > b)
			a -= DEGREES_360;
		else 
			a += DEGREES_360;
		
		dir = b - a;
		
		return dir;
	}

	/// <summary>
	/// Mirrors the point across the horizontal line through ARENA_CENTER and leaves x unchanged.
	/// With a center y of 300, a y of 100 becomes 500.
	/// </summary>
	public Vector2 FlipPosition(Vector2 pos)
	{
		Vector2 vec = pos;
		vec.y = ARENA_CENTER.y + (ARENA_CENTER.y - vec.y);
		return vec;
	}


	/// <summary>
	/// vec points from the player toward pos, and multiplying by -diff pushes the player away. diff
	/// is 1 inside range1 and falls linearly to 0 at range2. With range1 50 and range2 150, a
	/// player at distance 100 gets half strength. A player exactly at pos gets a zero vector from
	/// Normalize and is not moved.
	/// </summary>
	public void PushNearbyPlayers(Vector2 pos, float range1, float range2, float strength)
	{
		Vector2 vec;
		float distance;
		
		for (int p = 0; p < player_manager.num_players; p++) {
			
			if (player_manager.player[p].alive) {
				vec = pos - player_manager.player[p].position;
				distance = vec.magnitude;
				
				if (distance < range2) {
					float diff = Mathf.Min((range2-distance)/(range2-range1),1f);
					vec.Normalize();
					player_manager.player[p].AddMotion(vec*-diff * strength);
				}
			}
		}
		
	}

	/// <summary>
	/// Uses the same falloff as PushNearbyPlayers but adds to push_by_explode instead of calling
	/// AddMotion. Several calls before that value is read therefore add together.
	/// </summary>
	public void PushNearbyPlayers2(Vector2 pos, float range1, float range2, float strength)
	{
		Vector2 vec;
		float distance;
		
		for (int p = 0; p < player_manager.num_players; p++) {
			
			if (player_manager.player[p].alive) {
				vec = pos - player_manager.player[p].position;
				distance = vec.magnitude;
				
				if (distance < range2) {
					float diff = Mathf.Min((range2-distance)/(range2-range1),1f);
					vec.Normalize();
					player_manager.player[p].push_by_explode = player_manager.player[p].push_by_explode + vec*-diff * strength;
				}
			}
		}
		
	}

	/// <summary>
	/// A dead player's squared distance gets 1e8 added, so a living player wins unless it is about
	/// 10000 units farther away. Player 0 is the starting choice even when dead. The strict
	/// comparison keeps the lower index on a tie.
	/// </summary>
	public Vector2 ClosestPlayerPosition(Vector2 pos)
	{
		int closest = 0;
		
		Vector2 vec = pos - player_manager.player[0].position;
		Vector2 tod;
		
		for (int p = 1; p < player_manager.num_players; p++) {
			tod = pos - player_manager.player[p].position;
			
			float d1 = (player_manager.player[closest].alive?0:1e8f);
			float d2 = (player_manager.player[p].alive?0:1e8f);
			
			if (vec.SqrMagnitude() + d1 > tod.SqrMagnitude() + d2) {
				closest = p;
				vec = tod;
			}
		}

		return player_manager.player[closest].position;
	}

	/// <summary>
	/// Compares plain distances with a 9999 penalty for a dead player and returns the distance to
	/// the chosen player. That player is dead only if no living one is within the penalty margin.
	/// </summary>
	public float ClosestPlayerDistance(Vector2 pos)
	{
		int closest = 0;
		
		Vector2 vec = pos - player_manager.player[0].position;
		Vector2 tod;
		float closest_distance = vec.magnitude;
		float distance;

		for (int p = 1; p < player_manager.num_players; p++) {
			tod = pos - player_manager.player[p].position;
			distance = tod.magnitude;
			if (closest_distance + ((player_manager.player[closest].alive)?0f:9999f) > distance + ((player_manager.player[p].alive)?0f:9999f)) {
				closest = p;
				closest_distance = distance;
				vec = tod;
			}
		}
		
		return closest_distance;
	}
	
	/// <summary>
	/// Also outputs the unit vector from the chosen player toward pos. A zero offset gives a zero
	/// vector.
	/// </summary>
	public float ClosestPlayerDistance2(Vector2 pos, out Vector2 dir)
	{
		int closest = 0;
		
		Vector2 vec = pos - player_manager.player[0].position;
		Vector2 tod;
		float closest_distance = vec.magnitude;
		float distance;

		for (int p = 1; p < player_manager.num_players; p++) {
			tod = pos - player_manager.player[p].position;
			distance = tod.magnitude;
			if (closest_distance + ((player_manager.player[closest].alive)?0f:9999f) > distance + ((player_manager.player[p].alive)?0f:9999f)) {
				closest = p;
				closest_distance = distance;
				vec = tod;
			}
		}
		
		dir = vec.normalized;

		return closest_distance;
	}

	/// <summary>
	/// Reads player 0's position only, whatever num_players is. Because of the VectorToAngle
	/// convention, AngleToVector of the result points from pos toward player 0.
	/// </summary>
	public float ClosestPlayerRotation(Vector2 pos)
	{
		int closest = 0;
		
		Vector2 vec = pos - player_manager.player[0].position;
		
		return VectorToAngle(vec);
	}

	public Player ClosestPlayer(Vector2 pos)
	{
		int closest = 0;
		
		Vector2 vec = pos - player_manager.player[0].position;
		Vector2 tod;
		
		for (int p = 1; p < player_manager.num_players; p++) {
			tod = pos - player_manager.player[p].position;
			
			float d1 = (player_manager.player[closest].alive?0:1e8f);
			float d2 = (player_manager.player[p].alive?0:1e8f);
			
			if (vec.SqrMagnitude() + d1 > tod.SqrMagnitude() + d2) {
				closest = p;
				vec = tod;
			}
		}

		return player_manager.player[closest];
	}
	
	/// <summary>
	/// Subtracting the penalty ranks dead players last. Among living players, the one with the
	/// largest squared distance wins, and a tie keeps the lower index.
	/// </summary>
	public Player FurthestPlayer(Vector2 pos)
	{
		int closest = 0;
		
		Vector2 vec = pos - player_manager.player[0].position;
		Vector2 tod;
		
		for (int p = 1; p < player_manager.num_players; p++) {
			tod = pos - player_manager.player[p].position;
			
			float d1 = (player_manager.player[closest].alive?0:1e8f);
			float d2 = (player_manager.player[p].alive?0:1e8f);
			
			if (vec.SqrMagnitude() - d1 < tod.SqrMagnitude() - d2) {
				closest = p;
				vec = tod;
			}
		}
		
		return player_manager.player[closest];
	}



	/// <summary>
	/// Acts on every living enemy within the view plus a 100-unit margin. A non-boss is destroyed.
	/// A boss takes 6000 damage with its shield switched off, and the shield value is restored
	/// afterwards, so the shield never blocks this hit.
	/// </summary>
	public void CreateScreenExplosion()
	{
		for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
			if (enemy_manager.enemy[i].alive && OnScreen(enemy_manager.enemy[i].position,100f)) {
				if (!enemy_manager.enemy[i].boss)
					enemy_manager.enemy[i].Destroy(false,false);
				else {
					bool s = enemy_manager.enemy[i].shield;
					enemy_manager.enemy[i].shield = false;
					enemy_manager.enemy[i].ApplyDamage(6000f,enemy_manager.enemy[i].position, Vector2.zero, 0,false);
					
					enemy_manager.enemy[i].shield = s;
				}
			}
		}
	}


	/// <summary>
	/// Measures the point's offset from the camera focus in screen units and scales the buffer by
	/// camera.scale. The point counts as on screen while it is within ±VIEW_WIDTH and ±VIEW_HEIGHT,
	/// widened by the buffer. The tests are symmetric, so the reversed sign of the offset has no
	/// effect.
	/// </summary>
	public bool OnScreen(Vector2 v, float buffer)
	{
		v.x = (camera.focus.x - v.x) * camera.scale_on_screen;
		v.y = (camera.focus.y - v.y) * camera.scale_on_screen;
		buffer *= camera.scale;
		
		if (v.x+buffer < -VIEW_WIDTH)
			return false;
		if (v.x-buffer > VIEW_WIDTH)
			return false;
		if (v.y+buffer < -VIEW_HEIGHT)
			return false;
		if (v.y-buffer > VIEW_HEIGHT)
			return false;
		
		return true;
	}

	/// <summary>
	/// Works like OnScreen but takes separate horizontal and vertical margins.
	/// </summary>
	public bool OnScreen2(Vector2 v, Vector2 vbuffer)
	{
		v.x = (camera.focus.x - v.x) * camera.scale_on_screen;
		v.y = (camera.focus.y - v.y) * camera.scale_on_screen;
		vbuffer *= camera.scale;
		
		if (v.x+vbuffer.x < -VIEW_WIDTH)
			return false;
		if (v.x-vbuffer.x > VIEW_WIDTH)
			return false;
		if (v.y+vbuffer.y < -VIEW_HEIGHT)
			return false;
		if (v.y-vbuffer.y > VIEW_HEIGHT)
			return false;
		
		return true;
	}

	/// <summary>
	/// Compares the squared distance with range² plus size², not with (range + size)². A range of
	/// 30 and a size of 40 therefore reach 50, not 70. Bosses that are already dying are skipped.
	/// </summary>
	public void CreateExplosionOld(Vector2 position, float range)
	{
		float range2 = range*range;
		float distance;
		Vector2 vec = Vector2.zero;
		
		for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
			if (enemy_manager.enemy[i].alive) {

				vec = enemy_manager.enemy[i].position - position;
				distance = vec.SqrMagnitude();
				
				if (distance < range2 + enemy_manager.enemy[i].size*enemy_manager.enemy[i].size) {
					if (!enemy_manager.enemy[i].boss)
						enemy_manager.enemy[i].Destroy(false,true);
					else if (!enemy_manager.enemy[i].dying) {
						bool s = enemy_manager.enemy[i].shield;
						enemy_manager.enemy[i].shield = false;
						enemy_manager.enemy[i].ApplyDamage(150f,enemy_manager.enemy[i].position, Vector2.zero, 0,false);
						
						enemy_manager.enemy[i].shield = s;
					}
				}
			}
		}
	}

	/// <summary>
	/// Damage scales by distance: full inside inner_range, then linear to zero at outer_range.
	/// Example: inner 50, outer 150, enemy at 100 gives diff 0.5, so half damage, push and stun.
	/// The enemy size widens the hit test, so an enemy whose center lies past outer_range still
	/// passes the test, with diff held at zero.
	/// </summary>
	public void CreateExplosion(Vector2 position, float inner_range, float outer_range, float damage, float push, float stun)
	{
		float outer_range2 = outer_range*outer_range;
		// The player 0 overdrive multiplier is applied once before the loop, so every enemy hit
		// uses the same scaled damage.
		damage *= player_manager.player[0].OverdriveDamage();
		float distance, distance_num, diff;
		Vector2 vec = Vector2.zero;
		
		for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
			// Enemies with an alpha of 0.1 or less are skipped.
			if (enemy_manager.enemy[i].alive && enemy_manager.enemy[i].alpha > 0.1f) {
				
				vec = enemy_manager.enemy[i].position - position;
				distance = vec.sqrMagnitude;
				
				if (distance < (outer_range + enemy_manager.enemy[i].size) * (outer_range + enemy_manager.enemy[i].size) ) {
					
					distance_num = Mathf.Sqrt(distance);
					vec = vec / distance_num;
					
					if (distance_num < inner_range) 
						diff = 1f;
					else 
						diff = Mathf.Max((outer_range - distance_num) / (outer_range - inner_range), 0f);
					
					enemy_manager.enemy[i].ApplyDamageExplode(damage*diff,vec,push*diff,stun*diff);
				}
			}
		}
	}

	/// <summary>
	/// Pushes living, non-stationary enemies away from position with a linear falloff. diff goes
	/// from 1 at the center to 0 at the range. Large enemies get 30% of the push and no refire
	/// change. Example: with range 100, an enemy at distance 25 gets diff 0.75 and, if not large,
	/// 2.25 added to refire.
	/// </summary>
	public void StunNearbyEnemies(Vector2 position, float range, float strength)
	{
		float range2 = range*range;
		float distance, diff;
		
		Vector2 vec = Vector2.zero;
		
		for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++) {
			if (enemy_manager.enemy[i].alive && !enemy_manager.enemy[i].stationary) {

				vec = enemy_manager.enemy[i].position - position;
				distance = vec.SqrMagnitude();
				
				if (distance < range2) {
					
					diff = Mathf.Sqrt(distance);
					vec = vec / diff;
					diff = (range - diff) / range;
					
					enemy_manager.enemy[i].AddMotion(vec * (enemy_manager.enemy[i].large?strength*0.3f:strength) * diff);
					if (!enemy_manager.enemy[i].large)
						enemy_manager.enemy[i].refire += diff * 3f;
				}
			}
		}
	}




	
}




}
