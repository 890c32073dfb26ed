/*
 * Keeps a fixed pool of MAX_ENEMIES Enemy objects and tracks which are alive, how many are
 * counted, and which slot to fill next. CreateEnemy and CreateEnemySpawner fill next_enemy, raise
 * num_enemies and call FindNextEnemy to find a free slot. SortEnemies packs the indices of living
 * slots into sorter, and most queries and stat changes walk the first num_enemies entries of
 * sorter, so they need SortEnemies to have run since the living set last changed. Update walks
 * every slot directly instead.
 */
using UnityEngine;
using System;

namespace Ralvelia {
    public class EnemyManager {
        public static int MAX_ENEMIES = 160;
        public int num_enemies;
        /// <summary>
        /// The slot the next create call fills. FindNextEnemy sets it to -1 once num_enemies
        /// reaches MAX_ENEMIES.
        /// </summary>
        public int next_enemy;
        /// <summary>
        /// Cleared to zero at the end of every Update.
        /// </summary>
        public int exp_count;
		
		public Enemy[] enemy;
        /// <summary>
        /// SortEnemies packs the indices of living enemies into the front of this array, and the
        /// queries read only its first num_enemies entries.
        /// </summary>
        public int[] sorter;

        public RGame game;

        public EnemyManager(RGame g) {
            game = g;

            sorter = new int[MAX_ENEMIES];
            enemy = new Enemy[MAX_ENEMIES];
            // Every Enemy is allocated once here and reused, with slots recycled through their
            // alive flag.
            for (int i = 0; i < MAX_ENEMIES; i++) {
                enemy[i] = new Enemy(game);
            }
        }

        public void SortEnemies() {
            int next = 0;
            // Slots past the last living enemy keep their old values: with living enemies at 0, 3
            // and 7, sorter starts 0, 3, 7 and the rest is left as it was.
            for (int i = 0; i < MAX_ENEMIES; i++) {
                if (enemy[i].alive) {
                    sorter[next] = i;
                    next++;
                }
            }
        }

        public void DestroyAll() {
            for (int i = 0; i < MAX_ENEMIES; i++) {
                enemy[i].alive = false;
            }
            num_enemies = 0;
            next_enemy = 0;
        }

        public void DestroyAllExplode() {
            for (int i = 0; i < MAX_ENEMIES; i++) {
                if (enemy[i].alive)
                    enemy[i].Destroy(true, false);
            }
            num_enemies = 0;
            next_enemy = 0;
        }

        /// <summary>
        /// Both bounds are exclusive, so enemies exactly at x1 or x2 are not destroyed.
        /// </summary>
        public void DestroyRange(float x1, float x2) {
            for (int i = 0; i < MAX_ENEMIES; i++) {
                if (enemy[i].alive && enemy[i].position.x > x1 && enemy[i].position.x < x2) {
                    enemy[i].Destroy(true, false);
                }
            }
        }

        public int CreateEnemy(Vector2 p, float rot, EnemyType et, int variant = 0) {
            // The limit is MAX_ENEMIES - 1, so this path stops at 159 counted enemies. The filled
            // slot is saved before FindNextEnemy moves next_enemy, and -1 is returned when the
            // limit is reached.
            if (num_enemies < MAX_ENEMIES - 1) {
                enemy[next_enemy].Create(p, next_enemy, rot, et, variant);
                num_enemies++;

                int x = next_enemy;
                FindNextEnemy();

                return x;
            }
            else { return -1; }
        }

        public int CreateEnemySpawner(Vector2 p, float rot, EnemyType et, int variant) {
            // Same flow as CreateEnemy, but the enemy is always created as a GENERATOR, with et
            // passed on as a second type.
            if (num_enemies < MAX_ENEMIES - 1) {
                enemy[next_enemy].CreateSpawner(p, next_enemy, rot, EnemyType.GENERATOR, et, variant);
                num_enemies++;

                int x = next_enemy;
                FindNextEnemy();

                return x;
            }
            else {
                return -1;
            }
        }

        public int ChildrenCount(int owner) {
            int c = 0;
            // Scans all slots rather than sorter, so it does not depend on SortEnemies having run.
            for (int i = 0; i < MAX_ENEMIES; i++) {
                if (enemy[i].alive && enemy[i].owner == owner) {
                    c++;
                }
            }
            return c;
        }

        public void FindNextEnemy() {
            // Picks the lowest slot whose alive flag is clear. If the count is below the limit but
            // no slot is clear, next_enemy keeps its old value.
            if (num_enemies < MAX_ENEMIES) {
                for (int i = 0; i < MAX_ENEMIES; i++) {
                    if (!enemy[i].alive) {
                        next_enemy = i;
                        return;
                    }
                }
            }
            else {
                next_enemy = -1;
            }
        }

		public void KillAll() {
			for(int i = 0; i < MAX_ENEMIES; i++) {
				if(enemy[i].alive){
					enemy[i].Destroy(true, false);
				}
			}
		}

        public void Update() {
            bool collided;
            for (int i = 0; i < MAX_ENEMIES; i++) {
                if (enemy[i].alive) {

                    // Bosses always run. Other enemies run only when OnScreenUpdate passes, with a
                    // margin of 400 for large ones and 250 otherwise. Pushing and wall collision
                    // below still apply to inactive enemies.
                    if (enemy[i].boss || enemy[i].OnScreenUpdate(enemy[i].large ? 400 : 250)) {
                        enemy[i].activated = true;
                        enemy[i].Update();
                        enemy[i].CollideWithPlayers();
                    }
                    else {
                        enemy[i].activated = false;
                    }

                    enemy[i].PushEnemies();

                    if (enemy[i].border_collide) {
                        collided = enemy[i].CollideWithBlockers(false);
                        // CollideWithBorders is placed first in the || so that it still runs when
                        // the blocker test already returned true.
                        collided = enemy[i].CollideWithBorders() || collided;

                        if (collided) {
                            enemy[i].CollideReaction();
                        }
                    }
                }
            }

            exp_count = 0;
        }
		
		// FindClosestEnemyRange2
		public Vector2 FindClosestEnemyVecRange2(Vector2 pos, float range, out float dist_ratio) {
			Vector2 output = new Vector2(0f, 0f);
			Vector2 delta = new Vector2(0f, 0f);
			
			float closest = 100000000f;
			float test;
			
			for(int i = 0; i < num_enemies; i++) {
				delta = enemy[sorter[i]].position - pos;
				
				// The box test is a cheap filter. Its corners reach beyond range, and the check
				// after the loop rejects those.
				if(Mathf.Abs(delta.x) < range && Mathf.Abs(delta.y) < range) {
					test = delta.SqrMagnitude();
					if(test < closest) {
						closest = test;
						output = delta;
					}
				}
			}
			
			// If nothing passed the box test, closest stays at its start of 100000000, which is
			// above range squared for any range below 10000, so a zero vector is returned.
			if(closest <= (range*range)) {
				output.Normalize();
				
				// For range 100 and a nearest enemy 60 away, dist_ratio is (100 - 60) / 100 = 0.4,
				// rising toward 1 as the enemy gets closer.
				dist_ratio = (range-Mathf.Sqrt(closest) )/range;
			}
			else {
				output = new Vector2(0f, 0f);
				
				dist_ratio = 0f;
			}
			
			return output;
		}

        public Vector2 FindClosestEnemyVecRange(Vector2 pos, float range) {
            Vector2 output = new Vector2(0f, 0f);
            Vector2 delta = new Vector2(0f, 0f);

            float closest = 100000000f;
            float test;
			
            for (int i = 0; i < num_enemies; i++) {
                delta = enemy[sorter[i]].position - pos;
				
				if(Mathf.Abs(delta.x) < range && Mathf.Abs(delta.y) < range) {
					test = delta.SqrMagnitude();
					if(test < closest) {
						closest = test;
						output = delta;
					}
				}
            }
			
			if(closest <= (range*range)) {
				output.Normalize();
			}
			else {
				output = new Vector2(0f, 0f);
			}
			
			return output;
        }

        public Vector2 FindClosestEnemyVecRangeNoShield(Vector2 pos, float range) {
            Vector2 output = new Vector2(0f, 0f);
            Vector2 delta = new Vector2(0f, 0f);

            float closest = 100000000f;
            float test;
			
            for (int i = 0; i < num_enemies; i++) {
                // Shielded enemies are skipped, so generators shielded by MakeGeneratorsShielded
                // are never returned here.
                if (!enemy[sorter[i]].shield) {
                    delta = enemy[sorter[i]].position - pos;
                    if (Mathf.Abs(delta.x) < range && Mathf.Abs(delta.y) < range) {
                        test = delta.SqrMagnitude();
                        if (test < closest) {
                            closest = test;
                            output = delta;
                        }
                    }
                }
            }

            if (closest <= (range * range)) {
                output.Normalize();
            }
            else {
                output = new Vector2(0f, 0f);
            }

            return output;
        }

        public Vector2 FindClosestEnemyVec(Vector2 pos) {
            Vector2 output = new Vector2(0f, 0f);
            Vector2 delta = new Vector2(0f, 0f);

            float closest = 100000000f;
            float test;
			
            for (int i = 0; i < num_enemies; i++) {
                if (!enemy[sorter[i]].shield) {
                    delta = enemy[sorter[i]].position - pos;

                    test = delta.SqrMagnitude();
                    if (test < closest) {
                        closest = test;
                        output = delta;
                    }
                }
            }

            // With no range, this threshold only tells a found enemy apart from the unchanged
            // start value of 100000000.
            if (closest <= (99999990f)) {
                output.Normalize();
            }
            else {
                output = new Vector2(0f, 0f);
            }

            return output;
        }

        /// <summary>
        /// Unlike the other searches, this one returns the raw offset, so its length is the
        /// distance to the nearest unshielded enemy. There is no box prefilter.
        /// </summary>
        public Vector2 FindClosestEnemyVecVulnerable(Vector2 pos, float range) {
            float closest = 100000000f;

            float test;
            Vector2 output = new Vector2(0f, 0f);
            Vector2 delta = new Vector2(0f, 0f);
			
            for (int i = 0; i < num_enemies; i++) {

                if (!enemy[sorter[i]].shield) {
                    delta = enemy[sorter[i]].position - pos;
                    test = delta.SqrMagnitude();
                    if (test < closest) {
                        closest = test;
                        output = delta;
                    }
                }
            }

            if (closest <= (range * range)) {
                return output;
            }
            else {
                return new Vector2(0f, 0f);
            }
        }
		
		public bool SpawnerInRange(Vector2 pos, float range) {
			float closest = 100000000f;
			
			float test;
			Vector2 delta;
			
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].type == EnemyType.GENERATOR) {
					delta = pos - (enemy[sorter[i]].position);
					test = delta.sqrMagnitude;
					if(test < closest) {
						closest = test;
					}
				}
			}
			
			// Strictly less than range squared, so a generator exactly at range does not count.
			return (closest < (range * range)); 
		}
		
		public bool WithinRange(Vector2 pos, float range) {

            Vector2 delta;			

            for (int i = 0; i < num_enemies; i++) {
                if (!enemy[sorter[i]].shield) {
                    delta = enemy[sorter[i]].position - pos;

                    // Each enemy's size widens the range, so the test compares edges rather than
                    // centres. It returns on the first unshielded enemy that qualifies.
                    if (Mathf.Abs(delta.x) < (range + enemy[sorter[i]].size) && Mathf.Abs(delta.y) < (range + enemy[sorter[i]].size) && delta.SqrMagnitude() < (range + enemy[sorter[i]].size)*(range + enemy[sorter[i]].size)) {
                        return true;
                    }
                }
            }

			return false;
		}
		
		public int NumSpawners() {
			int s = 0;
			
			// Go through and count the spawners
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].type == EnemyType.GENERATOR) {
					s++;
				}
			} 
			return s;
		}
		
		public bool CanSpawnMore() {
			// True while num_enemies is at most 156, a few below CreateEnemy's own limit.
			if(num_enemies < MAX_ENEMIES-3) {
				return true;
			}
			else {
				return false;
			}
		}
		
		// SpawnMiniSwarmer(Vector2 pos)
		public void SpawnMiniSwarmer(Vector2 pos) {
			// Only let mini-swarmers be spawned while there are fewer than 100 enemies.
			if(num_enemies < 100) {
			
				// FIRST:
				// Decide where we want to spawn the mini-swarm enemy
				// Choose a direction, first.
				Vector2 dir = UnityEngine.Random.Range(300f, 500f) * RGlobal.RandomUnitVector();
				float dir_angle = RGlobal.VectorToAngle(dir.normalized);
				
				// With fewer than 100 enemies, CreateEnemy's count check passes, so i is a slot
				// index rather than -1. The enemy is placed 300 to 500 units away in a random
				// direction and faces along it.
				int i = CreateEnemy(pos + dir, dir_angle, EnemyType.SWARM, 4);
				enemy[i].CollideWithBlockers(false); // correct its position if it is inside a wall.
				enemy[i].CollideWithBorders();
				
				// Add a particle explosion
				game.particle_manager[3].CreateSimpleExplosion(enemy[i].position, 1, enemy[i].color1, enemy[i].color2, 0.25f, 0.03f, 0.035f, 1.7f, 1.9f, 1f);
			}
		}
		
		public bool Cleared() {
			for(int i = 0; i < num_enemies; i++) {
				if(enemy[sorter[i]].alive){
					return false;
				}
			}
			return true;
		}
		
		public int GetEnemyOfType(EnemyType et, int exclude = -1) {
			
			for(int i = 0; i < num_enemies; i++) {
				// Returns the first match in sorter order; exclude lets a caller skip one known
				// index.
				if(enemy[sorter[i]].type == et && sorter[i] != exclude) {
					return sorter[i];
				}
			}
			
			return -1;
		}
		
		public void MakeEnemiesSlow() {
			Enemy thisEnemy;
			// These loops index enemy through sorter, so they touch the living enemies that
			// SortEnemies packed into the first num_enemies entries.
			for(int i = 0; i < num_enemies; i++) {
				thisEnemy = enemy[sorter[i]];
				// Slow and fast are not exact inverses: 0.67 followed by 1.33 leaves 0.8911 of the
				// starting speed.
				thisEnemy.max_speed *= 0.67f;
			}
		}
		public void MakeEnemiesFast() {
			Enemy thisEnemy;
			for(int i = 0; i < num_enemies; i++) {
				thisEnemy = enemy[sorter[i]];
				thisEnemy.max_speed *= 1.33f;
			}
		}
		
		public void IncreaseEnemyHealth() {
			Enemy thisEnemy;
			for(int i = 0; i < num_enemies; i++) {
				thisEnemy = enemy[sorter[i]];
				thisEnemy.hp *= 1.33f;
				// base_hp follows the raised hp, so the raised value becomes the new baseline.
				thisEnemy.base_hp = thisEnemy.hp;
			}
		}
		
		public void MakeGeneratorsShielded() {
			
			Enemy thisEnemy;
			for(int i = 0; i < num_enemies; i++) {
				thisEnemy = enemy[sorter[i]];
				// Selected by the spawner flag, not by the GENERATOR type that SpawnerInRange and
				// NumSpawners check.
				if(thisEnemy.spawner) {
					thisEnemy.shield = true;
					thisEnemy.color1 = game.C_enemy_shield_1;
					thisEnemy.color2 = game.C_enemy_shield_2;
					thisEnemy.color3 = game.C_enemy_shield_3;
					thisEnemy.color4 = game.C_enemy_shield_4;
					thisEnemy.color5 = game.C_enemy_shield_5;
				}
			}
		}
    }
}
