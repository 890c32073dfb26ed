/*
 * Divides the world into a grid of 127 by 87 cells, each 50 units square, so objects can be looked
 * up by area. The constructor sets each cell's position and the index offsets to a cell's 3x3
 * neighbourhood. GetCellFromPosition turns a world position into an index, and AddEntity and
 * RemoveEntity pass entries on to that cell. FlashCells raises the fade of a 3x3 block, and
 * UpdateCells lets it decay each frame.
 */
using UnityEngine;

namespace Ralvelia {
    public class CellManager {
        public const int CELL_SIZE = 50;
        public const float FADE_DEC = 0.003f;
        public const float FADE_INC = 0.073f;
		
		public static Vector2 CELL_CENTER = new Vector2(CELL_SIZE/2, CELL_SIZE/2);
		public static Vector2 CELL_OFFSET = new Vector2(150f/2, 150f/2);
		
        public Cell[] cells;
        
		public int num_cells;
		public int cell_rows;
		public int cell_cols;
		
		public int[] cell_offset;
		
		public RGame game;
		
		public CellManager(RGame g) {
			game = g;
			cell_rows = 127;
			cell_cols = 87;
			num_cells = cell_rows * cell_cols;
			
			// Adding ±1 steps one cell along x and adding ±cell_rows steps one cell along y, since
			// each y row of the grid spans cell_rows consecutive indices. Entry 4 is the cell
			// itself.
			cell_offset = new int[9];
			cell_offset[0] = -cell_rows - 1;
			cell_offset[1] = -cell_rows;
			cell_offset[2] = -cell_rows + 1;
			cell_offset[3] = -1;
			cell_offset[4] = 0;
			cell_offset[5] = 1;
			cell_offset[6] = cell_rows - 1;
			cell_offset[7] = cell_rows;
			cell_offset[8] = cell_rows + 1;
			
			
			cells = new Cell[num_cells];

            int col, row;
			for(int i = 0; i < num_cells; i++) {
                cells[i].Initialize(game);

                // Here col is the y step (i / cell_rows) and row is the x step (i % cell_rows).
                // pos is the cell's low corner, so index 1 gets x = 50 * 1 - 75 = -25 and y = -75.
                col = (i / cell_rows);
                row = (i - (col * cell_rows));
		
                cells[i].pos.x = CELL_CENTER.x * (row * 2) - CELL_OFFSET.x;
                cells[i].pos.y = CELL_CENTER.y * (col * 2) - CELL_OFFSET.y;
			}
		}
		
		public void ResetCells() {
			
			for(int i = 0; i < num_cells; i++) {
				cells[i].Reset();
			}
			
		}
		
		public void UpdateCells() {
			
			for(int i = 0; i < num_cells; i++) {
				// Fade drops by one frame time per frame while it is positive, so it can end
				// slightly below zero and then stays there.
				if(cells[i].fade > 0f) {
					cells[i].fade -= RGame.FRAMETIME_ACTUAL;
				}
			}
			
		}
		
		public void FlashCells(int cell, float strength) {
			// Each cell's fade rises by FADE_INC * amount per call, is capped at amount *
			// strength, and is never lowered. With strength 1 and fade 0, the centre reaches 0.073
			// and a diagonal 0.0219 (capped at 0.3). The eight neighbour indices are not
			// range-checked, so the cell needs a full ring of neighbours inside the array.
			float amount = 0.3f;
			
			// Top Row
			cells[cell + cell_offset[0]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[0]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[0]].fade);
			cells[cell + cell_offset[2]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[2]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[2]].fade);
			
			// Bottom Row
			cells[cell + cell_offset[6]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[6]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[6]].fade);
			cells[cell + cell_offset[8]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[8]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[8]].fade);
			
			amount = 0.6f;
			
			// Sides
			cells[cell + cell_offset[1]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[1]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[1]].fade);
			cells[cell + cell_offset[3]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[3]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[3]].fade);
			cells[cell + cell_offset[5]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[5]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[5]].fade);
			cells[cell + cell_offset[7]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[7]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[7]].fade);
			
			amount = 1.0f;
			
			// Center
			cells[cell + cell_offset[4]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[4]].fade + FADE_INC*amount, amount*strength), cells[cell + cell_offset[4]].fade);
			
		}
		
		// Determine which cell a position is located in
		
		public int GetCellFromPosition(Vector2 pos) {
			// Example: pos (0,0) becomes (75,75); 75/50 = 1 gives col 1 and row 1, so the
			// result is cell 1 + cell_rows.
			Vector2 offset_pos = pos + CELL_OFFSET ;

			// The int cast truncates toward zero, so positions a little below -75 also map to
			// index 0 rather than lower.
			int col = ((int)offset_pos.x / CellManager.CELL_SIZE);
			int row = ((int)offset_pos.y / CellManager.CELL_SIZE);
			
			// The result is not clamped, so a position past the grid's far edges gives an index at
			// or beyond num_cells.
			return (col + row * cell_rows);
		}
		
		// 1. Add an entity to it (each object will add itself to the cell upon update)
		public void AddEntity(int cell_num, int entity_num, EntityType entity_type) {
			cells[cell_num].Add(entity_num, entity_type);
		}
		
		// 2. Remove an entity from it (if they die or if they leave the cell)
		public void RemoveEntity(int cell_num, int entity_num, EntityType entity_type) {
			cells[cell_num].Remove(entity_num, entity_type);
		}
	}
}
