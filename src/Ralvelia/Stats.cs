/*
 * Holds one save slot's progress, which RGame.SaveToDevice writes field by field under per-slot
 * keys. The arrays are allocated at the sizes the save loops read: 4 entries for the per-item
 * arrays and 100 for ngp_rules.
 */
using UnityEngine;

namespace Ralvelia
{
    public class Stats
    {
        public int difficulty = 1;
        public int level = -1;
        public bool second_half;
        public bool completed;
        public bool new_game_plus;
        public int total_gold;
        public int upgrade_points;
        public int player_xp;
        public int player_ship_level;
        public int player_drones;
        public int player_keys;
        public float player_armor;
        public float player_energy;
        public bool player_extra_augment;
        /// <summary>
        /// The save loop indexes all nine 4-entry arrays from 0 to 3, so shrinking any of them
        /// breaks saving.
        /// </summary>
        public int[] player_missiles = new int[4];
        public int[] pu_weapons = new int[4];
        public int[] pu_missiles = new int[4];
        public int[] pu_powers = new int[4];
        public int[] player_augments = new int[4];
        public bool[] super_weapons = new bool[4];
        public bool[] unlock_weapons = new bool[4];
        public bool[] unlock_missiles = new bool[4];
        public bool[] unlock_powers = new bool[4];
        public int player_weapon = -1;
        public int player_missile = -1;
        public int player_power = -1;
        /// <summary>
        /// Must hold at least 100 entries, since the save loop writes that many.
        /// </summary>
        public int[] ngp_rules = new int[100];
    }
}
