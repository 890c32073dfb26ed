/*
 * Holds up to 64 (index, type) entries naming the projectiles, enemies and friendlies inside one
 * grid cell, plus the cell's position and a fade value. Initialize allocates the arrays and must
 * run before Add or Remove, while Reset clears them without reallocating. Entries stay packed in
 * slots 0 to num_objs - 1, and unused slots hold -1 and NONE.
 */
using UnityEngine;

namespace Ralvelia {
    public struct Cell {
        public const int MAX_OBJECTS = 64;

        public int num_objs;
        public int[] object_nums;
        public EntityType[] object_types;
        public Vector2 pos;
        public float fade;

        public RGame game;

        /// <summary>
        /// Being a struct, a cell must be initialized in place, as cells[i].Initialize, so that
        /// num_objs and the arrays land in the stored element.
        /// </summary>
        public void Initialize(RGame g) {
            game = g;
            object_nums = new int[MAX_OBJECTS];
            object_types = new EntityType[MAX_OBJECTS];
            for (int i = 0; i < MAX_OBJECTS; i++) {
                object_nums[i] = -1;
                object_types[i] = EntityType.NONE;
            }
            num_objs = 0;
        }

        public void Reset() {
            for (int i = 0; i < MAX_OBJECTS; i++) {
                object_nums[i] = -1;
                object_types[i] = EntityType.NONE;
            }
            num_objs = 0;
        }

        public void Add(int obj_index, EntityType obj_type) {
            // If the cell is full, try to recover space taken by dead objects
            if (num_objs == MAX_OBJECTS) {
                // If no listed object is dead, num_objs stays at MAX_OBJECTS and the new object
                // is not added.
                ClearThisCell();
                if (num_objs == MAX_OBJECTS) {
                    Debug.Log("Cell at " + pos.ToString() + " is full; object not added");
                    return;
                }
            }
            object_nums[num_objs] = obj_index;
            object_types[num_objs] = obj_type;
            num_objs++;
        }

        public void ClearThisCell() {
            int removed = 0;
            // Walking from the end matters because Remove moves the last entry into the freed
            // slot: with entries A, B, C and B dead, C moves into slot 1 after it was already
            // checked at slot 2. Entries of any other type are never removed here.
            for (int i = num_objs - 1; i >= 0; i--) {
                switch (object_types[i]) {
                    case EntityType.PROJECTILE:
                        if (!game.projectile_manager.projectile[object_nums[i]].alive) {
                            removed++;
                            Remove(object_nums[i], object_types[i]);
                        }
                        break;
                    case EntityType.ENEMY:
                        if (!game.enemy_manager.enemy[object_nums[i]].alive) {
                            removed++;
                            Remove(object_nums[i], object_types[i]);
                        }
                        break;
                    case EntityType.FRIENDLY:
                        if (!game.friendly_manager.friendly[object_nums[i]].alive) {
                            removed++;
                            Remove(object_nums[i], object_types[i]);
                        }
                        break;
                }
            }
            Debug.Log("RECOVERY? Removed " + removed.ToString() + " dead objects from the cell at " + pos.ToString());
        }

        /// <summary>
        /// Removal swaps the last entry into the matched slot, so order is not kept. With three
        /// entries, removing slot 0 copies slot 2 there, blanks slot 2 and leaves num_objs at 2.
        /// Only the first matching pair is removed, and if none matches, the cell is left
        /// unchanged.
        /// </summary>
        public void Remove(int obj_index, EntityType obj_type) {
            for (int i = 0; i < num_objs; i++) {
                if (object_nums[i] == obj_index && object_types[i] == obj_type) {
                    // Move the last object into this slot
                    object_nums[i] = object_nums[num_objs - 1];
                    object_types[i] = object_types[num_objs - 1];
                    object_nums[num_objs - 1] = -1;
                    object_types[num_objs - 1] = EntityType.NONE;
                    num_objs--;
                    return;
                }
            }
            Debug.Log("BIG FAIL: You tried to delete a non-existent object from a cell");
        }
    }
}
