/*
 * Holds one particle's state as a value type: Initialize stores type and game and marks it dead,
 * Create or Create2 set motion, size, rotation and colour and mark it alive, and Update steps it
 * each frame by RGame's frame timing until alpha or scale drops below zero.
 */
using UnityEngine;



namespace Ralvelia {
	public struct ParticleStruct
	{
		
		public Vector2 position;
		public Vector2 direction;
        public float speed;
        public float friction;
	    public float decay;
		public Vector2 growth;
		public float alpha;
		public Color color1;
		public Color color2;		
		public Vector2 scale;
		public float rotation;
        public float rot_speed;
        public Color color;
		public bool flashing;
        public ParticleType type;
        public bool fade_in;
        public bool alive;
        public RGame game;
		
		public void Initialize(ParticleType pt, RGame g) {
			game = g;
			alive = false;
			type = pt;
		}
				
		public void Create(Vector2 pos,Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr, float a, bool f_in = false) {
			position = pos;
			alpha = a;
			color = clr;
			decay = dcy;
			speed = spd;
			friction = frc;
			direction = dir;
			rotation = rot;
			rot_speed = rot_spd;
			scale.x  = scl.x;
			scale.y = scl.y;
			growth = grw;
			alive = true;
			fade_in = f_in;
			flashing = false;
		}
		
		/// <summary>
		/// Like Create, but sets flashing and picks color once here as a random blend between clr1
		/// and clr2; Update does not re-blend it.
		/// </summary>
		public void Create2(Vector2 pos, Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr1, Color clr2, float a, bool f_in = false) 
		{
			position = pos;
			alpha = a;
			color1 = clr1;
			color2 = clr2;
			decay = dcy;
			speed = spd;
			friction = frc;
			direction = dir;
			rotation = rot;
			rot_speed = rot_spd;
			scale.x  = scl.x;
			scale.y = scl.y;
			growth = grw;
			alive = true;
			fade_in = f_in;
			flashing = true;
			color = Color.Lerp(color1,color2,Random.Range(0.0f,1.0f));
		}
		
		public void Destroy() {
			alive = false;
		}
		
		public void Update()
		{
			alpha -= RGame.FRAMETIME_ACTUAL*decay;
			if (alpha < 1.0f) {
				// Cubic ease: alpha 0.5 gives 1 - 0.5³ = 0.875, so the particle stays mostly
				// opaque until alpha nears zero.
				color.a = Mathf.Min(1.0f,1.0f-((1.0f-alpha)*(1.0f-alpha)*(1.0f-alpha)));
			}
			// Friction removes a constant part plus a part proportional to speed, scaled by frame
			// ratio; speed 10, friction 0.1, ratio 1 gives 10 - (0.1 + 1.0) = 8.9, floored at 0.
			speed = Mathf.Max(speed - (friction*RGame.FRAMETIME_RATIO+friction*speed*RGame.FRAMETIME_RATIO),0.0f);
			position.x = position.x+direction.x*speed*RGame.FRAMETIME_RATIO;
			position.y = position.y+direction.y*speed*RGame.FRAMETIME_RATIO;
			scale.x =scale.x+growth.x*RGame.FRAMETIME_RATIO;
			scale.y =scale.y+growth.y*RGame.FRAMETIME_RATIO;
            if (rot_speed != 0.0f) {
			    rotation = (rotation+rot_speed*RGame.FRAMETIME_RATIO)%RGame.DEGREES_360;
            }
			if(alpha < 0 || scale.x < 0 ||scale.y < 0) {
				Destroy();
				return;
			}						
		}
		
	}
}
