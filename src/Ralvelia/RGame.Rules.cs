/*
 * Picks the per-level UI palette, assigns and applies the challenge and crazy rule modes of new
 * game plus, builds and prices the two options offered for each mode, and reads saved progress and
 * settings back from device storage. UpdateBGColors computes four palettes from option_brightness
 * and several hue fields, and AdjustBGColor copies one of them into the active C_ui_* colors, so
 * it has to run after any recompute to pick up new values. DetermineRulesForLevels fills
 * level_rules, and SetLevelRuleMode reads the current level's entry into rule_mode.
 * CreateRulesChoices then builds two options, and SetRulesBasedOnOption applies the one taken.
 * Both rule paths share chal_* and crazy_* arrays indexed by option 0 or 1.
 */
using System;
using System.Xml.XPath;
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
	    
	    /// <summary>
	    /// Sets EDGE_TEX and bg_color from level_num and new_game_plus, or takes bg_color from
	    /// new_color when one is passed, then copies the matching palette from the C_uiN_* fields
	    /// into the active C_ui_* colors. It only copies, so UpdateBGColors must already have run
	    /// for the current option_brightness. The default of -1 means the color is derived from the
	    /// level.
	    /// </summary>
	    public void AdjustBGColor( int new_color = -1 ) {
	        
	        // Levels 41 to 80 and 85 onward count as the second half; 81 to 84 do not. For
	        // example, level 50 gives true and level 83 gives false.
	        second_half = (level_num > 40 && level_num < 81) || (level_num > 84);
	        
	        if (level_num < 81) {
	            // Before level 81 the edge texture switches every ten levels, with
	            // (level_num-1)/10 as the block index. Levels 1–10 (block 0) get 94, 11–20 (block
	            // 1) get 93, 21–30 get 94, and so on up to 71–80, which get 93.
	            if ( (((level_num-1) / 10) % 2) == 0 ) {
	                EDGE_TEX = 94;
	            } else {
	                EDGE_TEX = 93;
	            }
	            
	        } else {
	            // From level 81 on it alternates every level instead: 81 gives 94, 82 gives 93, 83
	            // gives 94.
	            if ((level_num - 81) %2 == 0) {
	                EDGE_TEX = 94;
	            } else {
	                EDGE_TEX = 93;
	            }
	        }
	        
	        if ( new_color == -1 ) {

	            // Without new game plus only palettes 0 and 1 are used, chosen by half alone;
	            // EDGE_TEX plays no part.
	            if (new_game_plus == false) {
	                //classic normal
	                if (second_half == false) {
	                    bg_color = 0;
	                } else {
	                    //classic secondhalf
	                    bg_color = 1;
	                }
	            } else {
	                // With new game plus, the half and the edge texture together pick one of four
	                // palettes. Level 52 is second half and (51/10)=5 is odd, so EDGE_TEX is 93,
	                // giving palette 0. Level 25 is first half with EDGE_TEX 94, giving palette 2.
	                if (second_half == false) {
	                    //either normal or challenge
	                    if (EDGE_TEX == 94) {
	                        bg_color = 2;
	                    } else {
	                        bg_color = 1;
	                    }
	                } else {
	                    //either secondhalf or secondhalf challenge
	                    if (EDGE_TEX == 94) {
	                        bg_color = 3;
	                    } else {
	                        bg_color = 0;
	                    }
	                }
	            }
	            
	        } else {
	            // An explicit color overrides the level-based choice, but EDGE_TEX and second_half
	            // were still updated above from level_num.
	            bg_color = new_color;
	        }
	        
	        
	        // Each case copies nine colors from one palette. Values other than 1, 2 and 3 fall to
	        // the first palette, while bg_color itself keeps the out-of-range value.
	        switch (bg_color) {
	            case 0: 
	            default:
	                C_ui_bg1    = C_ui1_bg1;
	                C_ui_bg2    = C_ui1_bg2;
	                C_ui_bg3    = C_ui1_bg3;
	                
	                C_ui_fg1    = C_ui1_fg1;
	                C_ui_fg2    = C_ui1_fg2;
	                C_ui_fg3    = C_ui1_fg3;
	                
	                C_ui_hi1    = C_ui1_hi1;
	                C_ui_hi2    = C_ui1_hi2;
	                C_ui_hi3    = C_ui1_hi3;
	                break;
	            case 1: 
	                C_ui_bg1    = C_ui2_bg1;
	                C_ui_bg2    = C_ui2_bg2;
	                C_ui_bg3    = C_ui2_bg3;
	                
	                C_ui_fg1    = C_ui2_fg1;
	                C_ui_fg2    = C_ui2_fg2;
	                C_ui_fg3    = C_ui2_fg3;
	                
	                C_ui_hi1    = C_ui2_hi1;
	                C_ui_hi2    = C_ui2_hi2;
	                C_ui_hi3    = C_ui2_hi3;
	                break;
	            case 2: 
	                C_ui_bg1    = C_ui3_bg1;
	                C_ui_bg2    = C_ui3_bg2;
	                C_ui_bg3    = C_ui3_bg3;
	                
	                C_ui_fg1    = C_ui3_fg1;
	                C_ui_fg2    = C_ui3_fg2;
	                C_ui_fg3    = C_ui3_fg3;
	                
	                C_ui_hi1    = C_ui3_hi1;
	                C_ui_hi2    = C_ui3_hi2;
	                C_ui_hi3    = C_ui3_hi3;
	                break;
	            case 3: 
	                C_ui_bg1    = C_ui4_bg1;
	                C_ui_bg2    = C_ui4_bg2;
	                C_ui_bg3    = C_ui4_bg3;
	                
	                C_ui_fg1    = C_ui4_fg1;
	                C_ui_fg2    = C_ui4_fg2;
	                C_ui_fg3    = C_ui4_fg3;
	                
	                C_ui_hi1    = C_ui4_hi1;
	                C_ui_hi2    = C_ui4_hi2;
	                C_ui_hi3    = C_ui4_hi3;
	                break;
	        }
	        
	        // The darkest background is the first background color pulled toward black, and the
	        // blend factor rises by 0.04 per brightness step. Brightness 5 gives 0.30+0.20 = 0.50,
	        // halfway between black and C_ui_bg1. Color.Lerp clamps the factor to 0..1.
	        C_ui_bg0    = Color.Lerp(C_black, C_ui_bg1, 0.30f+(option_brightness*0.04f) );
	    }

	    /// <summary>
	    /// Recomputes all four palettes from option_brightness plus the hue fields CH1, CH1b, CH2b,
	    /// CH3, CH3b, CH4 and CH4b. Each palette has three background, three foreground and three
	    /// highlight colors. It writes only the C_uiN_* source fields, so AdjustBGColor has to run
	    /// afterwards for the active colors to change.
	    /// </summary>
	    public void UpdateBGColors() {
	        
	        //normal bg
	        C_ui1_bg1   = HSBColor.ConvertToColor( CH1, 1.00f, 0.230f + (option_brightness*0.04f) );
	        // The background steps share one hue and full saturation and differ in the third
	        // argument. That argument rises with brightness at a smaller rate for each lighter
	        // step, so at brightness 2 the first palette's three steps get 0.31, 0.50 and 0.69.
	        C_ui1_bg2   = HSBColor.ConvertToColor( CH1, 1.00f, 0.430f + (option_brightness*0.035f) );
	        C_ui1_bg3   = HSBColor.ConvertToColor( CH1, 1.00f, 0.630f + (option_brightness*0.03f) );
	        
	        // Foreground colors step through nearby hues, while the second argument drops by 0.002
	        // per brightness step and the third climbs. At brightness 2, C_ui1_fg1 gets 0.948 and
	        // 0.815.
	        C_ui1_fg1   = HSBColor.ConvertToColor( 0.612f,  0.95200002f - (option_brightness*0.002f), 0.785f + (option_brightness*0.015f) );
	        C_ui1_fg2   = HSBColor.ConvertToColor( 0.604f, 0.90200001f - (option_brightness*0.002f), 0.89f  + (option_brightness*0.01f)  );
	        C_ui1_fg3   = HSBColor.ConvertToColor( 0.592f, 0.80200001f - (option_brightness*0.002f), 0.99f  + (option_brightness*0.01f)  );
	 
	        // Highlights keep the third argument at 1.00 and vary only the hue and the second
	        // argument, which again drops by 0.002 per brightness step.
	        C_ui1_hi1   = HSBColor.ConvertToColor( 0.58f, 0.65200001f - (option_brightness*0.002f), 1.00f);
	        C_ui1_hi2   = HSBColor.ConvertToColor( 0.56f, 0.50200001f - (option_brightness*0.002f), 1.00f);
	        C_ui1_hi3   = HSBColor.ConvertToColor( CH1b, 0.35200001f - (option_brightness*0.002f), 1.00f);
	        
	        //red bg
	        C_ui2_bg1   = HSBColor.ConvertToColor( 0f, 1.00f, 0.220f + (option_brightness*0.04f) );
	        // The second palette uses the literal hue 0 for all three backgrounds rather than a
	        // hue field.
	        C_ui2_bg2   = HSBColor.ConvertToColor( 0f, 1.00f, 0.420f + (option_brightness*0.035f) );
	        C_ui2_bg3   = HSBColor.ConvertToColor( 0f, 1.00f, CH1 + (option_brightness*0.03f) );
	        
	        C_ui2_fg1   = HSBColor.ConvertToColor( 0.0225f,  1.00f, 0.815f + (option_brightness*0.015f) );
	        C_ui2_fg2   = HSBColor.ConvertToColor( 0.045f, 0.95200001f - (option_brightness*0.002f), 0.89f  + (option_brightness*0.01f)  );
	        C_ui2_fg3   = HSBColor.ConvertToColor( 0.075f, 0.85200001f - (option_brightness*0.002f), 0.94f  + (option_brightness*0.01f)  );
	 
	        C_ui2_hi1   = HSBColor.ConvertToColor( 0.0975f, 0.70200001f - (option_brightness*0.002f), 1.00f);
	        C_ui2_hi2   = HSBColor.ConvertToColor( 0.1275f, 0.55200001f - (option_brightness*0.002f), 1.00f);
	        C_ui2_hi3   = HSBColor.ConvertToColor( CH2b, 0.40200001f - (option_brightness*0.002f), 1.00f);

	        
	        //purple bg
	        C_ui3_bg1   = HSBColor.ConvertToColor( CH3, 1.00f, 0.230f + (option_brightness*0.04f) );
	        // The third palette repeats the first palette's offsets, using CH3 for its backgrounds
	        // and hues from 0.74 to 0.805 for foregrounds and highlights.
	        C_ui3_bg2   = HSBColor.ConvertToColor( CH3, 1.00f, 0.430f + (option_brightness*0.035f) );
	        C_ui3_bg3   = HSBColor.ConvertToColor( CH3, 1.00f, 0.630f + (option_brightness*0.03f) );
	        
	        C_ui3_fg1   = HSBColor.ConvertToColor( 0.74f,  0.95200002f - (option_brightness*0.002f), 0.785f + (option_brightness*0.015f) );
	        C_ui3_fg2   = HSBColor.ConvertToColor( 0.75f, 0.90200001f - (option_brightness*0.002f), 0.89f  + (option_brightness*0.01f)  );
	        C_ui3_fg3   = HSBColor.ConvertToColor( 0.765f, 0.80200001f - (option_brightness*0.002f), 0.99f  + (option_brightness*0.01f)  );
	 
	        C_ui3_hi1   = HSBColor.ConvertToColor( 0.78f, 0.65200001f - (option_brightness*0.002f), 1.00f);
	        C_ui3_hi2   = HSBColor.ConvertToColor( 0.805f, 0.50200001f - (option_brightness*0.002f), 1.00f);
	        C_ui3_hi3   = HSBColor.ConvertToColor( CH3b, 0.35200001f - (option_brightness*0.002f), 1.00f);

	        
	        //orange bg
	        C_ui4_bg1   = HSBColor.ConvertToColor( CH4, 1.00f, 0.220f + (option_brightness*0.04f) );
	        // The fourth palette repeats the second palette's offsets, with CH4 as its background
	        // hue.
	        C_ui4_bg2   = HSBColor.ConvertToColor( CH4, 1.00f, 0.420f + (option_brightness*0.035f) );
	        C_ui4_bg3   = HSBColor.ConvertToColor( CH4, 1.00f, CH1 + (option_brightness*0.03f) );
	        
	        C_ui4_fg1   = HSBColor.ConvertToColor( 0.095f,  1.00f, 0.815f + (option_brightness*0.015f) );
	        C_ui4_fg2   = HSBColor.ConvertToColor( 0.11f, 0.95200001f - (option_brightness*0.002f), 0.89f  + (option_brightness*0.01f)  );
	        C_ui4_fg3   = HSBColor.ConvertToColor( 0.13f, 0.85200001f - (option_brightness*0.002f), 0.94f  + (option_brightness*0.01f)  );
	 
	        C_ui4_hi1   = HSBColor.ConvertToColor( 0.145f, 0.70200001f - (option_brightness*0.002f), 1.00f);
	        C_ui4_hi2   = HSBColor.ConvertToColor( 0.165f, 0.55200001f - (option_brightness*0.002f), 1.00f);
	        C_ui4_hi3   = HSBColor.ConvertToColor( CH4b, 0.40200001f - (option_brightness*0.002f), 1.00f);
	    }	    

	    /// <summary>
	    /// Keeps the stronger of the pending glow and the new one, so a weak flash requested during
	    /// a stronger one changes nothing. level_glow is never lowered here.
	    /// </summary>
	    public void ScreenFlash( float glow ) {
	        
	        level_glow  = Mathf.Max(glow,level_glow);
	    }
	    
	    /// <summary>
	    /// Reads the rule code stored for the current level and sets rule_mode: 1 is challenge, 2
	    /// is crazy, and 0 or any other code is normal. Levels 1 and 2, and every level outside new
	    /// game plus, are always normal. level_rules is indexed by level_num directly, so it needs
	    /// an entry for every level reached in new game plus.
	    /// </summary>
	    public void SetLevelRuleMode() {
	        
	        if (new_game_plus && level_num > 2) {
	            switch (level_rules[level_num]) {
	                case 0 :
	                default :
	                    rule_mode = RuleMode.NORMAL;
	                    break;
	                case 1 :
	                    rule_mode = RuleMode.CHALLENGE;
	                    break;
	                case 2 :
	                    rule_mode = RuleMode.CRAZY;
	                    break;
	            }
	        } else {
	            rule_mode = RuleMode.NORMAL;
	        }
	    }
	    
	    /// <summary>
	    /// Builds every level's rule code from scratch. All levels start normal, then each block of
	    /// five levels from 6 onward gets one challenge level and one crazy level. Finally, level 3
	    /// or level 4 gets code 1 or 2, since Range(1,3) yields only those; level 3 is the first
	    /// level SetLevelRuleMode reads. level_rules needs at least 80 entries for the indexes
	    /// written here.
	    /// </summary>
	    public void DetermineRulesForLevels() {

	        //clear rules to zero
	        for (int i=0; i<level_rules.Length; i++) {
	            
	            // Clearing first matters because the loop below writes only two entries per block;
	            // without it, codes from an earlier call would stay in place.
	            level_rules[i]  = 0;
	        }
	        
	        //place crazy and challenge into opposing lanes
	        for (int i=1; i<16; i++) {
	            
	            // Random.Range with int arguments excludes its upper bound, so j is a lane from 0
	            // to 3 and the challenge lands on one of levels i*5+1 to i*5+4. This loop never
	            // gives a rule to level i*5 itself.
	            int j           = UnityEngine.Random.Range(0,4);
	            level_rules[i*5+j+1]  = 1;
	            
	            // k picks the crazy level's lane on its own; if it collides with the challenge
	            // lane, it moves two lanes over, so one level never carries both rules. Example:
	            // i=3 with j=1 sets level 17 to challenge, and k=1 becomes 3, setting level 19 to
	            // crazy.
	            int k           = UnityEngine.Random.Range(0,4);
	            
	            if (k==j) {
	                k = (j+2)%4;
	            }
	            
	            level_rules[i*5+k+1]  = 2;
	        }
	        
	        //insert a prechoice for very first rule change
	        level_rules[UnityEngine.Random.Range(3,5)] = UnityEngine.Random.Range(1,3);
	    }
	    
	    /// <summary>
	    /// Fills the two options for the current rule_mode, so SetLevelRuleMode should have run
	    /// first. Any mode other than challenge, including normal, builds crazy options.
	    /// </summary>
	    public void CreateRulesChoices() {
	        
	        if (rule_mode == RuleMode.CHALLENGE) {
	            
	            CreateChallengeChoices();
	            
	        } else {
	            
	            CreateCrazyChoices();
	        }
	    }

	    /// <summary>
	    /// Records which of the two options the player took and applies it at once. idx indexes the
	    /// option arrays, which CreateChallengeChoices and CreateCrazyChoices fill at entries 0 and
	    /// 1. rule_mode must still match the mode those options were built for.
	    /// </summary>
	    public void SetRulesBasedOnOption (int idx) {
	        
	        if (rule_mode == RuleMode.CHALLENGE) {
	            
	            chal_choice     = idx;
	            SetChallengeLimits();
	            
	        } else {
	            
	            crazy_choice    = idx;
	            SetCrazyRules();
	        }
	    }
	    
	    public void SetChallengeLimits() {
	        
	        // Only player 0 is changed. The chosen option's weapon, missile and power types
	        // replace the current ones before InitCurrentWeapon and UpdatePowerUsage run, so those
	        // calls see the new loadout.
	        Player p = player_manager.player[0];
	        p.weapon_current = (int)chal_weapon[chal_choice];
	        p.missile_current = (int)chal_missile[chal_choice];
	        p.power_current = (int)chal_power[chal_choice];
	        p.InitCurrentWeapon();
	        p.UpdatePowerUsage();
	    }
	    
	    public void ResetCrazyRules() {
	        
	        // Clears the first 30 crazy flags, so crazy_mode needs at least 30 entries.
	        for (int i=0; i<30; i++) {
	            
	            crazy_mode[i]   = false;
	        }
	    }
	    
	    public void SetCrazyRules() {
	        
	        // Resetting first drops the flags of any earlier choice, so only the three rules of
	        // the chosen option are on afterwards. If two of them name the same rule, that flag is
	        // simply set twice.
	        ResetCrazyRules();
	        
	        crazy_mode[(int)crazy_rule1[crazy_choice]] = true;
	        crazy_mode[(int)crazy_rule2[crazy_choice]] = true;
	        crazy_mode[(int)crazy_rule3[crazy_choice]] = true;
	        
	        
	        // These three rules are also pushed to enemy_manager at once; for the other rules,
	        // this method only sets their flags in crazy_mode.
	        if (crazy_mode[(int)CrazyRule.N_SHIELD_GENERATOR] == true) {
	            
	            enemy_manager.MakeGeneratorsShielded();
	        }
	        
	        
	        if (crazy_mode[(int)CrazyRule.N_ENEMY_HEALTH] == true) {
	            
	            enemy_manager.IncreaseEnemyHealth();
	        }
	        
	        if (crazy_mode[(int)CrazyRule.N_ENEMY_SPEED] == true) {
	            
	            enemy_manager.MakeEnemiesFast();
	        }
	    }
	    
	    /// <summary>
	    /// Draws two crazy variants, one for option 0 and one for option 1, and expands each into
	    /// three rules through the table below. Each draw is stepped away from
	    /// old_variant[crazy_choice], and the second draw is also pushed off the first. The variant
	    /// drawn for each option is then stored in old_variant at that option's index.
	    /// </summary>
	    public void CreateCrazyChoices() {
	        
	        int prev = -1;
	        
	        for (int i=0; i<2; i++) {
	            
	            // j is a variant index from 0 to CZ_VARIANTS-1.
	            int j = UnityEngine.Random.Range(0,CZ_VARIANTS);
	            
	            //first cannot match previous events
	            if (j == old_variant[crazy_choice] ) {
	                
	                // Steps to the next variant, wrapping to 0 after the last, to move off the
	                // stored variant.
	                j = (j+1)%CZ_VARIANTS;
	            }
	            //second cannot match other choice
	            if (i==1 && j==prev) {
		            
	                // Adding 1 to 4 and wrapping moves the second draw off the first; for example,
	                // prev 6 with a roll of 3 gives 9. The stored-variant check is then repeated,
	                // because the shift may land on that variant.
	                j = (j + UnityEngine.Random.Range(1,5))%CZ_VARIANTS;
	                
		            if (j == old_variant[crazy_choice] ) {
		                
	                    j = (j+1)%CZ_VARIANTS;
	                }
	            }
	                
	            // prev carries the first draw into the second pass.
	            prev = j;
	            old_variant[i] = j;
	            
	            // Maps the variant to three rules for option i. A j with no case here leaves that
	            // option's three rules as an earlier call set them. Some variants share rules, so
	            // the two options can have a rule in common while still being different variants.
	            switch (j) {
	                case 0 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_DROP_GOLD;
	                    crazy_rule2[i]  = CrazyRule.N_SHOTS_BOUNCE;
	                    crazy_rule3[i]  = CrazyRule.N_PLAYER_SLOW;
	                    break;
	                case 1 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_PROJ_SLOW;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_EXPLODE_SWARM;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_GIVES_XP;
	                    break;
	                case 2 : 
	                    crazy_rule1[i]  = CrazyRule.P_WEAPON_DAMAGE;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_EXPLODE_PROJ;
	                    crazy_rule3[i]  = CrazyRule.C_PLAYER_FAST_NO_FIRE;
	                    break;
	                case 3 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_DROP_GOLD;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_SPEED;
	                    crazy_rule3[i]  = CrazyRule.N_DRONES_LOSE_XP;
	                    break;
	                case 4 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_SLOW;
	                    crazy_rule2[i]  = CrazyRule.N_SHIELD_GENERATOR;
	                    crazy_rule3[i]  = CrazyRule.C_DRONES_GAIN_XP;
	                    break;
	                case 5 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_PROJ_SLOW;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_SPEED;
	                    crazy_rule3[i]  = CrazyRule.N_ENEMY_EXPLODE_PROJ;
	                    break;
	                case 6 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_SLOW;
	                    crazy_rule2[i]  = CrazyRule.N_SHOTS_BOUNCE;
	                    crazy_rule3[i]  = CrazyRule.N_DRONES_LOSE_XP;
	                    break;
	                case 7 : 
	                    crazy_rule1[i]  = CrazyRule.P_WEAPON_DAMAGE;
	                    crazy_rule2[i]  = CrazyRule.N_SURROUND_SWARM;
	                    crazy_rule3[i]  = CrazyRule.N_ENEMY_SPEED;
	                    break;
	                    
	                case 8 : 
	                    crazy_rule1[i]  = CrazyRule.P_INV_DRONES;
	                    crazy_rule2[i]  = CrazyRule.P_POWER_RECHARGE;
	                    crazy_rule3[i]  = CrazyRule.N_LOSE_XP_EVERY_SEC;
	                    break;
	                case 9 : 
	                    crazy_rule1[i]  = CrazyRule.P_LARGE_ENEMY_HEALTH;
	                    crazy_rule2[i]  = CrazyRule.N_DAMAGE_EVERY_10;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_REFILLS_POWER;
	                    break;
	                case 10 : 
	                    crazy_rule1[i]  = CrazyRule.P_POWER_RECHARGE;
	                    crazy_rule2[i]  = CrazyRule.N_DRONES_LOSE_XP;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_POWER_SWAP;
	                    break;
	                case 11 : 
	                    crazy_rule1[i]  = CrazyRule.P_MISSILE_XP;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_HEALTH;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_MISSILE_SWAP;
	                    break;
	                case 12 : 
	                    crazy_rule1[i]  = CrazyRule.P_MISSILE_DROP;
	                    crazy_rule2[i]  = CrazyRule.N_SHIELD_GENERATOR;
	                    crazy_rule3[i]  = CrazyRule.N_PLAYER_SLOW;
	                    break;
                        
	                case 13 : 
	                    crazy_rule1[i]  = CrazyRule.P_INV_DRONES;
	                    crazy_rule2[i]  = CrazyRule.N_DRONES_MISSILE_MODE;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_GIVES_XP;
	                    break;
	                case 14 : 
	                    crazy_rule1[i]  = CrazyRule.P_LARGE_ENEMY_HEALTH;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_SPEED;
	                    crazy_rule3[i]  = CrazyRule.C_PLAYER_FAST_NO_FIRE;
	                    break;
	                case 15 : 
	                    crazy_rule1[i]  = CrazyRule.P_MISSILE_XP;
	                    crazy_rule2[i]  = CrazyRule.N_ENEMY_EXPLODE_PROJ;
	                    crazy_rule3[i]  = CrazyRule.N_LOSE_XP_EVERY_SEC;
	                    break;
	                case 16 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_SLOW;
	                    crazy_rule2[i]  = CrazyRule.N_SURROUND_SWARM;
	                    crazy_rule3[i]  = CrazyRule.N_ENEMY_EXPLODE_SWARM;
	                    break;
	                case 17 : 
	                    crazy_rule1[i]  = CrazyRule.P_WEAPON_DAMAGE;
	                    crazy_rule2[i]  = CrazyRule.N_DRONES_MISSILE_MODE;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_WEAPON_SWAP;
	                    break;
	                case 18 : 
	                    crazy_rule1[i]  = CrazyRule.P_ENEMY_SLOW;
	                    crazy_rule2[i]  = CrazyRule.P_WEAPON_DAMAGE;
	                    crazy_rule3[i]  = CrazyRule.N_LOSE_XP_ENEMY;
	                    break;
	                case 19 : 
	                    crazy_rule1[i]  = CrazyRule.P_MISSILE_DROP;
	                    crazy_rule2[i]  = CrazyRule.N_SURROUND_SWARM;
	                    crazy_rule3[i]  = CrazyRule.C_DAMAGE_WEAPON_SWAP;
	                    break;
	            }
	        }
	        
	    }
	    
	    /// <summary>
	    /// Maps each crazy rule to an upper-case label for display. A rule with no case here
	    /// returns an empty string, so a new CrazyRule value shows blank until it gets a label.
	    /// </summary>
	    public string CrazyRuleDescription( CrazyRule cm ) {
	        
	        switch (cm) {
	            case CrazyRule.C_DAMAGE_GIVES_XP :
	                return "GAIN 10 XP ON DAMAGE";
	            case CrazyRule.C_DAMAGE_REFILLS_POWER:
	                return "POWER RECHARGE ON DAMAGE";
	            case CrazyRule.C_DRONES_GAIN_XP:
	                return "GAIN 10XP ON DRONE DEATH";
	            case CrazyRule.C_DAMAGE_MISSILE_SWAP:
	                return "MISSILE SWAP ON DAMGE";
	            case CrazyRule.C_PLAYER_FAST_NO_FIRE:
	                return "SLOW WHEN FIRING, FAST OTHERWISE";
	            case CrazyRule.C_DAMAGE_POWER_SWAP:
	                return "POWER SWAP ON DAMAGE";
	            case CrazyRule.C_DAMAGE_WEAPON_SWAP:
	                return "WEAPON SWAP ON DAMAGE";
	            case CrazyRule.N_DAMAGE_EVERY_10:
	                return "LOSE ARMOR EVERY SECOND";
	            case CrazyRule.N_DRONES_LOSE_XP:
	                return "LOSE 10 XP ON DRONE DEATH";
	            case CrazyRule.N_DRONES_MISSILE_MODE:
	                return "DRONES ONLY FIRE IN MISSILE MODE";
	            case CrazyRule.N_ENEMY_EXPLODE_PROJ:
	                return "ENEMIES SPEW SHOTS ON DEATH";
	            case CrazyRule.N_ENEMY_EXPLODE_SWARM:
	                return "ENEMIES SPAWN SWARMERS ON DEATH";
	            case CrazyRule.N_ENEMY_HEALTH:
	                return "ENEMIES HAVE MORE ARMOR";
	            case CrazyRule.N_ENEMY_SPEED:
	                return "ENEMIES MOVE FASTER";
	            case CrazyRule.N_LOSE_XP_EVERY_SEC:
	                return "LOSE 1 XP EVERY 2 SECONDS";
	            case CrazyRule.N_LOSE_XP_ENEMY:
	                return "LOSE 1 XP ON ENEMY KILL";
	            case CrazyRule.N_PLAYER_SLOW:
	                return "YOUR SHIP MOVES SLOWER";
	            case CrazyRule.N_SHIELD_GENERATOR:
	                return "GENERATORS ARE SHIELDED";
	            case CrazyRule.N_SHOTS_BOUNCE:
	                return "NORMAL ENEMY SHOTS BOUNCE";
	            case CrazyRule.N_SURROUND_SWARM:
	                return "SWARMERS SPAWN AROUND YOU";
	            case CrazyRule.P_ENEMY_DROP_GOLD:
	                return "ENEMIES DROP MORE GOLD";
	            case CrazyRule.P_ENEMY_PROJ_SLOW:
	                return "ENEMY SHOTS MOVE SLOWER";
	            case CrazyRule.P_ENEMY_SLOW:
	                return "ENEMIES MOVE SLOWER";
	            case CrazyRule.P_INV_DRONES:
	                return "DRONES CANNOT DIE";
	            case CrazyRule.P_LARGE_ENEMY_HEALTH:
	                return "ARMOR BOOST ON LARGE KILL";
	            case CrazyRule.P_MISSILE_DROP:
	                return "MISSILE DROPS GIVE +20 AMMO";
	            case CrazyRule.P_MISSILE_XP:
	                return "GAIN 1XP PER MISSILE SHOT";
	            case CrazyRule.P_POWER_RECHARGE:
	                return "POWER RECHARGES MUCH FASTER";
	            case CrazyRule.P_WEAPON_DAMAGE:
	                return "WEAPONS DO MORE DAMAGE";
	            default:
	                return string.Empty;
	        }
	    }
	    
    	/// <summary>
    	/// Rolls a weapon, missile and power type for each of the two challenge options, then makes
    	/// option 1 differ from option 0 in all three. It then prices each option's XP and gold
    	/// rewards from player 0's upgrade levels. Every loop writes only indexes 0 and 1.
    	/// </summary>
    	public void CreateChallengeChoices() {
    	    
    	    //weapon, missle, power, two times
    	    Player p = player_manager.player[0];
    	    
    	    for (int i=0; i<2; i++) {
    	        // Types are drawn from 0 to 3, since the int upper bound of Random.Range is
    	        // exclusive.
    	        chal_weapon[i]  = (WeaponType)UnityEngine.Random.Range(0,4);
    	        chal_missile[i] = (MissileType)UnityEngine.Random.Range(0,4);
    	        chal_power[i]   = (PowerType)UnityEngine.Random.Range(0,4);
    	    }
    	    
    	    for (int i=1; i<2; i++) {
    	        if (chal_weapon[i] == chal_weapon[i-1]) {
    	            // Adding 1 to 3 modulo 4 never returns to the same value, so one step always
    	            // resolves a clash; weapon 2 plus a roll of 3 gives 1.
    	            chal_weapon[i] = (WeaponType)(((int)chal_weapon[i]+UnityEngine.Random.Range(1,4))%4);
    	        }
	            if (chal_missile[i] == chal_missile[i-1]) {
	                chal_missile[i] = (MissileType)(((int)chal_missile[i]+UnityEngine.Random.Range(1,4))%4);
	            }
	            if (chal_power[i] == chal_power[i-1]) {
	                chal_power[i] = (PowerType)(((int)chal_power[i]+UnityEngine.Random.Range(1,4))%4);
    	        }
    	    }

    	    //rewards
    	    for (int i=0; i<2; i++) {

                // Each part of the reward rolls a tier that shifts value between XP and gold. For
                // the weapon, the tier runs from 2 to 4. With a bonus of 10, tier 2 gives 4*15*10
                // = 600 XP and 2*30*10 = 600 gold, while tier 4 gives 300 XP and 1200 gold.
                int multiplier  = 15;
                int multiplier2 = 30;
                int tier        = UnityEngine.Random.Range(2,5);

    	        // A super weapon has bonus 0, so its weapon share of both rewards is zero.
    	        chal_reward_xp[i]   = (6-tier)*multiplier*BonusForWeapon(chal_weapon[i],p);
    	        chal_reward_gold[i] = tier*multiplier2*BonusForWeapon(chal_weapon[i],p);
	            
                multiplier          = 10;
                multiplier2         = 15;
                // Missile and power tiers run from 1 to 3 with smaller multipliers. A missile
                // bonus of 6 at tier 1 adds 3*10*6 = 180 XP and 1*15*6 = 90 gold.
                tier                = UnityEngine.Random.Range(1,4);

    	        // The missile bonus uses the player's upgrade level for the chosen missile type,
    	        // indexed by that type's int value.
    	        chal_reward_xp[i]   += (4-tier)*multiplier*BonusForMissile(p.upgrade_missiles[(int)chal_missile[i]]);
    	        chal_reward_gold[i] += tier*multiplier2*BonusForMissile(p.upgrade_missiles[(int)chal_missile[i]]);

    	        // A PHANTOM missile adds a flat 100 gold and 25 XP on top of its scaled share.
    	        if (chal_missile[i] == MissileType.PHANTOM) {
    	            
    	            chal_reward_gold[i] += 100;
    	            chal_reward_xp[i]   += 25;
    	        }
    	        
                multiplier          = 10;
                multiplier2         = 15;
                tier                = UnityEngine.Random.Range(1,4);

	            // The power share uses the missile formula with BonusForPower. Each reward is thus
	            // the sum of three separately tiered parts, plus the PHANTOM extra when it
	            // applies.
	            chal_reward_xp[i]   += (4-tier)*multiplier*BonusForPower(p.upgrade_powers[(int)chal_power[i]]);
	            chal_reward_gold[i] += tier*multiplier2*BonusForPower(p.upgrade_powers[(int)chal_power[i]]);
    	        
    	    }
    	}
	    
	    /// <summary>
	    /// Turns the player's upgrade level for weapon wt into a reward factor. A super weapon
	    /// gives 0. Otherwise, level 0 or any unlisted level gives 10, levels 1, 2 and 4 give 6,
	    /// levels 3, 5 and 6 give 3, and level 7 gives 1.
	    /// </summary>
	    public int BonusForWeapon( WeaponType wt, Player p ) {
	        
	        //its a super, no rewards
	        if ( p.weapon_super[(int)wt] ) {
	            
	            return 0;
	        }
	        
	        switch( p.upgrade_weapons[(int)wt] ) {
	            
	            case 0 : default :
	                return 10;
	            case 7 :
	                return 1;
	            case 3 : case 5 : case 6 :
	                return 3;
	            case 1 : case 2 : case 4 :
	                return 6;
	        }
	    }

	    /// <summary>
	    /// Reward factor for a missile upgrade level: 0 or any unlisted value gives 6, 1 and 2 give
	    /// 3, and 3 gives 1.
	    /// </summary>
	    public int BonusForMissile( int upgrade_amt ) {
	        
	        switch( upgrade_amt ) {

	            case 0 : default :
	                return 6;
	            case 3 :
	                return 1;
	            case 1 : case 2 :
	                return 3;
	        }
	    }

	    /// <summary>
	    /// Same shape for powers with smaller factors: 0 or any unlisted value gives 4, 1 and 2
	    /// give 2, and 3 gives 1.
	    /// </summary>
	    public int BonusForPower( int upgrade_amt ) {
	        
	        switch( upgrade_amt ) {
	            
	            case 0 : default :
	                return 4;
	            case 3 :
	                return 1;
	            case 1 : case 2 :
	                return 2;
	        }
	    }
        
        /// <summary>
        /// Reads global progress, best scores, save slots, achievements, options, control settings
        /// and quality levels from device storage into fields. Each LocalGet* call passes the
        /// field's present value after the key. Keys for indexed entries are built by appending the
        /// index, so slot 2's weapon is read under "S2PWP".
        /// </summary>
        public void LoadFromDevice () {
            
            //load
            num_completions               = LocalGetInt("G_NC_NG",num_completions); 
            num_completions_ngp           = LocalGetInt("G_NC_NGP",num_completions_ngp); 
            
            // Three best-XP and three best-gold entries are read, each with a companion value
            // under a key ending in V.
            for (int i=0; i<3; i++) {
                best_xp[i] = LocalGetInt("B"+i+"XP",best_xp[i]);
                best_xp_v[i]= LocalGetInt("B"+i+"XPV",best_xp_v[i]);
                best_gold[i]= LocalGetInt("B"+i+"GD",best_gold[i]);
                best_gold_v[i]= LocalGetInt("B"+i+"GDV",best_gold_v[i]);
            }
            
            can_continue                  = LocalGetBool("G_CONT",can_continue);
            can_new_game_plus             = LocalGetBool("G_NGP",can_new_game_plus);
            level_select                  = LocalGetBool("G_LS",level_select);
            level_select_plus             = LocalGetBool("G_LSP",level_select_plus);
            rate_the_game_time            = LocalGetInt("RTG_T", rate_the_game_time);
            rate_the_game_done            = LocalGetBool("RTG_D", rate_the_game_done);
            play_time                     = LocalGetInt("G_TIME", play_time);

            //----SLOTS
            for (int i=0; i<5; i++) {

                // Five save slots are read, so slot must hold five entries with their inner arrays
                // already allocated.
                slot[i].new_game_plus       = LocalGetBool("S"+i+"NWGP",slot[i].new_game_plus);
                slot[i].completed           = LocalGetBool("S"+i+"CMP",slot[i].completed);
                slot[i].second_half         = LocalGetBool("S"+i+"NGP",slot[i].second_half);
                slot[i].difficulty          = LocalGetInt("S"+i+"DIF",slot[i].difficulty);
                slot[i].level               = LocalGetInt("S"+i+"LVL",slot[i].level);
                slot[i].total_gold          = LocalGetInt("S"+i+"GOLD",slot[i].total_gold);
                
                slot[i].upgrade_points      = LocalGetInt("S"+i+"UP",slot[i].upgrade_points);
                slot[i].player_xp           = LocalGetInt("S"+i+"PXP",slot[i].player_xp);
                slot[i].player_ship_level   = LocalGetInt("S"+i+"PSL",slot[i].player_ship_level);
                slot[i].player_drones       = LocalGetInt("S"+i+"PDRN",slot[i].player_drones);
                slot[i].player_keys         = LocalGetInt("S"+i+"PKY",slot[i].player_keys);

                slot[i].player_weapon       = LocalGetInt("S"+i+"PWP",slot[i].player_weapon);
                slot[i].player_missile      = LocalGetInt("S"+i+"PMS",slot[i].player_missile);
                slot[i].player_power        = LocalGetInt("S"+i+"PPW",slot[i].player_power);
                
                slot[i].player_armor        = LocalGetFloat("S"+i+"PPA",slot[i].player_armor);
                slot[i].player_energy       = LocalGetFloat("S"+i+"PPE",slot[i].player_energy);
                
                slot[i].player_extra_augment= LocalGetBool("S"+i+"PEA",slot[i].player_extra_augment);

                //weapon, missile, power properties
                for (int j=0; j<4; j++) {
                    // Four entries per kind are read, matching the four weapon, missile and power
                    // types rolled in CreateChallengeChoices.
                    slot[i].player_missiles[j]= LocalGetInt("S"+i+"PMA"+j,slot[i].player_missiles[j]);
                    slot[i].pu_weapons[j]     = LocalGetInt("S"+i+"PUW"+j,slot[i].pu_weapons[j]);

                    slot[i].pu_missiles[j]    = LocalGetInt("S"+i+"PUM"+j,slot[i].pu_missiles[j]);
                    slot[i].pu_powers[j]      = LocalGetInt("S"+i+"PUP"+j,slot[i].pu_powers[j]);
                    
                    slot[i].player_augments[j]= LocalGetInt("S"+i+"PAUG"+j,slot[i].player_augments[j]);
                    slot[i].super_weapons[j]  = LocalGetBool("S"+i+"SPW"+j,slot[i].super_weapons[j]);
                    slot[i].unlock_weapons[j] = LocalGetBool("S"+i+"UNW"+j,slot[i].unlock_weapons[j]);
                    slot[i].unlock_missiles[j]= LocalGetBool("S"+i+"UNM"+j,slot[i].unlock_missiles[j]);
                    slot[i].unlock_powers[j]  = LocalGetBool("S"+i+"UNP"+j,slot[i].unlock_powers[j]);

                }

                //ngp
                for (int j=0; j<100; j++) {
                    // Each slot reads 100 rule codes, so ngp_rules needs at least 100 entries.
                    slot[i].ngp_rules[j] = LocalGetInt("S"+i+"R"+j, slot[i].ngp_rules[j]);
                }
            }
            
            //Achievements
            for (int i=0; i<18; i++) {
                // Eighteen achievements are read, and achieve_value uses LocalGetLong, unlike the
                // int reads above.
                achievements.achieve_value[i]       = LocalGetLong("AV"+i,achievements.achieve_value[i]);
                achievements.achieve_complete[i]    = LocalGetBool("AC"+i,achievements.achieve_complete[i]);
            }
            for (int i=0; i<achievements.variety_level_volcanic.Length; i++) {
                achievements.variety_level_volcanic[i]  = LocalGetBool("AVV"+i, achievements.variety_level_volcanic[i]);
            }
            
            // A positive last achievement value turns new game plus on even when the stored flag
            // was false; this check never turns it off.
            if (achievements.achieve_value[17] > 0) {
                can_new_game_plus = true;
            }
            
            //Misc Options
            option_music                  = LocalGetBool("O_MUS",option_music);
            option_sfx                    = LocalGetBool("O_SFX",option_sfx);
            option_volume_music           = LocalGetInt("O_VMUS",option_volume_music);
            option_volume_sfx             = LocalGetInt("O_VSFX",option_volume_sfx);
            // option_brightness feeds UpdateBGColors and AdjustBGColor, so palettes built before
            // this load keep the old brightness until those methods run again.
            option_brightness             = LocalGetInt("O_BRGHT",option_brightness);
            
            //Control Options
            opt_missile_toggle            = LocalGetInt("OCMT2",opt_missile_toggle);
            opt_vc_size                   = LocalGetInt("OCS",opt_vc_size);
            opt_vc_flip                   = LocalGetBool("OCF",opt_vc_flip);
            opt_swap_buttons              = LocalGetBool("OCSB",opt_swap_buttons);
            
            for (int i=0; i<opt_vc_offset.Length; i++) {
                // Unlike every other read here, the control offsets pass 0f rather than the
                // current offset.
                opt_vc_offset[i].x        = LocalGetFloat("OCOX"+i,0f);
                opt_vc_offset[i].y        = LocalGetFloat("OCOY"+i,0f);
            }
            
            //Quality
            UnityManager.itexture         = LocalGetInt("ITEX",UnityManager.itexture);
            UnityManager.itexture_ui      = LocalGetInt("ITEXUI",UnityManager.itexture_ui);
            UnityManager.iparticles       = LocalGetInt("IPART",UnityManager.iparticles);
            UnityManager.irings           = LocalGetInt("IRING",UnityManager.irings);
            UnityManager.iglows           = LocalGetInt("IGLOW",UnityManager.iglows);
        }
       
	}
}
