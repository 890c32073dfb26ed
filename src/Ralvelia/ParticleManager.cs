/*
 * Keeps a fixed-size ring of particle slots for one ParticleType and fills it through many spawn
 * helpers, each of which draws random positions, directions, speeds, colours and sizes and hands
 * them to a slot's Create or Create2. The constructor sizes the pool from max_p and the
 * UnityManager.iparticles quality level, initialises every slot and picks a texture index for the
 * type. Every spawn writes at next_particle and then advances it modulo MAX_PARTICLES, so once the
 * ring wraps the oldest slots are overwritten whether or not they are still alive. Update advances
 * each live slot by one step of RGame's frame timing, and DestroyAll retires them all.
 */
using UnityEngine;
using System;

namespace Ralvelia
{
	public class ParticleManager
	{
		/// <summary>
		/// Slot the next spawn writes to. The modulo after each write keeps it in 0 to
		/// MAX_PARTICLES - 1, and DestroyAll resets it to 0.
		/// </summary>
		public int next_particle;
		/// <summary>
		/// Pool of slots of length MAX_PARTICLES. Each slot is reused in place through its array
		/// index, so no spawn allocates.
		/// </summary>
		public ParticleStruct[] particle;
		public ParticleType type;
		/// <summary>
		/// Set by the constructor from the type. A type with no matching case keeps the default of
		/// 0.
		/// </summary>
		public int texture_index;
		/// <summary>
		/// Supplies the random helpers, the angle conversions and the arena bounds that the
		/// spawners use.
		/// </summary>
		public RGame game;
		/// <summary>
		/// Pool length. The 2000 default survives only when iparticles is outside 0 to 3. Every
		/// loop and every wrap of next_particle relies on this value matching particle.Length, so
		/// it must not change after the array is built.
		/// </summary>
		public int MAX_PARTICLES = 2000;
		/// <summary>
		/// Multiplier that some creators apply to their requested count. The default of 2.0 is kept
		/// when iparticles matches no case.
		/// </summary>
		public float more_particles = 2.0f;

		public ParticleManager(ParticleType pt, RGame g, int max_p)
		{
			game = g;
			type = pt;

			// The quality level sets both the pool size and the spawn multiplier. For example,
			// max_p 1000 gives 1750 slots with multiplier 1.0 at level 0, and 2500 slots with
			// multiplier 2.5 at level 3. The cast truncates, so max_p 101 at level 0 gives 176
			// slots. A result of zero slots would make every later spawn index an empty array and
			// throw.
			switch (UnityManager.iparticles)
			{
				case 0:
					MAX_PARTICLES = (int)(max_p * 1.75f);
					more_particles = 1.0f;
					break;
				case 1:
					MAX_PARTICLES = (int)(max_p * 2.0f);
					more_particles = 1.5f;
					break;
				case 2:
					MAX_PARTICLES = (int)(max_p * 2.25f);
					more_particles = 2.0f;
					break;
				case 3:
					MAX_PARTICLES = (int)(max_p * 2.5f);
					more_particles = 2.5f;
					break;
			}

			// The array is sized only after MAX_PARTICLES is final, because the loops below and
			// all wrapping use that value.
			particle = new ParticleStruct[MAX_PARTICLES];

			// Every slot is initialised once up front, so Update and DestroyAll can read any slot
			// before anything has spawned into it.
			for (int i = 0; i < MAX_PARTICLES; i++)
				particle[i].Initialize(type, game);

			// Chooses a texture index per particle type. The numbers are stored as they stand and
			// used elsewhere.
			switch (type)
			{
				case ParticleType.BG_GLOW:
					texture_index = 90;
					break;
				case ParticleType.BG_STREAK:
					texture_index = 103;
					break;
				case ParticleType.BG_BLOB:
					texture_index = 86;
					break;
				case ParticleType.FG_STREAK:
					texture_index = 14;
					break;
				case ParticleType.RING_THIN:
					texture_index = 72;
					break;
				case ParticleType.RING_THICK:
					texture_index = 20;
					break;
				case ParticleType.LIGHTNING:
					texture_index = 75;
					break;
				case ParticleType.FLARE:
					texture_index = 69;
					break;
				case ParticleType.FG_GLOW:
					texture_index = 89;
					break;
				case ParticleType.ARC:
					texture_index = 71;
					break;
				case ParticleType.BEAM:
					texture_index = 74;
					break;
			}
		}

		public static int[] max_pt = { 1000, 1000, 2000, 1000, 500, 200, 100, 1000, 200, 100, 500 };

		/// <summary>
		/// Re-reads the quality level into more_particles only. The pool size and array stay as the
		/// constructor made them, so a higher level raises spawn counts without adding slots. A
		/// level outside 0 to 3 leaves the current multiplier unchanged.
		/// </summary>
		public void UpdateParticlesHi()
		{
			switch (UnityManager.iparticles)
			{
				case 0:
					more_particles = 1.0f;
					break;
				case 1:
					more_particles = 1.5f;
					break;
				case 2:
					more_particles = 2.0f;
					break;
				case 3:
					more_particles = 2.5f;
					break;
			}
		}

		public void CreateParticlesHorizontalLine(Vector2 pos1, Vector2 pos2, int cnt, float spd_min, float spd_max, float sz_min, float sz_max
			, float dcy, float grw, Color clr, float a)
		{
			Vector2 pos = Vector2.zero;
			Vector2 dir = Vector2.zero;

			for (int i = 0; i < cnt; i++)
			{
				// Each start point is drawn uniformly inside the box spanned by pos1 and pos2.
				// Equal y values therefore give a flat line.
				pos.x = UnityEngine.Random.Range(pos1.x, pos2.x);
				pos.y = UnityEngine.Random.Range(pos1.y, pos2.y);

				// A coin flip sends each particle either left or right along x.
				dir = game.RandomBool() ? Vector2.right : Vector2.right * -1.0f;

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				// Size shrinks as speed grows. With spd_min 1, spd_max 5, sz_max 0.5 and sz_min
				// 0.2, a speed of 5 gives size 0.2 and a speed of 1 gives 2.2. The rotation is
				// half a turn added to the angle of dir.
				particle[next_particle].Create(pos, dir, spd, dcy, 0.008f, game.VectorToAngle(dir) + 3.1415927f, 0, Vector2.one * ((spd_max - spd) * sz_max + sz_min), Vector2.one * grw, clr, a);

				// Because of this wrap, a burst larger than the pool overwrites its own earliest
				// particles within the same call.
				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateParticlesVerticalLine(Vector2 pos1, Vector2 pos2, int cnt, float spd_min, float spd_max, float sz_min, float sz_max
			, float dcy, float grw, Color clr1, Color clr2, float a)
		{
			Vector2 pos = Vector2.zero;
			Vector2 dir = Vector2.zero;

			for (int i = 0; i < cnt; i++)
			{
				pos.x = UnityEngine.Random.Range(pos1.x, pos2.x);
				pos.y = UnityEngine.Random.Range(pos1.y, pos2.y);

				// Every particle moves along negative y. Only position, speed, colour, size and
				// spin vary between them.
				dir = Vector2.up * -1.0f;

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				Color clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Decay is drawn between dcy and 1.5 times dcy, so dcy 0.4 removes 0.4 to 0.6
				// alpha per unit of actual frame time. Each particle starts at a random rotation
				// over a full turn and spins slowly at 0.002.
				particle[next_particle].Create(pos, dir, spd, UnityEngine.Random.Range(dcy, dcy * 1.5f), 0.0001f, UnityEngine.Random.Range(0, 6.2831855f), 0.002f, Vector2.one * UnityEngine.Random.Range(sz_min, sz_max), Vector2.one * grw, clr, a);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		/// <summary>
		/// Radial burst whose count is not scaled by quality. It passes a decay of 0, so Update
		/// never lowers alpha. These particles end only through negative scale from negative grw,
		/// through DestroyAll, or by being overwritten.
		/// </summary>
		public void CreateParticles(Vector2 pos, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, float grw, Color clr)
		{
			Vector2 dir = Vector2.zero;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				particle[next_particle].Create(pos, dir, spd, 0.0f, 0.005f, game.VectorToAngle(dir) + 3.1415927f, 0, Vector2.one * ((spd_max - spd) * sz_max + sz_min), Vector2.one * grw, clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateStreakExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl)
		{
			// The count is scaled by the quality multiplier and truncated: 10 at 1.5 gives 15, and
			// 3 at 1.5 gives 4.
			cnt = (int)(cnt * more_particles);

			Vector2 dir = Vector2.zero;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				Color clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Each streak starts 2*spd out along its own direction, so faster streaks start
				// farther out; a speed of 3 starts 6 units away. Growth lengthens only the y axis
				// of the fixed scale scl.
				particle[next_particle].Create(pos + dir * (2.0f * spd), dir, spd, 0.0f, 0.01f, game.VectorToAngle(dir) + 3.1415927f, 0, scl, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		/// <summary>
		/// Same as CreateStreakExplosion, except both colours go to Create2 instead of one blended
		/// colour.
		/// </summary>
		public void CreateStreakExplosionFLASH(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir = Vector2.zero;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				particle[next_particle].Create2(pos + dir * (2.0f * spd), dir, spd, 0.0f, 0.01f, game.VectorToAngle(dir) + 3.1415927f, 0, scl, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr1, clr2, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateStreakWell(Vector2 pos, int cnt, float sz, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir = Vector2.zero;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				Color clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Starting at pos - dir*sz and moving along dir places each streak on a circle of
				// radius sz and sends it toward pos.
				particle[next_particle].Create(pos - dir * sz, dir, spd, dcy, 0.01f, game.VectorToAngle(dir) + 3.1415927f, 0, scl, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, 0.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDirectionalStreaks(Vector2 pos, float x_r, float y_r, int cnt, float rot, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2, float a)
		{
			cnt = (int)(cnt * more_particles);

			for (int i = 0; i < cnt; i++)
			{
				// All streaks share the heading given by rot. Only the start offset inside the box
				// of plus or minus x_r by plus or minus y_r varies.
				Vector2 dir = game.AngleToVector(rot);

				Vector2 pos2 = Vector2.right * UnityEngine.Random.Range(-x_r, x_r) + Vector2.up * UnityEngine.Random.Range(-y_r, y_r);

				// Width is fixed at sx while height is drawn between sy1 and sy2.
				Vector2 scale = Vector2.right * sx + Vector2.up * UnityEngine.Random.Range(sy1, sy2);

				float spd = UnityEngine.Random.Range(spd_min, spd_max);

				Color clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Friction grows with speed as 0.001*spd + 0.002, so a speed of 10 gives 0.012 and
				// fast streaks brake harder.
				particle[next_particle].Create(pos + pos2, dir, spd, 0.0f, 0.001f * spd + 0.002f, rot, 0, scale, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, a);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateStreakLightning(Vector2 pos, int cnt, Vector2 momentum, float spd, Color clr1, Color clr2, float x, float y, float dcy1, float dcy2, float offset1, float offset2)
		{
			Vector2 dir;
			float mag;
			Color clr;
			Vector2 scl = Vector2.right * x + Vector2.up * y;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();

				// dir is rescaled to a random length between offset1 and offset2. That offset only
				// places and orients the streak; its motion comes from momentum and spd.
				mag = UnityEngine.Random.Range(offset1, offset2);

				dir.x *= mag;
				dir.y *= mag;

				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Growth is zero and friction is a fixed 0.02, so each streak keeps the size scl
				// for as long as it lives.
				particle[next_particle].Create(pos + dir, momentum, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.02f, game.VectorToAngle(dir), 0, scl, Vector2.zero, clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateStreakLightningFLASH(Vector2 pos, int cnt, Vector2 momentum, float spd, Color clr1, Color clr2, float x, float y, float dcy1, float dcy2, float offset1, float offset2)
		{
			Vector2 dir;
			float mag;
			Vector2 scl = Vector2.right * x + Vector2.up * y;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();

				mag = UnityEngine.Random.Range(offset1, offset2);

				dir.x *= mag;
				dir.y *= mag;

				// Same placement as CreateStreakLightning, but both colours go to Create2 instead
				// of a blended one.
				particle[next_particle].Create2(pos + dir, momentum, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.02f, game.VectorToAngle(dir), 0, scl, Vector2.zero, clr1, clr2, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateLinkLightning(Vector2 pos, Vector2 diff, float x1, float x2, Color clr1, Color clr2, float dcy1, float dcy2)
		{
			// Places one segment 60% of the way along diff from pos, pushes it 5 to 15 units in a
			// random direction, and aligns it with diff.
			Vector2 dir = diff.normalized;
			float mag = diff.magnitude;

			float x = UnityEngine.Random.Range(x1, x2);
			// The length is at least half the width and grows with distance. For x 2 across 256
			// units, y = max(1, 2) = 2; both are then scaled by 1.5 to give 3 by 3.
			float y = Mathf.Max(x * 0.5f, mag / 128.0f);

			Color clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));
			x *= 1.5f;
			y *= 1.5f;

			Vector2 pos2 = pos + dir * (mag * 0.6f) + UnityEngine.Random.Range(5.0f, 15.0f) * game.RandomUnitVector();

			// Speed, friction and growth are all zero, so the segment stays in place and only
			// fades by its drawn decay.
			particle[next_particle].Create(pos2, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, game.VectorToAngle(dir), 0, Vector2.right * x + Vector2.up * y, Vector2.zero, clr, 1.0f);

			next_particle = (next_particle + 1) % MAX_PARTICLES;
		}

		public void CreateLinkLightningFLASH(Vector2 pos, Vector2 diff, float x1, float x2, Color clr1, Color clr2, float dcy1, float dcy2)
		{
			Vector2 dir = diff.normalized;
			float mag = diff.magnitude;

			float x = UnityEngine.Random.Range(x1, x2);
			float y = Mathf.Max(x * 0.5f, mag / 128.0f);

			x *= 1.5f;
			y *= 1.5f;

			// Same geometry as CreateLinkLightning, with both colours passed on to Create2.
			Vector2 pos2 = pos + dir * (mag * 0.6f) + UnityEngine.Random.Range(5.0f, 15.0f) * game.RandomUnitVector();

			particle[next_particle].Create2(pos2, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, game.VectorToAngle(dir), 0, Vector2.right * x + Vector2.up * y, Vector2.zero, clr1, clr2, 1.0f);

			next_particle = (next_particle + 1) % MAX_PARTICLES;
		}

		public void CreateBGStars(int cnt, Color clr1, Color clr2, float dcy1, float dcy2, float grw)
		{
			Vector2 dir = Vector2.zero;
			Vector2 pos;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));
				// Stars are scattered uniformly over the arena rectangle taken from game.
				pos = Vector2.right * UnityEngine.Random.Range(game.arena_left, game.arena_right) + Vector2.up * UnityEngine.Random.Range(game.arena_top, game.arena_bottom);

				// Each star is stationary and starts at zero scale, so it appears only by growing
				// grw per frame step.
				particle[next_particle].Create(pos, dir, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, 0.0f, 0.0f, Vector2.zero, Vector2.one * grw, clr, 2.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSpreadGradient(Vector2 pos, float x_r, float y_r, int cnt, float rot, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
		{
			Vector2 dir, pos2, scl;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				// Randomly pick one of the two perpendicular directions
				if (game.RandomBool())
					dir = game.AngleToVector(rot + (3.1415927f / 2.0f));
				else
					dir = game.AngleToVector(rot - (3.1415927f / 2.0f));

				// The offset is drawn uniformly in a box around pos. Each particle keeps rotation
				// rot while it moves perpendicular to it.
				pos2 = Vector2.right * UnityEngine.Random.Range(-x_r, x_r) + Vector2.up * UnityEngine.Random.Range(-y_r, y_r);
				scl = Vector2.right * sx + Vector2.up * UnityEngine.Random.Range(sy1, sy2);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Friction is 0.002*spd + 0.005, so a speed of 5 gives 0.015. Growth applies only
				// to the y axis.
				particle[next_particle].Create(pos + pos2, dir, spd, 0.0f, 0.002f * spd + 0.005f, rot, 0, scl, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSpreadGradient2(Vector2 pos, float x_r, float y_r, int cnt, float rot, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
		{
			Vector2 dir, pos2, scl;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				// Unlike CreateSpreadGradient, every particle moves along rot itself and grows
				// along x. It also passes a decay of 1.0 and an extra true to Create.
				dir = game.AngleToVector(rot);
				pos2.x = UnityEngine.Random.Range(-x_r, x_r);
				pos2.y = UnityEngine.Random.Range(-y_r, y_r);
				scl.x = sx;
				scl.y = UnityEngine.Random.Range(sy1, sy2);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Friction is 0.001*spd + 0.005 here, half the speed term of the perpendicular
				// variants.
				particle[next_particle].Create(pos + pos2, dir, spd, 1.0f, 0.001f * spd + 0.005f, rot, 0, scl, Vector2.right * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f, true);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSplitGradient(Vector2 pos, float dist, int cnt, float rot, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
		{
			Vector2 dir, pos2, scl;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				// Even indices go to one side and odd indices to the other, so the split is exact.
				// An odd count puts the extra particle on the rot plus quarter-turn side, since
				// index 0 goes there.
				if (i % 2 == 0)
					dir = game.AngleToVector(rot + (3.1415927f / 2.0f));
				else
					dir = game.AngleToVector(rot - (3.1415927f / 2.0f));

				// Each particle starts dist away from pos on its own side and moves farther out.
				pos2 = dir * dist;
				scl = Vector2.right * sx + Vector2.up * UnityEngine.Random.Range(sy1, sy2);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				particle[next_particle].Create(pos + pos2, dir, spd, 0.0f, 0.002f * spd + 0.005f, rot, 0, scl, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDiamondGradient(Vector2 pos, float xy, int cnt, float rot, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, float sx, float sy1, float sy2)
		{
			Vector2 dir, pos2, scl;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				// The side is chosen by coin flip, so unlike CreateSplitGradient the two halves
				// need not be equal in size.
				if (game.RandomBool())
					dir = game.AngleToVector(rot + (3.1415927f / 2.0f));
				else
					dir = game.AngleToVector(rot - (3.1415927f / 2.0f));

				// The start offset is xy along the chosen direction, mirroring the split layout.
				pos2 = dir * xy;
				scl = Vector2.right * sx + Vector2.up * UnityEngine.Random.Range(sy1, sy2);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				particle[next_particle].Create(pos + pos2, dir, spd, 0.0f, 0.002f * spd + 0.005f, rot, 0, scl, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateGradientDebris(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2, float x, float y1, float y2, float rot_spd1, float rot_spd2, float sz)
		{
			// The count is scaled by the quality multiplier before the loop, like the other
			// explosion creators.
			cnt = (int)(cnt * more_particles);

			Vector2 dir, pos2, scl;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();
				spd = UnityEngine.Random.Range(spd_min, spd_max);
				// Despite its name, pos2 is the scale: a fixed width x and a random height between
				// y1 and y2.
				pos2 = Vector2.right * x + Vector2.up * UnityEngine.Random.Range(y1, y2);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Each piece starts sz + spd out along its direction, is turned a quarter turn
				// from that direction, and spins at a rate drawn between rot_spd1 and rot_spd2.
				particle[next_particle].Create(pos + dir * (sz + spd), dir, spd, 0.0f, 0.005f, game.VectorToAngle(dir) + (3.1415927f / 2.0f), UnityEngine.Random.Range(rot_spd1, rot_spd2), pos2, Vector2.up * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDotExplosion2(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float sz1, float sz2, float grw, float dcy1, float dcy2, float alpha)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir;
			float spd;
			Color clr;
			float rot;

			for (int i = 0; i < cnt; i++)
			{
				// The same random angle sets both the heading and the sprite rotation, so each dot
				// faces the way it flies.
				rot = UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f);
				dir = game.AngleToVector(rot);
				spd = UnityEngine.Random.Range(spd_min, spd_max);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Friction is 0.005 + spd*0.003, so a speed of 2 gives 0.011. Decay and size are
				// drawn per dot.
				particle[next_particle].Create(pos, dir, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.005f + spd * 0.003f, rot, 0, Vector2.one * UnityEngine.Random.Range(sz1, sz2), Vector2.one * grw, clr, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDotExplosion2FLASH(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float sz1, float sz2, float grw, float dcy1, float dcy2, float alpha)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir;
			float spd;
			float rot;

			for (int i = 0; i < cnt; i++)
			{
				rot = UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f);
				dir = game.AngleToVector(rot);
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				// Same as CreateDotExplosion2, but both colours go to Create2 instead of one
				// blended colour.
				particle[next_particle].Create2(pos, dir, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.005f + spd * 0.003f, rot, 0, Vector2.one * UnityEngine.Random.Range(sz1, sz2), Vector2.one * grw, clr1, clr2, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDotExplosionOffset(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float sz1, float sz2, float grw, float dcy1, float dcy2, float alpha, float dist)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir, pos2;
			float spd;
			Color clr;
			float rot;

			for (int i = 0; i < cnt; i++)
			{
				rot = UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f);
				dir = game.AngleToVector(rot);
				// Each dot starts on a circle of radius dist around pos instead of at pos itself.
				pos2 = dir * dist;
				spd = UnityEngine.Random.Range(spd_min, spd_max);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Friction is a flat 0.005 here, independent of speed.
				particle[next_particle].Create(pos + pos2, dir, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.005f, rot, 0, Vector2.one * UnityEngine.Random.Range(sz1, sz2), Vector2.one * grw, clr, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDotExplosionOffsetFLASH(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float sz1, float sz2, float grw, float dcy1, float dcy2, float alpha, float dist)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir, pos2;
			float spd;
			float rot;

			for (int i = 0; i < cnt; i++)
			{
				rot = UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f);
				dir = game.AngleToVector(rot);
				pos2 = dir * dist;
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				particle[next_particle].Create2(pos + pos2, dir, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.005f, rot, 0, Vector2.one * UnityEngine.Random.Range(sz1, sz2), Vector2.one * grw, clr1, clr2, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDotCarnage(Vector2 pos, int cnt, Color clr1, Color clr2, float spd_max, float sz1, float sz2, float grw, float dcy1, float dcy2, float alpha, float dist)
		{
			Vector2 pos2, dir;
			Color clr;
			float rot, spd;

			for (int i = 0; i < cnt; i++)
			{
				// Speed drawn from 0 and start distance drawn from 0 to dist fill a disc of
				// particles rather than a ring. The count is not scaled by quality.
				spd = UnityEngine.Random.Range(0.0f, spd_max);
				rot = UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f);
				dir = game.AngleToVector(rot);
				pos2 = dir * UnityEngine.Random.Range(0.0f, dist);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				particle[next_particle].Create(pos + pos2, dir, spd, UnityEngine.Random.Range(dcy1, dcy2), 0.003f, rot, 0, Vector2.one * UnityEngine.Random.Range(sz1, sz2), Vector2.one * grw, clr, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSimpleExplosion(Vector2 pos, int cnt, Color clr1, Color clr2, float sz, float grw1, float grw2, float dcy1, float dcy2, float alpha)
		{
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Every copy sits at pos without motion. They differ only in colour, growth and
				// decay, so the stack spreads by growing at different rates.
				particle[next_particle].Create(pos, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, 0.0f, 0.0f, Vector2.one * sz, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSimpleExplosionFLASH(Vector2 pos, int cnt, Color clr1, Color clr2, float sz, float grw1, float grw2, float dcy1, float dcy2, float alpha)
		{
			for (int i = 0; i < cnt; i++)
			{
				// Same as CreateSimpleExplosion, with both colours handed to Create2 for each
				// copy.
				particle[next_particle].Create2(pos, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, 0.0f, 0.0f, Vector2.one * sz, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr1, clr2, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSimpleExplosionRot(Vector2 pos, int cnt, Color clr1, Color clr2, float rot_spd1, float rot_spd2, float sz, float grw1, float grw2, float dcy1, float dcy2, float alpha)
		{
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Like CreateSimpleExplosion, but each copy starts at a random rotation and spins
				// at its own drawn rate.
				particle[next_particle].Create(pos, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f), UnityEngine.Random.Range(rot_spd1, rot_spd2), Vector2.one * sz, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSimpleExplosionRotFLASH(Vector2 pos, int cnt, Color clr1, Color clr2, float rot_spd1, float rot_spd2, float sz, float grw1, float grw2, float dcy1, float dcy2, float alpha)
		{
			for (int i = 0; i < cnt; i++)
			{
				particle[next_particle].Create2(pos, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy1, dcy2), 0.0f, UnityEngine.Random.Range(0.0f, 2.0f * 3.1415927f), UnityEngine.Random.Range(rot_spd1, rot_spd2), Vector2.one * sz, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr1, clr2, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDotExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, Color clr1, Color clr2, float grw1, float grw2)
		{
			cnt = (int)(cnt * more_particles);

			Vector2 dir;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();
				spd = UnityEngine.Random.Range(spd_min, spd_max);
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Every dot starts at unit scale with rotation 0. Only the direction, speed,
				// colour and growth are drawn.
				particle[next_particle].Create(pos, dir, spd, 0.0f, 0.005f, 0.0f, 0.0f, Vector2.one, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateSparkExplosion(Vector2 pos, int cnt, float spd_min, float spd_max, float scl, Color clr1, Color clr2, float grw1, float grw2)
		{
			Vector2 dir;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();
				spd = UnityEngine.Random.Range(spd_min, spd_max);

				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Every spark gets a fixed rotation of an eighth of a turn. The count is not
				// scaled by quality.
				particle[next_particle].Create(pos, dir, spd, 0.0f, 0.005f, Mathf.PI / 4.0f, 0.0f, Vector2.one * scl, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateFlareExplosion(Vector2 pos, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy)
		{
			Color clr;

			// The loop runs exactly once, so each call makes a single flare. It grows only along x
			// and fades at rate dcy.
			for (int i = 0; i < 1; i++)
			{
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				particle[next_particle].Create(pos, Vector2.zero, 0.0f, dcy, 0.0f, 0.0f, 0.0f, scl, Vector2.right * UnityEngine.Random.Range(grw1, grw2), clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateDiamond(Vector2 pos, Color clr1, Color clr2, float grw1, float grw2, Vector2 scl, float dcy, float alpha)
		{
			Color clr;

			// A single particle per call that grows on both axes. The caller's alpha is passed
			// through.
			for (int i = 0; i < 1; i++)
			{
				clr = Color.Lerp(clr1, clr2, UnityEngine.Random.Range(0.0f, 1.0f));

				particle[next_particle].Create(pos, Vector2.zero, 0.0f, dcy, 0.0f, 0.0f, 0.0f, scl, Vector2.one * UnityEngine.Random.Range(grw1, grw2), clr, alpha);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateParticles(Vector2 pos, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, Vector2 stretch, Vector2 grw, float dcy, float frc, Color clr_1, Color clr_2)
		{
			Vector2 dir;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();
				spd = UnityEngine.Random.Range(spd_min, spd_max);
				clr = Color.Lerp(clr_1, clr_2, UnityEngine.Random.Range(0.0f, 1.0f));

				// stretch sets the aspect ratio before the speed-based size is applied. With
				// stretch (2, 1), a size of 1.5 becomes (3, 1.5).
				particle[next_particle].Create(pos, dir, spd, dcy, frc, game.VectorToAngle(dir) + 3.1415927f, 0, stretch * ((spd_max - spd) * sz_max + sz_min), grw, clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateParticles(Vector2 pos, int cnt, float spd_min, float spd_max, float sz_min, float sz_max, float dcy, float grw, Color clr_1, Color clr_2)
		{
			Vector2 dir;
			float spd;
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				dir = game.RandomUnitVector();
				spd = UnityEngine.Random.Range(spd_min, spd_max);
				clr = Color.Lerp(clr_1, clr_2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Uses a fixed friction of 0.018 and the same speed-to-size rule as the other
				// CreateParticles overloads.
				particle[next_particle].Create(pos, dir, spd, dcy, 0.018f, game.VectorToAngle(dir) + 3.1415927f, 0, Vector2.one * ((spd_max - spd) * sz_max + sz_min), Vector2.one * grw, clr, 1.0f);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateParticles(Vector2 pos, int cnt, float sz_min, float sz_max, float gw_min, float gw_max, float dcy_min, float dcy_max, Color clr_1, Color clr_2, float a_min, float a_max)
		{
			Color clr;

			for (int i = 0; i < cnt; i++)
			{
				clr = Color.Lerp(clr_1, clr_2, UnityEngine.Random.Range(0.0f, 1.0f));

				// Particles are stationary. Everything except position is drawn per particle,
				// alpha included.
				particle[next_particle].Create(pos, Vector2.zero, 0.0f, UnityEngine.Random.Range(dcy_min, dcy_max), 0.0f, 0.0f, 0.0f, Vector2.one * UnityEngine.Random.Range(sz_min, sz_max), Vector2.one * UnityEngine.Random.Range(gw_min, gw_max), clr, UnityEngine.Random.Range(a_min, a_max));

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateParticles(Vector2 pos, int cnt, Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr, float a)
		{
			for (int i = 0; i < cnt; i++)
			{
				// Nothing is randomised here, so all cnt slots receive identical values.
				particle[next_particle].Create(pos, dir, spd, dcy, frc, rot, rot_spd, scl, grw, clr, a);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void CreateParticles(Vector2 pos, int cnt, Vector2 dir, float spd, float dcy, float frc, float rot, float rot_spd, Vector2 scl, Vector2 grw, Color clr_1, Color clr_2, float a)
		{
			Color clr;
			
			for (int i = 0; i < cnt; i++)
			{
				// Only the colour varies between the copies.
				clr = Color.Lerp(clr_1, clr_2, UnityEngine.Random.Range(0.0f, 1.0f));

				particle[next_particle].Create(pos, dir, spd, dcy, frc, rot, rot_spd, scl, grw, clr, a);

				next_particle = (next_particle + 1) % MAX_PARTICLES;
			}
		}

		public void Update()
		{			
			// Walks every slot on each call, live or not. A dead slot costs only the alive check.
			for (int i = 0; i < MAX_PARTICLES; i++)
			{
				if (particle[i].alive)
				{
					// Gradient color flash
					if (particle[i].flashing)
						particle[i].color = Color.Lerp(particle[i].color1, particle[i].color2, UnityEngine.Random.Range(0.0f, 1.0f));

					// Decay
					if (particle[i].decay != 0.0f)
					{
						// Decay is scaled by the actual frame time, while the speed, movement,
						// growth and rotation steps below use FRAMETIME_RATIO. The flash colour is
						// picked before this step, so the faded alpha written next is not replaced
						// by the alpha of the lerped colour.
						particle[i].alpha -= RGame.FRAMETIME_ACTUAL * particle[i].decay;

						// Lower Alpha on particle's color if particle's alpha is less than 1.0f
						if (particle[i].fade_in)
						{
							// This fade-in curve peaks at mid-life. Alpha 0.5 gives (1 - 0)*0.7 =
							// 0.7, while both 0.9 and 0.1 give (1 - 0.8)*0.7 = 0.14. An alpha at
							// or above 1 leaves color.a untouched.
							if (particle[i].alpha < 1.0f)
								particle[i].color.a = (1.0f - Mathf.Abs(0.5f - particle[i].alpha) * 2.0f) * 0.7f;
						}
						else
						{
							// This ease-out curve keeps particles bright until late in life. Alpha
							// 0.5 gives 1 - 0.25 = 0.75, and alpha 0.9 gives 0.99.
							if (particle[i].alpha < 1.0f)
								particle[i].color.a = Mathf.Min(1.0f, 1.0f - ((1.0f - particle[i].alpha) * (1.0f - particle[i].alpha)));
						}
					}
						
					// Apply speed and friction
					if (particle[i].speed <= 0.0f)
						particle[i].speed = 0.0f;
					else
						particle[i].speed -= (particle[i].friction + particle[i].friction * particle[i].speed) * RGame.FRAMETIME_RATIO;

					// Speed is clamped to zero only on the frame after it reaches zero or below,
					// so a friction step that overshoots moves the particle slightly backward
					// once. Friction also scales with speed: friction 0.005 at speed 4 removes
					// 0.005 + 0.02 = 0.025 per unit of ratio.
					particle[i].position.x += particle[i].direction.x * particle[i].speed * RGame.FRAMETIME_RATIO;
					particle[i].position.y += particle[i].direction.y * particle[i].speed * RGame.FRAMETIME_RATIO;

					// Growth
					particle[i].scale.x += particle[i].growth.x * RGame.FRAMETIME_RATIO;
					// Negative growth shrinks a particle until a scale below zero retires it in
					// the check below. After each rotation step, the % keeps the sign of the sum,
					// so rotation stays strictly between -2π and 2π.
					particle[i].scale.y += particle[i].growth.y * RGame.FRAMETIME_RATIO;

					// Rotation
					if (particle[i].rot_speed != 0.0f)
						particle[i].rotation = (particle[i].rotation + particle[i].rot_speed * RGame.FRAMETIME_RATIO) % (2.0f * 3.1415927f);

					// Kill when faded out or shrunk away
					if (particle[i].alpha < 0.0f || particle[i].scale.x < 0.0f || particle[i].scale.y < 0.0f)
						particle[i].alive = false;
				}
			}
		}

		/// <summary>
		/// Marks every slot dead and restarts the ring at slot 0. The old slot values are left in
		/// place for the next Create to overwrite.
		/// </summary>
		public void DestroyAll()
		{
			for (int i = 0; i < MAX_PARTICLES; i++)
				particle[i].alive = false;

			next_particle = 0;
		}
	}
}
