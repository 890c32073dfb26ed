/*
 * Holds every game item in one array built up front, and items are switched on and off by their
 * alive flag rather than allocated. CreateItem fills the slot chosen by the previous FindNextItem
 * call and then chooses the next one. The query methods scan the whole array and check alive
 * before reading a slot's type.
 */
using UnityEngine;

namespace Ralvelia
{
/// <summary>
/// Fixed pool of MAX_ITEMS reused items. num_items counts live items: Item.Destroy lowers it, and
/// the pool-wide clears set it to 0.
/// </summary>
public class ItemManager {

  public static int MAX_ITEMS = 400;
  public int num_items;
  public int next_item;
  public Item[] item;
  public RGame game;

  public ItemManager(RGame g) {
    game = g;
    item = new Item[MAX_ITEMS];
    for (int i = 0; i < MAX_ITEMS; i++) {
      item[i] = new Item(game);
    }
  }

  /// <summary>
  /// Calls Item.Destroy on each live item, then zeroes the count outright, so num_items ends at 0
  /// whatever Destroy did to it.
  /// </summary>
  public void DestroyAll() {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive) {
        item[i].Destroy(-1);
      }
    }
    num_items = 0;
  }
  /// <summary>
  /// Only clears the alive flags, so none of the work inside Item.Destroy runs, and next_item keeps
  /// its value.
  /// </summary>
  public void DestroyAllClear() {
    for (int i = 0; i < MAX_ITEMS; i++) {
      item[i].alive = false;
    }
    num_items = 0;
  }

  public void DestroyType(ItemType it, int p) {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive && (item[i].type == it))
      {
        item[i].Destroy(p);
      }
    }
  }

  /// <summary>
  /// The count is raised before FindNextItem so its full check sees this new item. With 399 live
  /// items, this call makes 400 and FindNextItem takes the wrap branch. The returned index lets
  /// callers reach the item through item[].
  /// </summary>
  public int CreateItem(Vector2 pos, ItemType pt, int st = 0) {
    item[next_item].Create(pos, next_item, pt, st);
    num_items++;
    int ret = next_item;
    FindNextItem();
    return ret;
  }

  /// <summary>
  /// Takes the lowest free slot. When the count says full, it moves to the next index, wrapping at
  /// the array end, and lowers the count, so the next item takes the place of a live one.
  /// </summary>
  public void FindNextItem() {
    // If the count is below MAX_ITEMS but the scan finds no dead slot, next_item keeps its old
    // value.
    if (num_items < MAX_ITEMS) {
      for (int i = 0; i < MAX_ITEMS; i++) {
        if (!item[i].alive) {
          next_item = i;
          return;
        }
      }
    }
    else {
      next_item = (next_item + 1) % MAX_ITEMS;
      num_items--;
    }
  }

  /// <summary>
  /// Border, blocker and item collisions are skipped for items at speed 0.001 or less, but player
  /// collision is checked for every live item, still or moving.
  /// </summary>
  public void Update() {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive) {
        item[i].Update();
        if (item[i].speed > 0.001f) {
          item[i].CollideWithBorders();
          item[i].CollideWithBlockers();
          item[i].CollideWithItems();
        }
        item[i].CollideWithPlayers();
      }
    }
  }

  /// <summary>
  /// Returns 1 as soon as one live item of the type exists, and 0 otherwise; it reports presence,
  /// not a count.
  /// </summary>
  public int CurrentPowerups(ItemType it) {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive) {
        if (item[i].type == it) {
          return 1;
        }
      }
    }

    return 0;
  }

  /// <summary>
  /// The first live LEVEL_TYPE item's sub_type sets the level type; NORMAL if none.
  /// </summary>
  public LevelType FindLevelType() {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].type == ItemType.LEVEL_TYPE) {
        if (item[i].alive) {
          return (LevelType)item[i].sub_type;
        }
      }
    }

    return LevelType.NORMAL;
  }

  public void WarpToOtherWarp(int start_item, Vector2 dir, Player p, int st) {
    int best_warp = -1;
    float best_dist = 99999f;
    float dist;
    float true_dist;
    float best_true_dist = 99999f;
    Vector2 d;
    Vector2 best_dir = Vector2.zero;
    float val;
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive && item[i].type == ItemType.WARP_PORTAL && i != start_item) {
        if (item[i].sub_type != st) {
          continue;
        }

        d = item[i].position - item[start_item].position;
        true_dist = dist = d.magnitude;
        d /= dist;

        val = Vector2.Dot(d, dir);
        // val is the cosine between dir and the way to the candidate, so the factor 2.1 - 2*val
        // runs from 0.1 straight ahead to 4.1 straight behind. Example: a portal 100 away dead
        // ahead scores 10, and one 30 away behind scores 123, so the one ahead wins.
        dist *= (2.1f - ((val * 2f)));
        if (dist < best_dist) {
          best_warp = i;
          best_dist = dist;
          best_true_dist = true_dist;
          best_dir = d;
        }
      }
    }

    if (best_warp > -1) {
      p.warp_start_pos = item[start_item].position;
      p.warp_end_pos = item[best_warp].position;
      p.warp_timer = 1f;
      p.warp_dir = best_dir;
      p.warp_item = item[best_warp];
      // Speed falls as the true distance grows: 100 away gives 6.5 - 1 = 5.5, clamped to 5, and
      // 900 away gives 6.5 - 3 = 3.5.
      p.warp_speed = Mathf.Clamp(6.5f - (Mathf.Sqrt(best_true_dist) / 10f), 1f, 5f);
      game.particle_manager[7].CreateSimpleExplosion(p.position, 1, game.C_ui_bg3, game.C_ui_fg2, 1f, .03f, .04f, 2f, 3f, 1.2f);
      item[best_warp].alpha = .1f;
      game.friendly_manager.WarpToPlayerStart();
      game.camera.PlayShake(CameraShakeType.MISSILE, 1.5f, false);
      game.bg_flash_blue = 0.5f;
    }
  }

  /// <summary>
  /// Only live ammo and gold pickups block clearing; any other item type may remain.
  /// </summary>
  public bool Cleared() {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive) {
        if (item[i].type == ItemType.AMMO_MISSILE
          || item[i].type == ItemType.AMMO_DRONE
          || item[i].type == ItemType.AMMO_KEY
          || item[i].type == ItemType.GOLD_LARGE
          || item[i].type == ItemType.GOLD_MED
          || item[i].type == ItemType.GOLD_SMALL) 
        {
          return false;
        }
      }
    }

    return true;
  }

  public void MarkExitsHidden(bool hide = true) {
    for (int i = 0; i < MAX_ITEMS; i++) {
      if (item[i].alive) {
        if (item[i].type == ItemType.EXIT || item[i].type == ItemType.BONUS_EXIT) {
          item[i].hidden = hide;
        }
      }
    }
  }
}
}
