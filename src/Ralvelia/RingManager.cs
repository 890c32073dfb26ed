/*
 * Keeps a fixed pool of ring effects in an array used as a circular buffer: FullRing writes into
 * the slot at next_ring, overwriting any ring still alive there, then advances the index, and
 * Update fades, grows and retires live rings each frame. The pool size comes from the constructor
 * argument, replacing the field's initial 100.
 */
using UnityEngine;

namespace Ralvelia {
	public class RingManager
	{
		public int MAX_RINGS = 100;	
		public int next_ring;
		public RingStruct[] ring;
		public RGame game;

		public RingManager(RGame g, int max_rings = 50)
		{
			game = g;
			MAX_RINGS = max_rings;
			ring = new RingStruct[MAX_RINGS];
			for (int idx = 0;idx<MAX_RINGS;idx++) {
				ring[idx].Initialize();
			}		
		}	
		
		/// <summary>
		/// Wraps next_ring to 0 when it points at the last slot; with 50 rings, index 49 becomes 0.
		/// </summary>
		public void NotLastRing() {
			if(next_ring > MAX_RINGS-2)
			next_ring = 0;
		}
			
		public void FullRing(int tx, Vector2 pos, float rad, float grw_rad, float thck, float grw_thck, Color c1, Color c2, float a1, float dcy, bool lrg = false)
		{
			ring[next_ring].Create(tx,pos,rad,thck,grw_rad,grw_thck,c1,c2,a1,dcy,lrg);
			next_ring = ((next_ring+1)%MAX_RINGS);
					
		}
		
		public void Update()
		{
			for (int i = 0; i<MAX_RINGS;i++) {
				if(ring[i].alive) {
					ring[i].alpha -= RGame.FRAMETIME_ACTUAL*ring[i].decay;
					// Only color1's alpha follows the fade, on a quadratic curve: alpha 0.5 gives
					// 1 - 0.25 = 0.75.
					ring[i].color1.a = Mathf.Clamp01(1.0f-((1.0f-ring[i].alpha)*(1.0f-ring[i].alpha)));					
					ring[i].radius += ring[i].grow_rad*RGame.FRAMETIME_RATIO;
					ring[i].thickness += ring[i].grow_thick*RGame.FRAMETIME_RATIO;
					// Unlike a particle, a ring also dies when alpha reaches exactly zero.
					if (ring[i].radius < 0 || ring[i].thickness < 0 || ring[i].alpha <= 0) {
						ring[i].Destroy();
					}
				}
			}
		}

		public void DestroyAll() {
			for (int i = 0;i<MAX_RINGS;i++) {
				ring[i].alive = false;
			}
			next_ring = 0;
		}

	}
	

	public struct RingStruct
	{
		public Vector2 position;
		public float radius;
		public float thickness;
		public float grow_rad;
		public float grow_thick;
		public int tex_index;
		public float alpha;
		public Color color1;
		public Color color2;
		
		public float decay;
		public bool large;
		public bool alive;
		
		public void Initialize() {
			alive = false;		
		}    

		public void Create(int tx_idx,Vector2 pos,float rad, float thck, float grw_rad, float grw_thck, Color c1, Color c2, float a1, float dcy, bool lrg)
		{
			tex_index = tx_idx;
			position = pos;
			radius = rad;
			thickness = thck;
			grow_rad = grw_rad;
			grow_thick = grw_thck;
			color1 = c1;
			color2 = c2;			
			alpha = a1;
			decay = dcy;
			large = lrg;
			
			alive = true;
		}
		
		public void Destroy() {
			alive = false;
		}
		
	}
}
