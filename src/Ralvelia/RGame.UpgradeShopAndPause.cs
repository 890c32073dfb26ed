/*
 * Runs the in-game upgrade, shop, death and pause menus one frame at a time, plus the per-frame
 * background, flash and music helpers used around them. Each menu method is called once per frame
 * while its menu is open. It adds the real frame time to pause_timer and switches on pause_state:
 * a setup step builds the menu in ui_manager[2], an interactive step reads menu_selection after
 * ControllerMenu, and timed steps close the menu or move to another screen. Inside the interactive
 * step, micro_state picks the submenu. A choice made in one submenu is kept in shared fields
 * (upgrade_choice, upgrade_slot_choice, upgrade_type_choice, upgrade_cost, shop_item_to_buy,
 * shop_item_price), and a confirmation submenu later hands them to CompleteUpgrade,
 * CompleteAugment or FinalizeBuyItem.
 */
using UnityEngine;

namespace Ralvelia
{
  public partial class RGame
  {
    /// <summary>
    /// Drives the upgrade screen. pause_state 0 builds it, 1 takes input, 2 and 3 close it after
    /// 0.25 s (3 also applies the chosen augment), and 4 closes it after a very short delay. In
    /// state 1, micro_state 0 is the top list; 1, 2 and 3 list weapons, missiles and powers; 4
    /// lists augments; 5, 6 and 7 pick a slot for weapon, missile or power; 8 confirms an upgrade;
    /// 9 confirms an augment; and 10 confirms buying the extra augment.
    /// </summary>
    public void UpgradeMenu()
    {
      MouseSelectUpdate();
      Vector2 v2 = SCREEN_CENTER;
      // pause_timer holds the real time spent in the current pause_state, and each state change
      // that needs a delay resets it to 0.
      pause_timer += FRAMETIME_ACTUAL;

      switch (pause_state)
      {
        case 0:
          // The timer was just increased, so this passes on the first frame that has any frame
          // time, and the menu element is created only once before the state moves on.
          if (pause_timer > 0.0f)
          {
            pause_ui = ui_manager[2].CreateUIElement(v2, 4000, UIElementType.UPGRADES_MENU);
            pause_timer = 0.0f;
            pause_state = 1;
            menu_selection = MenuSelectDefault(0);
            input.select_up = false;
          }
          break;
        case 1:
          ControllerMenu();

          switch (micro_state)
          {
            case 0:
              if (input.PushedSelect(10))
              {
                // Top-level rows: 0, 1 and 2 open the weapon, missile and power lists (micro_state
                // 1, 2 and 3), 3 opens augments, 8 re-rolls the new-game-plus values, and 9 and 10
                // leave through different closing states.
                switch (menu_selection)
                {
                  // Select weapons
                  case 0:
                    micro_state = 1;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);

                    break;
                    // Select missiles
                  case 1:
                    micro_state = 2;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;

                  case 2:
                    micro_state = 3;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                    //Show augments
                  case 3:
                    micro_state = 4;
                    FlashPauseMenu();
                    // The augment list opens with row 10, its exit row, highlighted rather than
                    // row 0.
                    menu_selection = MenuSelectDefault(10);
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Implement NGP increases
                  case 8:
                    // UpdatePlayerPostLoad runs after NGPRandomize so it works on the new values,
                    // and micro_state stays 0 so this row can be picked again.
                    player_manager.player[(0)].NGPRandomize();
                    player_manager.player[(0)].UpdatePlayerPostLoad();
                    audio.PlayCue(27, 1f, 0);
                    break;
                    // Leave the menu!
                  case 9:
                    // Row 9 goes to pause_state 4, which leaves paused as it is and sets
                    // pause_version to 0. Row 10 instead goes to state 2, which clears paused
                    // after 0.25 s.
                    ui_manager[2].DestroyAll();
                    pause_state = 4;
                    pause_timer = 0;
                    audio.PlayCue(26, 1f, 0);
                    break;
                  case 10:
                    ui_manager[2].DestroyAll();
                    pause_state = 2;
                    pause_timer = 0;
                    audio.PlayCue(26, 1f, 0);
                    ngp_randomize = false;
                    break;
                }
              }
              break;
            case 1:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  // Any weapon row other than 10 is taken as a weapon index. A weapon that
                  // qualifies for its super version skips the slot picker and goes straight to
                  // confirmation. Any other weapon goes to the slot picker with a cost worked out
                  // from the slots it already has.
                  default:
                    upgrade_choice = menu_selection;
                    if (CanSuperWeapon(upgrade_choice))
                    {
                      // The super route fixes slot 3 and cost 7. upgrade_type_choice 0 makes
                      // CompleteUpgrade treat this as a weapon, and its mask of 7 makes it set the
                      // super flag.
                      upgrade_slot_choice = 3;
                      upgrade_cost = 7;
                      upgrade_type_choice = 0;
                      micro_state = 8;
                      FlashPauseMenu();
                      menu_selection = MenuSelectDefault(0);
                      audio.PlayCue(26, 1f, 0);
                    }
                    else
                    {
                      // upgrade_weapons holds a bitmask of bought slots, built by CompleteUpgrade
                      // from Pow2(slot), so the price depends on what this weapon already owns.
                      upgrade_cost = MaskToUpgradeCost(player_manager.player[(0)].upgrade_weapons[upgrade_choice]);
                      FlashPauseMenu();
                      micro_state = 5;
                      menu_selection = MenuSelectDefault(0);
                      audio.PlayCue(26, 1f, 0);
                    }
                    break;
                    // Exit
                  case 10:
                    micro_state = 0;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 2:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  default:
                    upgrade_choice = menu_selection;
                    // Missiles have no super route, so every missile row other than 10 goes
                    // straight to the slot picker, micro_state 6.
                    upgrade_cost = MaskToUpgradeCost(player_manager.player[(0)].upgrade_missiles[upgrade_choice]);
                    micro_state = 6;
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Exit
                  case 10:
                    micro_state = 0;
                    FlashPauseMenu();
                    // Going back highlights the top-level row that opened this list: 1 for
                    // missiles here, 2 for powers and 3 for augments below.
                    menu_selection = MenuSelectDefault(1);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 3:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  default:
                    upgrade_choice = menu_selection;
                    upgrade_cost = MaskToUpgradeCost(player_manager.player[(0)].upgrade_powers[upgrade_choice]);
                    micro_state = 7;
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Exit
                  case 10:
                    micro_state = 0;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(2);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 4:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  default:
                    // Picking an augment only records its index and opens the confirmation in
                    // micro_state 9. The augment itself is applied later, when pause_state 3 runs.
                    upgrade_choice = menu_selection;
                    micro_state = 9;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                  // Row 9 opens the extra-augment purchase confirmation, micro_state 10.
                  case 9:
                    micro_state = 10;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(1);
                    audio.PlayCue(26, 1f, 0);
                    break;
                  // After the extra augment is bought, augment_now stays true until an augment is
                  // confirmed in micro_state 9, so the exit row does nothing until then.
                  case 10:
                    if (augment_now == false)
                    {
                      micro_state = 0;
                      FlashPauseMenu();
                      menu_selection = MenuSelectDefault(3);
                      audio.PlayCue(26, 1f, 0);
                    }
                    break;
                }
              }
              break;
            case 5:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  default:
                    // The highlighted row becomes the slot index, which CompleteUpgrade turns into
                    // the bit Pow2(slot). States 6 and 7 do the same with type 1 (missile) and
                    // type 2 (power).
                    upgrade_slot_choice = menu_selection;
                    upgrade_type_choice = (0);
                    micro_state = 8;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Exit
                  case 10:
                    micro_state = 1;
                    FlashPauseMenu();
                    // Going back returns to the weapon list with the weapon picked earlier
                    // highlighted.
                    menu_selection = MenuSelectDefault(upgrade_choice);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 6:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  default:
                    upgrade_slot_choice = menu_selection;
                    upgrade_type_choice = (1);
                    micro_state = 8;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Exit
                  case 10:
                    micro_state = 2;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(upgrade_choice);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 7:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  default:
                    upgrade_slot_choice = menu_selection;
                    upgrade_type_choice = (2);
                    micro_state = 8;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Exit
                  case 10:
                    micro_state = 3;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(upgrade_choice);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 10:
              if (input.PushedSelect(1))
              {
                switch (menu_selection)
                {
                  case 0:
                    // Buying the extra augment takes 5 upgrade points, sets the player's
                    // extra_augment flag and returns to the augment list with augment_now set.
                    player_manager.player[(0)].extra_augment = (true);
                    upgrade_points -= 5;
                    micro_state = 4;
                    augment_now = true;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(60, 1f, 0);
                    break;
                  case 1:
                    micro_state = 4;
                    menu_selection = MenuSelectDefault(upgrade_choice);
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
            case 9:
              if (input.PushedSelect(1))
              {
                switch (menu_selection)
                {
                  case 0:
                    // Confirming an augment removes the menu at once and moves to pause_state 3.
                    // That state waits 0.25 s and then calls CompleteAugment with upgrade_choice
                    // before unpausing. augment_now is cleared here, which lets the exit row work
                    // again next time.
                    pause_state = 3;
                    pause_timer = 0;
                    augment_now = false;
                    ui_manager[2].DestroyAll();
                    FlashPauseMenu();
                    audio.PlayCue(26, 0.6f, -0.2f);
                    audio.PlayCue(61, 1.2f, 0);
                    audio.PlayCue(60, 0.6f, 0.10f);
                    break;
                  case 1:
                    micro_state = 4;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(upgrade_choice);
                    audio.PlayCue(22, 1f, 0);
                    break;
                }
              }
              break;
            case 8:
              if (input.PushedSelect(1))
              {
                switch (menu_selection)
                {
                    // Upgrade
                  case 0:
                    // CompleteUpgrade applies the change and subtracts upgrade_cost. The top list
                    // then highlights row upgrade_type_choice, which matches its weapon, missile
                    // and power rows 0, 1 and 2.
                    CompleteUpgrade();
                    audio.PlayCue(60, 0.9f, -0.1f);
                    audio.PlayCue(60, 0.8f, 0.10f);
                    micro_state = 0;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(upgrade_type_choice);
                    break;
                    // Back
                  case 1:
                    // Going back must undo the route that was taken. The super-weapon route
                    // skipped the slot picker, so it returns to the weapon list.
                    if (upgrade_type_choice == 0 && CanSuperWeapon(upgrade_choice))
                    {
                      micro_state = 1;
                      menu_selection = MenuSelectDefault(upgrade_choice);
                    }
                    else
                    {
                      // micro_state 5, 6 and 7 are the slot pickers for types 0, 1 and 2. For
                      // example, a power upgrade (type 2) goes back to state 7 with its slot
                      // highlighted.
                      micro_state = 5 + upgrade_type_choice;
                      menu_selection = MenuSelectDefault(upgrade_slot_choice);
                    }
                    FlashPauseMenu();
                    audio.PlayCue(22, 1f, 0);
                    break;
                }
              }
              break;
          }
          break;
        case 2:
        case 3:
          // States 2 and 3 share the same 0.25 s closing delay. Resetting micro_state and
          // pause_state to 0 makes the next opening start from setup on the top list.
          if (pause_timer > 0.25f)
          {
            if (pause_state == 3)
            {
              CompleteAugment();
            }
            micro_state = 0;
            pause_state = 0;
            paused = false;
            ui_manager[2].DestroyAll();
          }
          break;
        case 4:

          // This state only resets pause_version and pause_state. It leaves paused and micro_state
          // unchanged, unlike states 2 and 3.
          if (pause_timer > 0.0125f)
          {
            pause_version = (0);
            pause_state = 0;
            ui_manager[2].DestroyAll();
          }
          break;
      }
      // The menu layer is updated on every frame, whatever the state.
      ui_manager[2].Update(true);
    }

    /// <summary>
    /// True only in new game plus, when the weapon's slot mask equals 7 and its super flag is not
    /// yet set. Once CompleteUpgrade sets that flag, this returns false for that weapon again.
    /// </summary>
    public bool CanSuperWeapon(int idx)
    {
      if ((new_game_plus && (player_manager.player[(0)].upgrade_weapons[(idx)] == 7 && player_manager.player[0].weapon_super[idx] == false)))
      {

        return true;
      }

      return false;
    }

    /// <summary>
    /// Applies the augment in upgrade_choice by raising its level by one; pause_state 3 of
    /// UpgradeMenu calls this after the closing delay. Augment 0 recomputes maximum armor. Augment
    /// 1 sets last_friend to 1 plus the new level and spawns that friendly at the player's position
    /// and rotation. For example, going from level 0 to 1 gives last_friend 2. Other indices only
    /// change the level count.
    /// </summary>
    public void CompleteAugment()
    {
      // Manage changes to the player
      player_manager.player[0].ship_augments[(upgrade_choice)]++;
      if (player_manager.player[0].ship_augments[(upgrade_choice)] >= 2)
      {
        achievements.AchieveAdd(12);
      }
      if (upgrade_choice == 0)
      {
        player_manager.player[0].UpdateMaxArmor(true);
      }
      else if (upgrade_choice == 1)
      {
        player_manager.player[0].last_friend = (1 + player_manager.player[0].ship_augments[1]);
        friendly_manager.CreateFriendly(player_manager.player[0].position, player_manager.player[0].rotation, player_manager.player[0].last_friend);
        player_manager.player[0].UpdateColor();
      }
    }

    /// <summary>
    /// Applies the upgrade described by upgrade_type_choice, upgrade_choice and
    /// upgrade_slot_choice, then subtracts upgrade_cost from upgrade_points for every type. For a
    /// weapon whose mask is already 7, the super flag is set instead of adding a bit. Otherwise
    /// Pow2(slot) is added to the weapon's mask, and the achievement checks run on the new mask.
    /// InitCurrentWeapon runs after either weapon branch. Missiles and powers add their bit and
    /// then refresh the missile maximum or the power usage.
    /// </summary>
    public void CompleteUpgrade()
    {
      switch (upgrade_type_choice)
      {
          // Weapon
        case 0:
          if (player_manager.player[(0)].upgrade_weapons[upgrade_choice] == 7)
          {
            player_manager.player[0].weapon_super[(upgrade_choice)] = true;
          }
          else
          {
            player_manager.player[(0)].upgrade_weapons[upgrade_choice] += RGlobal.Pow2(upgrade_slot_choice);
            if (player_manager.player[(0)].upgrade_weapons[upgrade_choice] == 7)
            {
              achievements.AchieveAdd(11);
            }

            if (player_manager.player[(0)].upgrade_weapons[0] > 0 && player_manager.player[(0)].upgrade_weapons[1] > 0 && player_manager.player[(0)].upgrade_weapons[2] > 0 && player_manager.player[(0)].upgrade_weapons[3] > 0)
            {
              achievements.AchieveAdd(9);
            }
          }

          player_manager.player[0].InitCurrentWeapon();

          break;
          // Missile
        case 1:
          player_manager.player[(0)].upgrade_missiles[upgrade_choice] += RGlobal.Pow2(upgrade_slot_choice);
          if (player_manager.player[(0)].upgrade_missiles[0] > 0 && player_manager.player[(0)].upgrade_missiles[1] > 0 && player_manager.player[(0)].upgrade_missiles[2] > 0 && player_manager.player[(0)].upgrade_missiles[3] > 0)
          {
            achievements.AchieveAdd(10);
          }
          player_manager.player[0].UpdateMissileMax();
          break;
          // Power
        case 2:
          player_manager.player[(0)].upgrade_powers[upgrade_choice] += RGlobal.Pow2(upgrade_slot_choice);
          player_manager.player[0].UpdatePowerUsage();
          break;
      }
      upgrade_points -= upgrade_cost;
    }

    /// <summary>
    /// Row index into the d_price_* tables: the difficulty, plus 1 in new game plus. Difficulty is
    /// set to 0, 1 or 2 in the pause options, so difficulty 2 in new game plus gives index 3.
    /// </summary>
    public int DifficultNGP()
    {
      return (difficulty + (new_game_plus ? 1 : 0));
    }

    /// <summary>
    /// Drives the shop. pause_state 0 builds it on the first frame with no delay, 1 takes input and
    /// 2 unpauses after 0.25 s. micro_state 0 is the main list, 1 missiles, 2 powers and 3 the buy
    /// confirmation. Shop item ids are 0 health, 1 drones, 2 keys, 3 XP, 4 to 7 missile types, 8 to
    /// 11 powers and 12 energy.
    /// </summary>
    public void ShopMenu()
    {
      MouseSelectUpdate();
      Vector2 v2 = SCREEN_CENTER;
      pause_timer += FRAMETIME_ACTUAL;

      switch (pause_state)
      {
        case 0:
          pause_ui = ui_manager[2].CreateUIElement(v2, 4000, UIElementType.SHOP_MENU);
          pause_state = 1;
          menu_selection = MenuSelectDefault(0);
          break;
        case 1:
          ControllerMenu();

          switch (micro_state)
          {
              // Main menu
            case 0:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                    // Health
                  case 0:
                    // MaybeBuyItem only stores the item and price and opens the confirmation. Gold
                    // is taken only when FinalizeBuyItem runs.
                    MaybeBuyItem(d_price_health[DifficultNGP()], 0);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                    // Drones
                  case 1:
                    MaybeBuyItem(d_price_drone[DifficultNGP()], 1);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                    // Keys
                  case 2:
                    // Keys cost double in new game plus, on top of the table row already chosen by
                    // DifficultNGP.
                    MaybeBuyItem((d_price_key[DifficultNGP()] * (new_game_plus ? 2 : 1)), 2);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                    // XP
                  case 3:
                    MaybeBuyItem(d_price_xp[DifficultNGP()], 3);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                    // Missiles
                  case 4:
                    micro_state = 1;
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    audio.PlayCue(26, 1f, 0);
                    break;
                    // Powers
                  case 5:
                    micro_state = 2;
                    audio.PlayCue(26, 1f, 0);
                    FlashPauseMenu();
                    menu_selection = MenuSelectDefault(0);
                    break;
                    // Exit
                  case 10:
                    ui_manager[2].DestroyAll();
                    pause_state = 2;
                    pause_timer = 0;
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
              // Missile purchase
            case 1:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  case 0:
                  case 1:
                  case 2:
                  case 3:
                    // Missile rows 0 to 3 map to shop ids 4 to 7, which ReturnToMainShop and
                    // FinalizeBuyItem turn back into a missile type by subtracting 4.
                    MaybeBuyItem(d_price_missile[DifficultNGP()], 4 + menu_selection);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                  case 10:
                    FlashPauseMenu();
                    micro_state = 0;
                    menu_selection = MenuSelectDefault(4);
                    audio.PlayCue(26, 1f, 0);
                    break;
                }
              }
              break;
              // Powers
            case 2:
              if (input.PushedSelect(10))
              {
                switch (menu_selection)
                {
                  case 4:
                    // The energy refill uses shop item id 12, the value FinalizeBuyItem handles, and
                    // ReturnToMainShop sends it back to row 12-8 = 4 of the powers menu.
                    MaybeBuyItem(d_price_energy[DifficultNGP()], 12);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                  case 0:
                  case 1:
                  case 2:
                  case 3:
                    // Power rows 0 to 3 map to shop ids 8 to 11, and FinalizeBuyItem turns them
                    // into power indices 0 to 3.
                    MaybeBuyItem(d_price_power[DifficultNGP()], 8 + menu_selection);
                    menu_selection = MenuSelectDefault(0);
                    FlashPauseMenu();
                    break;
                  case 10:
                    audio.PlayCue(26, 1f, 0);
                    FlashPauseMenu();
                    micro_state = 0;
                    menu_selection = MenuSelectDefault(5);
                    break;
                }
              }
              break;
              //  THE FINAL MENU BEFORE PURCHASE!
            case 3:
              // Whether the player buys or cancels, ReturnToMainShop sends them back to the list
              // and row the item came from.
              if (input.PushedSelect(1))
              {
                switch (menu_selection)
                {
                    // Buy
                  case 0:
                    FinalizeBuyItem();
                    audio.PlayCue(58, 0.6f, -0.1f);
                    audio.PlayCue(26, 0.7f, 0.05f);
                    FlashPauseMenu();
                    ReturnToMainShop();
                    break;
                    // Don't buy!
                  case 1:
                    audio.PlayCue(22, 1, 0);
                    FlashPauseMenu();
                    ReturnToMainShop();
                    break;
                }
              }
              break;
          }
          break;
        // After the 0.25 s delay, resetting micro_state and pause_state makes the next shop visit
        // start from setup.
        case 2:
          if (pause_timer > 0.25f)
          {
            micro_state = 0;
            pause_state = 0;
            paused = false;
            ui_manager[2].DestroyAll();
          }
          break;
      }
      ui_manager[2].Update(true);
    }

    /// <summary>
    /// Turns shop_item_to_buy back into a submenu and row. Ids below 4 go to the main list, 4 to 7
    /// to the missile list and the rest to the powers list. For example, id 6 gives micro_state 1
    /// with row 2.
    /// </summary>
    public void ReturnToMainShop()
    {
      if (shop_item_to_buy < 4)
      {
        micro_state = 0;
        menu_selection = MenuSelectDefault(shop_item_to_buy);
      }
      else if (shop_item_to_buy < 8)
      {
        micro_state = 1;
        menu_selection = MenuSelectDefault(shop_item_to_buy - 4);
      }
      else
      {
        micro_state = 2;
        menu_selection = MenuSelectDefault(shop_item_to_buy - 8);
      }
    }

    /// <summary>
    /// Remembers what to buy and for how much, then switches to the confirmation step, micro_state
    /// 3. Nothing is charged here.
    /// </summary>
    public void MaybeBuyItem(int price, int idx)
    {
      shop_item_to_buy = idx;
      shop_item_price = price;
      audio.PlayCue(27, 1f, 0);
      FlashPauseMenu();
      micro_state = 3;

    }

    // Finalize - buy it
    public void FinalizeBuyItem()
    {
      // The price is paid from total_gold.
      total_gold -= shop_item_price;
      // Each case sets its flash value to 1, and FlashUpdate counts it back down over the
      // following frames.
      switch (shop_item_to_buy)
      {
          // Health
        case 0:
          // Health refills armor to its current maximum rather than adding a fixed amount.
          player_manager.player[0].armor_amt = player_manager.player[0].armor_max;
          flash_armor = 1f;
          break;
        case 1:
          // Drones add 10 to the player's drone ammo.
          player_manager.player[(0)].ammo_drones += (10);
          flash_drone = 1f;
          break;
        case 2:
          player_manager.player[(0)].ammo_keys++;
          flash_key = 1f;
          break;
        case 3:
          // XP adds 50 through AddXP, passing Vector2.zero and fixed flags.
          AddXP(Vector2.zero, (50), false, false, true);
          break;
        case 4:
        case 5:
        case 6:
        case 7:
          // Adds 25 of missile type id minus 4. For example, id 5 adds to type 1 and flashes
          // flash_missile[1].
          player_manager.player[(0)].AddMissile((shop_item_to_buy - 4), (25));
          flash_missile[shop_item_to_buy - 4] = 1f;
          // The achievement check runs after the missiles are added, and only when all four
          // missile types are at their maximum.
          if (((player_manager.player[(0)].ammo_missiles[0] == player_manager.player[(0)].ammo_missile_max[0] && player_manager.player[(0)].ammo_missiles[1] == player_manager.player[(0)].ammo_missile_max[1] && player_manager.player[(0)].ammo_missiles[2] == player_manager.player[(0)].ammo_missile_max[2] && player_manager.player[(0)].ammo_missiles[3] == player_manager.player[(0)].ammo_missile_max[3])))
          {
            achievements.AchieveAdd(8);
          }
          break;
          // Powers
        case 8:
        case 9:
        case 10:
        case 11:
          // A power purchase switches the current power to id minus 8. For example, id 10 selects
          // power 2.
          player_manager.player[0].power_current = (shop_item_to_buy - 8);
          flash_power = 1f;
          break;
        case 12:
          // The energy refill sets power_energy to 1.
          player_manager.player[0].power_energy = 1f;
          flash_power = 1f;
          break;
      }
    }

    /// <summary>
    /// Drives the death screen. pause_state 0 builds it, or sets pause_ui to -1 without building it
    /// when pause_hide is set. State 1 waits 0.1 s, 2 offers retry or quit, 3 confirms quitting,
    /// and 4 fades out, saves and returns to the main menu.
    /// </summary>
    public void DeathMenu()
    {
      MouseSelectUpdate();
      Vector2 v2 = SCREEN_CENTER;
      pause_timer += FRAMETIME_ACTUAL;
      switch (pause_state)
      {
        case 0: // Setup death menu
          pause_ui = (pause_hide) ? -1 : ui_manager[2].CreateUIElement(v2, 7500, UIElementType.DIED_MENU);
          pause_state = 1;
          pause_timer = 0;
          menu_selection = MenuSelectDefault(0);
          input.select_up = false;
          break;
        case 1:
          // Input is not read until 0.1 s after setup, because state 2 is reached only after this
          // delay.
          if (pause_timer > 0.1f)
          {
            pause_state = 2;
          }
          break;
        case 2:
          ControllerMenu();

          // Accept
          if (input.PushedSelect(0) && menu_selection > -1)
          {
            if (menu_selection == 0)
            {
              pause_state = 0;
              paused = false;
              sub_state = 1;
              // BackgroundUpdate clamps fade_fill to at most 1 and lowers it by 2 per second, so
              // the screen fades back in over about half a second.
              fade_fill = 1.1f;
              ui_manager[2].DestroyAll();
              audio.PlayCue(26, 1f, 0);
              FlashPauseMenu();
            }
            else
            {
              pause_state = 3;
              audio.PlayCue(26, 1f, 0);
              menu_selection = MenuSelectDefault(0);
              FlashPauseMenu();
            }
          }
          break;
        case 3:
          ControllerMenu();

          // Accept
          if (input.PushedSelect(1) && menu_selection > -1)
          {
            // Row 1 cancels and returns to state 2 with row 1 highlighted; any other row confirms
            // quitting.
            if (menu_selection == 1)
            { // Exit nevermind
              pause_state = 2;
              menu_selection = MenuSelectDefault(1);
              audio.PlayCue(26, 1f, 0);
              FlashPauseMenu();
            }
            else
            {
              // Both UI layers 1 and 2 are cleared and the music starts to fade before the
              // fade-out step in state 4 begins.
              pause_state = 4;
              pause_timer = 0;
              ui_manager[2].DestroyAll();
              ui_manager[1].DestroyAll();
              audio.PlayCue(26, 1f, 0);
              FlashPauseMenu();
              MusicFadeOut(1f);
            }
          }
          break;
        case 4: // Fade out, save game, return to menu
          // fade_fill rises with the timer: 0.25 s gives 0.5. At just over 0.5 s the screen is
          // fully covered, and the game saves and returns to the main menu.
          fade_fill = pause_timer * 2;
          if (pause_timer > 0.5f)
          {
            SaveToDevice();
            ReturnToMenu();
          }
          ui_manager[1].Update(true);

          break;
      }
    }

    /// <summary>
    /// Drives the pause screen. State 0 builds it and 1 waits 0.1 s. State 2 offers unpause,
    /// options, exit, guide and about; 3 confirms exit; 4 fades out, saves and leaves; 5 picks the
    /// difficulty. States 10 and 11 switch pause_version to the guide or about screens, 9 rebuilds
    /// this menu with nothing selected, and 12 unpauses after 0.25 s.
    /// </summary>
    public void PauseMenu()
    {
      MouseSelectUpdate();
      Vector2 v2 = SCREEN_CENTER;

      pause_timer += FRAMETIME_ACTUAL;
      switch (pause_state)
      {
        case 0: // Setup pause menu
          pause_ui = (pause_hide) ? -1 : ui_manager[2].CreateUIElement(v2, 7500, UIElementType.PAUSE_MENU);
          pause_state = 1;
          pause_timer = 0;
          menu_selection = MenuSelectDefault(0);
          input.select_up = false;
          break;
        case 1:
          if (pause_timer > 0.1f)
          {
            pause_state = 2;
          }
          break;
        case 2:
          ControllerMenu();

          // Accept
          if (input.PushedSelect(0))
          {
            // Each row moves to its own pause_state, and rows without a case change nothing.
            switch (menu_selection)
            {
              case 0: // Unpause
                pause_timer = 0;
                pause_state = 12;
                ui_manager[2].DestroyAll();
                audio.PlayCue(26, 1f, 0);
                break;
              case 1: // Options
                pause_state = 5;
                audio.PlayCue(26, 1f, 0);
                // The options list opens with the current difficulty highlighted, because rows 0
                // to 2 in state 5 are the difficulty levels.
                menu_selection = MenuSelectDefault(difficulty);
                break;
              case 2: // Exit game
                pause_state = 3;
                audio.PlayCue(26, 1f, 0);
                menu_selection = MenuSelectDefault(0);
                break;
              case 3: // Guide
                ui_manager[2].DestroyAll();
                audio.PlayCue(26, 1f, 0);
                pause_state = 10;
                pause_timer = 0;
                break;
              case 4: // About
                ui_manager[2].DestroyAll();
                audio.PlayCue(26, 1f, 0);
                pause_state = 11;
                pause_timer = 0;
                break;
            }
            // Any accepted press flashes the menu, even on a row with no case.
            FlashPauseMenu();
          }
          break;
        case 3:
          ControllerMenu();

          // Accept
          if (input.PushedSelect(1) && menu_selection > -1)
          {
            if (menu_selection == 1)
            { // Exit nevermind
              pause_state = 2;
              menu_selection = MenuSelectDefault(2);
              audio.PlayCue(26, 1f, 0);
            }
            else
            {
              pause_state = 4;
              pause_timer = 0;
              ui_manager[2].DestroyAll();
              ui_manager[1].DestroyAll();
              audio.PlayCue(26, 1f, 0);
              MusicFadeOut(1f);
            }
            FlashPauseMenu();
          }
          break;
        case 4: // Fade out, save game, return to menu
          fade_fill = pause_timer * 2;
          if (pause_timer > 0.5f)
          {
            SaveToDevice();
            ReturnToMenu();
          }
          ui_manager[1].Update(true);
          break;
        case 5:
          ControllerMenu();

          // Accept
          if (input.PushedSelect(3) && menu_selection > -1)
          {
            switch (menu_selection)
            {
              case 0:
              case 1:
              case 2:
                need_to_save = true;
                // Choosing a difficulty stores it, marks it for saving and restarts through
                // sub_state 1, using the same fade-in as the death-screen retry.
                difficulty = (menu_selection);
                pause_state = 0;
                paused = false;
                sub_state = 1;
                ui_manager[2].DestroyAll();
                fade_fill = 1.1f;

                audio.PlayCue(26, 1f, 0);
                break;
              case 3:
                // Row 3 backs out to the main pause list with the Options row, row 1, highlighted.
                pause_state = 2;
                menu_selection = MenuSelectDefault(1);
                audio.PlayCue(26, 1f, 0);
                break;
            }
            FlashPauseMenu();
          }
          break;
        case 9: // Quit active (straight) to pause menu
          // Rebuilds the pause menu on the next frame with menu_selection -1, so nothing is
          // highlighted.
          if (pause_timer > 0.0f)
          {
            pause_state = 0;
            pause_timer = 0;
            menu_selection = -1;
          }
          break;

        case 10: // Load guide

          // The guide and about screens both reset pause_state and micro_state to 0, so the menu
          // that pause_version now names starts from setup. The guide also sets options_ingame.
          if (pause_timer > 0.0125f)
          {
            options_ingame = true;
            micro_state = 0;
            pause_version = 6;
            pause_timer = 0;
            pause_state = 0;
          }
          break;

        case 11: // Load about

          // pause_version 2 is set for the about screen.
          if (pause_timer > 0.0125f)
          {
            micro_state = 0;
            pause_version = 2;
            pause_timer = 0;
            pause_state = 0;
          }
          break;
        case 12:

          // The menu element was already removed when unpause was chosen, and this state only
          // waits 0.25 s before clearing paused.
          if (pause_timer > 0.25f)
          {
            paused = false;
            pause_state = 0;
          }
          break;
      }
      ui_manager[2].Update(true);
    }

    /// <summary>
    /// Clears all three UI layers, sets the main menu as the next game state with its state
    /// counters reset and the screen fully faded, restores the normal rule mode and resets
    /// gameplay. The death and pause menus call SaveToDevice before this, so the game is saved
    /// before gameplay is reset.
    /// </summary>
    public void ReturnToMenu()
    {
      ui_manager[2].DestroyAll();
      ui_manager[1].DestroyAll();
      ui_manager[0].DestroyAll();
      paused = false;
      next_game_state = GameState.GS_MAIN_MENU;
      sub_state = 0;
      state_timer = 0;
      fade_fill = 1f;
      rule_mode = RuleMode.NORMAL;
      ResetGameplay(true, false);
    }

    /// <summary>
    /// Adds g to total_gold, reports the same amount to achievement counter 4, and flashes the gold
    /// display.
    /// </summary>
    public void AddToGold(int g)
    {
      total_gold += (g);
      achievements.AchieveAddValue(4, (g));
      flash_gold = 1f;
    }

    /// <summary>
    /// Keeps one hint element in UI layer 1 for the current level. If one already exists it is
    /// reused rather than duplicated. If it was fading out, it is switched back to fading in. Its
    /// death_timer is reset to 0.5 on every call, so calling this each frame keeps the hint alive.
    /// </summary>
    public void ShowHint(bool alt)
    {
      // FirstOfType returns -1 when no hint element exists, and only then is a new one created.
      int idx = ui_manager[1].FirstOfType(UIElementType.HINT);
      if (idx == -1)
      {
        string s1 = GetHintTitle(level_num, alt);
        string s2 = GetHintText(level_num, alt);

        idx = ui_manager[1].CreateUIElement(SCREEN_CENTER, 7000, UIElementType.HINT, s1, s2);
      }
      if (idx > -1)
      {
        if (ui_manager[1].ui_element[idx].fade_die)
        {
          ui_manager[1].ui_element[idx].fade_die = false;
          ui_manager[1].ui_element[idx].fade_in = true;
        }
        ui_manager[1].ui_element[idx].death_timer = (0.5f);
      }
    }

    /// <summary>
    /// Maps a level number to a hint title, with an empty string for levels that have none.
    /// GetHintText covers the same level numbers, so a title and its text always come as a pair.
    /// </summary>
    public string GetHintTitle(int n, bool alt)
    {
      switch (n)
      {
        case 1:
          return "DRONES";
        case 2:
          return "MISSILES";
        case 4:
          return "WALLS";
        case 5:
          return "LOCKED EXIT";
        case 7:
          return "BONUS EXIT";
        case 10:
          return "AUTOMATIC EXIT";
        case 11:
          return "DESTROYABLE WALLS";
        case 12:
          return "SHORTCUT";
        case 13:
          return "DARK RED ENEMIES";
        case 16:
          return "SHOT SURPRESSORS";
        case 19:
          return "IT'S A TRAP!";
        case 26:
          return "BLOCKER ORBS";
        case 27:
          return "NO WAY IN";
        case 41:
          return "HALF-WAY";
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Hint body text for the same level numbers as GetHintTitle.
    /// </summary>
    public string GetHintText(int n, bool alt)
    {
      switch (n)
      {
        case 1:
          return "EXTRA FIREPOWER AND PROTECTION";
        case 2:
          return "HOLD MISSILE BUTTON AND FIRE";
        case 4:
          return "NOT ALL ARE SOLID";
        case 5:
          return "DESTROY CORES TO OPEN EXIT";
        case 7:
          return "COLLECT MORE GOLD AND ITEMS";
        case 10:
          return "SURVIVE UNTIL THE TIMER RUNS OUT";
        case 11:
          return "BY MISSILES ONLY";
        case 12:
          return "PHANTOM TO THE RIGHT";
        case 13:
          return "USE MISSILES TO DESTROY";
        case 16:
          return "CAN'T SURPRESS MISSILES";
        case 19:
          return "NOT ALL DOORS NEED TO BE OPENED";
        case 26:
          return "TRY MISSILES";
        case 27:
          return "TAKE A SLOW LEAP OF FAITH";
        case 41:
          return "40 LEVELS TO GO";
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Per-frame upkeep: it decays the level glow and the screen fade, advances the pulse phases,
    /// cycles the AI frame counters and then runs FlashUpdate. fade_fill drops by 2 per second, so
    /// a full fade of 1 clears in 0.5 s.
    /// </summary>
    public void BackgroundUpdate()
    {
      // This is the game level BACKGROUND glow
      level_glow = Mathf.Max(0, Mathf.Min(1f, level_glow - 0.008f * FRAMETIME_RATIO));

      // For the fade
      fade_fill = Mathf.Max(0, Mathf.Min(1f, fade_fill - (FRAMETIME_ACTUAL) * 2.0f));

      // 'Pulse-timers' for things that should flash or pulse
      pulse0 = (pulse0 + 0.025f * FRAMETIME_RATIO) % DEGREES_360; // for things changing colors slowly, like the howler
      // Each pulse output maps the sine of its phase into 0 to 1. A phase of 0 gives 0.5, and the
      // top of the sine wave gives 1. The four phases advance at 0.025, 0.05, 0.1 and 0.2 per
      // frame ratio, each doubling the last.
      pulse_out0 = 0.5f + 0.5f * Mathf.Sin(pulse0);
      pulse = (pulse + 0.05f * FRAMETIME_RATIO) % DEGREES_360;
      pulse_out = 0.5f + 0.5f * Mathf.Sin(pulse);
      pulse2 = (pulse2 + 0.1f * FRAMETIME_RATIO) % DEGREES_360;
      pulse_out2 = 0.5f + 0.5f * Mathf.Sin(pulse2);
      pulse4 = (pulse4 + 0.2f * FRAMETIME_RATIO) % DEGREES_360;
      pulse_out4 = 0.5f + 0.5f * Mathf.Sin(pulse4);

      // Frame counters before each round of AI. Each list increments up to it's number of
      // variables then sets to 0 (Using mod), but only after completion of the AI
      // This must be done last, here.
      frame_counter_2 = 1 - frame_counter_2;
      // frame_counter_2 alternates 0 and 1, and frame_counter_3 cycles 0, 1, 2, 0.
      frame_counter_3 = (frame_counter_3 + 1) % 3;
      FlashUpdate();
    }

    // These just slowly count down. They're in a method to make BackgroundUpdate() look nicer
    public void FlashUpdate()
    {
      // UI flash fling fling fling flaaaassshhhh
      flash_drone = Mathf.Max(0, flash_drone - FRAMETIME_ACTUAL);
      // There are four missile flashes, one for each missile type 0 to 3 set by FinalizeBuyItem.
      for (int i = 0; i < 4; i++)
      {
        flash_missile[i] = Mathf.Max(0, flash_missile[i] - FRAMETIME_ACTUAL);
      }
      // Key and armor flashes fall at half rate and last 2 s from 1; the others last 1 s.
      flash_key = Mathf.Max(0, flash_key - FRAMETIME_ACTUAL * 0.5f);
      flash_armor = Mathf.Max(0, flash_armor - FRAMETIME_ACTUAL * 0.5f);
      flash_gold = Mathf.Max(0, flash_gold - FRAMETIME_ACTUAL);
      flash_power = Mathf.Max(0, flash_power - FRAMETIME_ACTUAL);
      flash_xp = Mathf.Max(0, flash_xp - FRAMETIME_ACTUAL);
      flash_core = Mathf.Max(0, flash_core - FRAMETIME_ACTUAL);

      // Screen does this thing
      C_bg = C_black;
      // The background starts from black every frame and is blended toward the blue flash color,
      // then the yellow one. Yellow is applied second, so it shows on top when both are active.
      if (bg_flash_blue > 0)
      {
        C_bg = Color.Lerp(C_bg, C_ui_fg2, bg_flash_blue);
      }
      if (bg_flash_yellow > 0)
      {
        C_bg = Color.Lerp(C_bg, C_friendly2, bg_flash_yellow);
      }
      game_manager.camera_script.the_camera.backgroundColor = C_bg;
      // Both background flashes fall by 0.75 per second and are kept between 0 and 1, so a flash
      // of 1 fades in about 1.33 s.
      bg_flash_blue = Mathf.Clamp(bg_flash_blue - FRAMETIME_ACTUAL * 0.75f, 0, 1);
      bg_flash_yellow = Mathf.Clamp(bg_flash_yellow - FRAMETIME_ACTUAL * 0.75f, 0, 1);
    }

    /// <summary>
    /// Boss, survival and core levels have fixed tracks. Other levels pick from tracks 0 to 3.
    /// </summary>
    public void AdjustBGMusic()
    {
      if (level_type == (LevelType.BOSS))
        PlayMusicTrack(4, false);
      else if (level_type == (LevelType.SURVIVAL))
        PlayMusicTrack(8, false);
      else if (level_type == (LevelType.CORE))
        PlayMusicTrack(7, false);
      else if (level_type == (LevelType.BONUS))
      {
        // Bonus levels step through tracks from level 81 onward. For example, level 83 gives
        // (83-81)%4 = 2.
        PlayMusicTrack((0 + (level_num - 81) % 4), false);
      }
      else
      {
        // Normal levels change track every ten levels and wrap after four. For example, level 25
        // gives (24/10)%4 = 2, and level 41 wraps back to 0.
        PlayMusicTrack((0 + ((level_num - 1) / 10) % 4), false);
      }
    }
  }
}
