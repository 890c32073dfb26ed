/*
 * Shared movement and collision logic for arena entities. Create places an entity, registers it
 * with game.cell_manager and sets its velocity. Each frame, UpdateMotionComplex or
 * UpdateMotionSimple advances position by RGame.FRAMETIME_RATIO and moves the registration between
 * cells. The collision methods then push the entity off the arena walls, the rounded corners and
 * the blockers in game.blocker_manager. Velocity is kept twice, as movement and as the pair
 * direction and speed: AddMotion and UpdateMotionComplex rebuild direction and speed from
 * movement, while UpdateMotionSimple rebuilds movement from them. A collision method reports a hit
 * as a bool and leaves the surface normal in collide_normal.
 */
using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Common state for players, enemies, friendlies and projectiles. Code below casts this to
	/// Player or Projectile according to entity_type, so entity_type must match the runtime type or
	/// those casts throw.
	/// </summary>
	public class EntityBase {		
		public Vector2 position;
		/// <summary>
		/// Index of the spatial cell the entity is registered in. AddToCell sets it and UpdateCells
		/// keeps it in step with position. Removal uses this stored value, not the current
		/// position.
		/// </summary>
		public int cell;
		public EntityType entity_type;
		/// <summary>
		/// Identifier passed with entity_type to cell_manager; an add and its matching remove must
		/// use the same pair.
		/// </summary>
		public int entity_num;
		
		/// <summary>
		/// Unit vector of travel, or zero when stopped; together with speed it mirrors movement.
		/// </summary>
		public Vector2 direction;
		public float speed;
		/// <summary>
		/// Velocity; position advances by movement times RGame.FRAMETIME_RATIO.
		/// </summary>
		public Vector2 movement;
		public float rotation;
		/// <summary>
		/// Floor applied by UpdateMotionComplex after drag and the max_speed cap.
		/// </summary>
		public float min_speed;
		
		public float size;
		public bool alive;
		public RGame game;
		
		/// <summary>
		/// Fraction of speed removed per frame unit in UpdateMotionComplex: at a ratio of 1, speed
		/// 10 becomes 9.9.
		/// </summary>
		public float deceleration = 0.01f;
		/// <summary>
		/// Speed cap used by UpdateMotionComplex; zero or any negative value, like this default,
		/// turns the cap off.
		/// </summary>
		public float max_speed = -1.0f;
		/// <summary>
		/// Restitution factor used in two forms. Circle bounces add -2*bounce times the normal
		/// velocity component, so 0.55 leaves -0.1 of it. Axis bounces multiply the component by
		/// -(2*bounce-1), which is also -0.1. In the axis form a bounce of 0.5 or less zeroes the
		/// component, while the circle form keeps a share of it unreversed.
		/// </summary>
		public float bounce = 0.55f;
				
		/// <summary>
		/// Direction from the last surface hit back into free space. It is left unchanged when a
		/// check finds nothing, so read it only after a method returns true. Some projectile paths
		/// leave it unnormalized.
		/// </summary>
		public Vector2 collide_normal = Vector2.zero;
		
		/// <summary>
		/// Scratch value for UpdateCells.
		/// </summary>
		int new_cell;
		
		/// <summary>
		/// Entities start dead; Create marks them alive.
		/// </summary>
		public EntityBase() {
			alive = false;
		}		
		
		/// <summary>
		/// game, entity_num and entity_type must be set before this call, since AddToCell uses all
		/// three. Position is copied first because AddToCell derives the cell from it. movement is
		/// built as spd times dir, so it has length spd only if dir is a unit vector.
		/// </summary>
		public virtual void Create(Vector2 pos, Vector2 dir, float spd, float rot, float sz) {
			
			position.x = pos.x;
			position.y = pos.y;
			
			direction.x = dir.x;
			direction.y = dir.y;
			
			AddToCell();
			
			speed = spd;
			movement = speed * direction;
			rotation = rot;
			size = sz;
			
			alive = true;
		}
		
		/// <summary>
		/// Registers the entity under the cell that contains position and stores that index, so a
		/// later removal targets the same cell.
		/// </summary>
		public void AddToCell() {
			cell = game.cell_manager.GetCellFromPosition(position);
			game.cell_manager.AddEntity(cell, entity_num, entity_type);
		}
		
		/// <summary>
		/// Uses the stored cell, so it removes the entry made by the last AddToCell or UpdateCells
		/// even if position has moved since.
		/// </summary>
		public void RemoveFromCell() {
			game.cell_manager.RemoveEntity(cell, entity_num, entity_type);
		}
	
		/// <summary>
		/// Adds an impulse to movement, then re-derives speed and direction from it. Example:
		/// movement (3,0) plus (0,4) gives (3,4), speed 5, direction (0.6,0.8). When the sum is
		/// zero, speed becomes 0 and direction keeps its previous value.
		/// </summary>
		public void AddMotion(Vector2 motion) {
			movement.x += motion.x;
			movement.y += motion.y;
		
			speed = movement.magnitude;
			if (speed > 0) {
				direction.x = movement.x/speed;
				direction.y = movement.y/speed;
			}
		}
		
		/// <summary>
		/// Same as AddMotion, but the push is scaled by RGame.FRAMETIME_RATIO. This suits forces
		/// applied every frame, such as the wind blockers below, because their total effect then
		/// follows elapsed time.
		/// </summary>
		public void AddMotionSmooth(Vector2 motion) {
			movement.x += motion.x*RGame.FRAMETIME_RATIO;
			movement.y += motion.y*RGame.FRAMETIME_RATIO;

			speed = movement.magnitude;
			if (speed > 0) {
				direction.x = movement.x/speed;
				direction.y = movement.y/speed;
			}
		}
		
		/// <summary>
		/// Integrates with drag and limits. It re-derives speed and direction from movement,
		/// reduces speed, caps it at max_speed, raises it to min_speed, rebuilds movement and moves
		/// position. Because it starts from movement, axis flips made by the collision methods
		/// carry into this step.
		/// </summary>
		public void UpdateMotionComplex() {
			speed = movement.magnitude;
			// A NaN magnitude, for example from a NaN component, resets the velocity to zero so it
			// does not spread into position.
			if (float.IsNaN(speed)) {
				movement = Vector2.zero;
				speed = 0;
			}
			
			direction = movement;
			// Zero movement gives zero direction. A nonzero min_speed therefore cannot restart a
			// stopped entity, because movement stays zero after the rebuild below.
			if (speed > 0) {
				direction.x = movement.x/speed;
				direction.y = movement.y/speed;
			} else {
				direction.x = 0;
				direction.y = 0;
			}
			
			// Drag scales with frame time: a ratio of 2 and deceleration 0.01 multiply speed by
			// 0.98.
			speed *= (1-deceleration*RGame.FRAMETIME_RATIO);
			
			if (max_speed > 0 && speed > max_speed) {
				speed = max_speed;
			}
			
			// The minimum is applied after the cap, so if min_speed exceeds max_speed the minimum
			// wins.
			if (speed < min_speed) {
				speed = min_speed;
			}
			
			movement.x = direction.x*speed;
			movement.y = direction.y*speed;

			// Position moves by the post-drag velocity times the frame ratio.
			position.x += movement.x*RGame.FRAMETIME_RATIO;
			position.y += movement.y*RGame.FRAMETIME_RATIO;
						
			// Cell registration follows every move.
			UpdateCells();
		}
		
		/// <summary>
		/// Moves at constant speed along direction, with no drag or limits. It overwrites movement
		/// from direction and speed. Changes made only to movement since the last AddMotion, such
		/// as the axis flips in the collision methods, are discarded here.
		/// </summary>
		public void UpdateMotionSimple() {
			movement.x = direction.x*speed;
			movement.y = direction.y*speed;
			
			position.x += movement.x*RGame.FRAMETIME_RATIO;
			position.y += movement.y*RGame.FRAMETIME_RATIO;
			
			UpdateCells();
		}
		
		/// <summary>
		/// Only enemies, projectiles and friendlies are moved between cells. Other types, such as
		/// the player, keep the cell set by AddToCell.
		/// </summary>
		public void UpdateCells() {
			if (entity_type == EntityType.ENEMY || entity_type == EntityType.PROJECTILE || entity_type == EntityType.FRIENDLY) {
				//update cell number
				//remove cell
				//add to new cell
				new_cell = game.cell_manager.GetCellFromPosition(position);
				
				// In most frames the entity stays in its cell and this returns early.
				if (new_cell == cell) {
					return;
				}
				// Removal uses the old index, and cell is overwritten only after the add, so the
				// order of these three steps matters.
				game.cell_manager.RemoveEntity(cell, entity_num, entity_type);
				
				game.cell_manager.AddEntity(new_cell, entity_num, entity_type);
				cell = new_cell;		
			}
		}
		
		/// <summary>
		/// Keeps the entity inside the rounded-rectangle arena. The x pass splits the left and
		/// right strips into a top corner, a bottom corner or a straight wall. Corners go through
		/// CollideWithCorner; walls flip and damp movement.x and put the centre 0.25 inside the
		/// contact distance. The y walls are then tested on the possibly corrected position.
		/// Returns true if either pass hit, after refreshing the cell.
		/// </summary>
		public bool CollideWithBorders() {
			bool collide = false;
			bool new_collide = false;
			bool border_collide = false;
			
			float new_pos = 0;
		
			// The corner strip's inner edge lies size plus arena_corner from the wall, the same
			// offset at which the corner circle centres sit.
			if (position.x < game.arena_left+size+game.arena_corner) {
				if (position.y < game.arena_top+size+game.arena_corner) {
					// Each corner circle is centred size+arena_corner in from both walls, with
					// radius arena_corner, so the entity's edge follows an arc of radius
					// arena_corner+size.
					if (CollideWithCorner(game.arena_left+size+game.arena_corner, game.arena_top+size+game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.y > game.arena_bottom-size-game.arena_corner) {
					if (CollideWithCorner(game.arena_left+size+game.arena_corner, game.arena_bottom-size-game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.x < game.arena_left+size) {				
					new_collide = true;
					border_collide = true;
					// Places the centre 0.25 past the contact distance, so the entity no longer
					// overlaps the wall after correction.
					new_pos = game.arena_left+size+0.25f;
					// Normals point into the arena: right for the left wall, left for the right
					// wall.
					collide_normal = Vector2.right;
				}
			} else if (position.x > game.arena_right-size-game.arena_corner) {
				if (position.y < game.arena_top+size+game.arena_corner) {
					if (CollideWithCorner(game.arena_right-size-game.arena_corner, game.arena_top+size+game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.y > game.arena_bottom-size-game.arena_corner) {
					if (CollideWithCorner(game.arena_right-size-game.arena_corner, game.arena_bottom-size-game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.x > game.arena_right-size) {
					new_collide = true;
					border_collide = true;
					new_pos = game.arena_right-size-0.25f;
					collide_normal = -Vector2.right;
				}
			}
			
			if (border_collide) {
				// With bounce 0.55 this leaves -0.1 times the old x velocity. Speed and direction
				// are not touched here; AddMotion or UpdateMotionComplex refreshes them from
				// movement.
				movement.x *= -1*Mathf.Max (0, bounce*2-1);
				position.x = new_pos;
			}
			
			// Keep the x result and reset the scratch values for the y pass.
			collide = new_collide;
			new_collide = false;
			border_collide = false;
			new_pos = 0;
			
			// arena_top is the smaller y, so Vector2.up points from the top wall into the arena.
			if (position.y < game.arena_top + size) {
				new_collide = true;
				border_collide = true;
				new_pos = game.arena_top+size+0.25f;
				collide_normal = Vector2.up;
			} else if (position.y > game.arena_bottom - size) {
				new_collide = true;
				border_collide = true;
				new_pos = game.arena_bottom-size-0.25f;
				collide_normal = -Vector2.up;
			}
			
			if (border_collide) {
				movement.y *= -1*Mathf.Max (0, bounce*2-1);
				position.y = new_pos;
			}
			
			// A hit on either axis counts.
			collide = new_collide || collide;
			
			if (collide) {
				// Corrections may have moved the entity across a cell boundary.
				UpdateCells();
			}
			
			return collide;
		}
		
		//another version of the above for projectiles
		public bool CollideWithBordersSimple() {
			bool collide = false;
			bool new_collide = false;
			bool border_collide = false;
			float new_pos = 0;
		
			if (position.x < game.arena_left+size+game.arena_corner) {
				if (position.y < game.arena_top+size+game.arena_corner) {
					
					if (CollideWithCorner(game.arena_left+size+game.arena_corner, game.arena_top+size+game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.y > game.arena_bottom-size-game.arena_corner) {
					
					if (CollideWithCorner(game.arena_left+size+game.arena_corner, game.arena_bottom-size-game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.x < game.arena_left+size) {				
					new_collide = true;
					border_collide = true;
					new_pos = game.arena_left+size+0.25f;
					collide_normal = Vector2.right;
				
				}
			} else if (position.x > game.arena_right-size-game.arena_corner) {
				if (position.y < game.arena_top+size+game.arena_corner) {
					
					if (CollideWithCorner(game.arena_right-size-game.arena_corner, game.arena_top+size+game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.y > game.arena_bottom-size-game.arena_corner) {
					
					if (CollideWithCorner(game.arena_right-size-game.arena_corner, game.arena_bottom-size-game.arena_corner, game.arena_corner)) {
						new_collide = true;
					}
				} else if (position.x > game.arena_right-size) {
					new_collide = true;
					border_collide = true;
					new_pos = game.arena_right-size-0.25f;
					collide_normal = -Vector2.right;			
				}
			}
			
			collide = new_collide;
			new_collide = false;
			border_collide = false;
			new_pos = 0;
			
			if (position.y < game.arena_top + size) {
				new_collide = true;
				border_collide = true;
				new_pos = game.arena_top+size+0.25f;
				collide_normal = Vector2.up;
			} else if (position.y > game.arena_bottom - size) {
				new_collide = true;
				border_collide = true;
				new_pos = game.arena_bottom-size-0.25f;
				collide_normal = -Vector2.up;				
			}
			
			collide = new_collide || collide;
			
			if (collide) {
				UpdateCells();
			}
			
			return collide;
		}
		
		/// <summary>
		/// Pure test with no side effects. Returns true when the centre lies more than buffer
		/// outside the arena rectangle on either axis, ignoring size and the rounded corners.
		/// Example: with arena_left 0 and buffer 50, x of -60 gives true and -40 gives false.
		/// </summary>
		public bool CollideWithBordersBuffer(float buffer) {
			//only check the actual bounds
			bool collide = false;
		
			if (position.x < game.arena_left-buffer) {
				collide = true;
			} else if (position.x > game.arena_right+buffer) {
				collide = true;
			}
			
			if (position.y < game.arena_top-buffer) {
				collide = true;
			} else if (position.y > game.arena_bottom+buffer) {
				collide = true;
			}
			
			return collide;
		}
		
		/// <summary>
		/// Tests the entity against every alive blocker and applies each type's response in turn.
		/// Solid shapes push non-projectiles out and reflect or damp their velocity; projectiles
		/// mostly just report the hit; some types damage, trigger or push instead. Blockers are
		/// visited from the last index down, so with several hits collide_normal holds the last one
		/// visited that sets it. missile_only limits the pass to blockers flagged missile_only plus
		/// the three crate types.
		/// </summary>
		public bool CollideWithBlockers(bool missile_only = false) {
			Blocker blocker;
			Vector2 dif = Vector2.zero;
			float circle_dist, speed_proj, dot_val;
			float corner_size;
			
			bool collide = false;
			
			for (int i = game.blocker_manager.num_blockers-1; i >= 0; i--) {
				blocker = game.blocker_manager.blocker[i];
				
				if (blocker.alive) {
					if (missile_only) {
						if (!blocker.missile_only && blocker.type != BlockerType.CRATE && blocker.type != BlockerType.CRATE_TRIGGER && blocker.type != BlockerType.CRATE_REACTOR) continue;
					}
					
					switch (blocker.type) {
						case BlockerType.LASER_CIRCLE:
							dif = position - blocker.position;
							circle_dist = dif.SqrMagnitude();
							
							//Get the correct size for the - maybe just put as additional modifier
							if (entity_type == EntityType.PROJECTILE) {
								corner_size = 20.0f;
							} else if (entity_type == EntityType.PLAYER) {
								corner_size = 5.0f; //collision could be less harsh
							} else {
								corner_size = 12.5f;
							}
							
							//has the player or enemy moved INSIDE the laser wall
							if (circle_dist > blocker.size*blocker.size) {
								if (circle_dist < (blocker.size+size+corner_size)*(blocker.size+size+corner_size)) {
									if (entity_type != EntityType.PROJECTILE) {
										// A player holding a key spends it to switch the laser
										// off, unless the laser is already dying or a boss wave is
										// on. The bounce below still happens this frame.
										if (entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !blocker.dying && !game.BossWave()) {
											((Player)this).UseKey();
											blocker.Deactivate(true);
										}
										
										dif.Normalize();
										// Snap to the outer contact distance; dif is now a unit
										// normal.
										position = blocker.position + dif*(size+corner_size+blocker.size);
										
										// Reflection with a +1 on speed. Example: speed 4, dot -1
										// and bounce 0.55 give (4+1)*-2*(-1)*0.55 = 5.5 added
										// along dif, turning a normal velocity of -4 into 1.5.
										speed_proj = (speed+1) *-2*Vector2.Dot(dif, direction)*bounce;
										AddMotion(dif*speed_proj);
									}
									
									// For projectiles dif is the raw offset, because it is
									// normalized only on the non-projectile path.
									collide_normal = dif;
									collide = true;
								}
								
							//has the player or enemy moved OUTSIDE the laser wall
							} else if (circle_dist > (blocker.size-size-corner_size)*(blocker.size-size-corner_size)) {
								if (entity_type != EntityType.PROJECTILE) {
									if (entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !blocker.dying && !game.BossWave()) {
										((Player)this).UseKey();
										blocker.Deactivate(true);
									}
									dif.Normalize();
									// Snap to the inner contact distance; the normal -dif points
									// toward the ring centre, away from the wall.
									position = blocker.position + dif*(-size-corner_size+blocker.size);
									
									speed_proj = (speed+1) *-2*Vector2.Dot(dif, direction)*bounce;
									AddMotion(dif*speed_proj);
								}
								collide_normal = -dif;
								collide = true;
							}
							break;
						case BlockerType.CIRCLE:
						case BlockerType.BREAKABLE:
						case BlockerType.CRATE:
						case BlockerType.CRATE_TRIGGER:
						case BlockerType.CRATE_REACTOR:
							//one unity check first
							if (position.x+size > blocker.position.x-blocker.size && position.x-size < blocker.position.x+blocker.size) {
								dif = position - blocker.position;
								circle_dist = dif.SqrMagnitude();
								
								//pretty simple, just check if within range, if within range, then reposition, compute direction -- prjectile will die
								if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
									if (entity_type != EntityType.PROJECTILE) {
										dif.Normalize();
										// Place the entity exactly touching the blocker and
										// refresh its cell before reflecting.
										position = blocker.position + dif*(size+blocker.size);
										UpdateCells();

										dot_val = Vector2.Dot(dif, direction);
										// Reflection term: with velocity v and unit normal n,
										// speed*dot_val equals v·n, so the added motion is
										// -2*bounce*(v·n)*n.
										AddMotion(dif*(speed*-2*dot_val*bounce));
									} else {
										// A projectile damages every type here except CRATE and is
										// destroyed. A CRATE takes no damage and the projectile is
										// not destroyed, but the hit is still reported.
										if (blocker.type != BlockerType.CRATE) {
											bool missile = ((Projectile)this).missile;
											blocker.ApplyDamage(((Projectile)this).direct_dmg, missile);
											
											((Projectile)this).Destroy(false, false);
										}
									}
								
									collide_normal = dif;
									collide = true;
								}
							}
							break;
						// Inside the box around corner_pos, the blocker acts as a concave rounded
						// corner centred at blocker.position. CollideWithCorner keeps the entity's
						// centre within blocker.size-size of that point, so its edge stays within
						// blocker.size.
						case BlockerType.CORNER:
							Vector2 corner_pos = blocker.corner_pos;
							if (position.x > corner_pos.x-blocker.box.x && position.x < corner_pos.x+blocker.box.x && position.y > corner_pos.y-blocker.box.y && position.y < corner_pos.y+blocker.box.y) {
								dif = blocker.position;
								
								if (CollideWithCorner(dif.x, dif.y, blocker.size-size)) {
									collide = true;
								}
							}
							break;
						case BlockerType.TRIGGER:
							// Triggers react only to the player's centre being inside the box, and
							// they are not reported as a collision.
							if (entity_type == EntityType.PLAYER) {
								//basic box
								if (position.x > blocker.position.x-blocker.box.x && position.x < blocker.position.x+blocker.box.x && position.y > blocker.position.y-blocker.box.y && position.y < blocker.position.y+blocker.box.y) {
									blocker.TriggerTrap();
								}
							}						
							break;
						case BlockerType.LASER_BOX:
							// Laser box clearance: 17.5 for projectiles, 2.5 for the player, 10
							// for other types.
							if (entity_type == EntityType.PROJECTILE) {
								corner_size = 17.5f;
							} else if (entity_type == EntityType.PLAYER) {
								corner_size = 2.5f; //collision could be less harsh
							} else {
								corner_size = 10.0f;
							}
						
							// Overlap test against the box grown on all sides by size+corner_size.
							if (position.x+size+corner_size > blocker.position.x-blocker.box.x && position.x-size-corner_size < blocker.position.x+blocker.box.x && position.y+size+corner_size > blocker.position.y-blocker.box.y && position.y-size-corner_size < blocker.position.y+blocker.box.y) {
								// A horizontal laser is resolved only along y, whatever the x
								// position; a vertical one only along x.
								if (blocker.horizontal) {
									if (entity_type != EntityType.PROJECTILE) {									
										if (entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !blocker.dying && !game.BossWave()) {
											((Player)this).UseKey();
											blocker.Deactivate(true);
										}
								
										// The side is chosen by comparing the position one
										// movement step earlier with the box centre. The entity is
										// then placed 0.5 past contact on that side.
										if (position.y-movement.y > blocker.position.y) {
											position.y = blocker.position.y+blocker.box.y+size+corner_size+0.5f;
											collide_normal = Vector2.up;
										} else {
											position.y = blocker.position.y-blocker.box.y-size-corner_size-0.5f;
											collide_normal = -Vector2.up;
										}
										// Damped flip of the crossing component: -0.1 of it at
										// bounce 0.55.
										movement.y *= -1*Mathf.Max (0, bounce*2-1);
									} else {
										// Projectiles are not moved; they only receive the normal.
										if (position.y-movement.y > blocker.position.y) {
											collide_normal = Vector2.up;
										} else {
											collide_normal = -Vector2.up;
										}
									}

									collide = true;
								} else {
									if (entity_type != EntityType.PROJECTILE) {
										if (entity_type == EntityType.PLAYER && ((Player)this).ammo_keys > 0 && !blocker.dying && !game.BossWave()) {
											((Player)this).UseKey();
											blocker.Deactivate(true);
										}
										
										if (position.x-movement.x > blocker.position.x) {
											position.x = blocker.position.x+blocker.box.x+size+corner_size+0.5f;
											collide_normal = Vector2.right;
										} else {
											position.x = blocker.position.x-blocker.box.x-size-corner_size-0.5f;
											collide_normal = -Vector2.right;
										}

										movement.x *= -1*Mathf.Max (0, bounce*2-1);
									} else {
										if (position.x-movement.x > blocker.position.x) {
											collide_normal = Vector2.right;
										} else {
											collide_normal = -Vector2.right;
										}
									}

									collide = true;
								}
							}
							break;
						// Solid for everything except projectiles, which pass over. The pill is a
						// capsule: circles of radius blocker.size at cap_pos1 and cap_pos2, joined
						// by a straight band whose half-thickness is blocker.size.
						case BlockerType.HOLE_PILL:
							if (entity_type != EntityType.PROJECTILE) {
								if (position.x+size > blocker.position.x-blocker.box.x && position.x-size < blocker.position.x+blocker.box.x && position.y+size > blocker.position.y-blocker.box.y && position.y-size < blocker.position.y+blocker.box.y) {
									if (blocker.horizontal) {
										//check if on caps, IF not, then capped out, bounce
										if (position.x < blocker.cap_pos1.x) {
											dif = position - blocker.cap_pos1;
											circle_dist = dif.SqrMagnitude();
									
											if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
												if (entity_type != EntityType.PROJECTILE) {
													dif.Normalize();
													position = blocker.cap_pos1 + dif*(size+blocker.size);
													
													dot_val = Vector2.Dot(dif, direction);
													AddMotion(dif*(speed*-2*dot_val*bounce));
												}
												collide_normal = dif;
												collide = true;
											}
										} else if (position.x > blocker.cap_pos2.x) {
											dif = position - blocker.cap_pos2;
											circle_dist = dif.SqrMagnitude();
									
											if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
												if (entity_type != EntityType.PROJECTILE) {
													dif.Normalize();
													position = blocker.cap_pos2 + dif*(size+blocker.size);
										
													dot_val = Vector2.Dot(dif, direction);
													AddMotion(dif*(speed*-2*dot_val*bounce));
												}
												collide_normal = dif;
												collide = true;
											}
										//else, actually in middle area, so just do a simple box bounce
										} else if (position.x > blocker.position.x-blocker.box.x && position.x < blocker.position.x+blocker.box.x) {
											if (position.y-movement.y > blocker.position.y) {
												position.y = blocker.position.y+blocker.size+size;
												collide_normal = Vector2.up;
											} else {
												position.y = blocker.position.y-blocker.size-size;
												collide_normal = -Vector2.up;
											}
											movement.y *= -1*Mathf.Max (0, bounce*2-1);
											
											collide = true;
										}
									} else {
										// The vertical pill mirrors the horizontal case, with caps
										// along y and the band pushed out along x.
										if (position.y < blocker.cap_pos1.y) {
											dif = position - blocker.cap_pos1;
											circle_dist = dif.SqrMagnitude();
									
											if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
												if (entity_type != EntityType.PROJECTILE) {
													dif.Normalize();
													position = blocker.cap_pos1 + dif*(size+blocker.size);
													
													dot_val = Vector2.Dot(dif, direction);
													AddMotion(dif*(speed*-2*dot_val*bounce));
												}
												collide_normal = dif;
												collide = true;
											}
										} else if (position.y > blocker.cap_pos2.y) {
											dif = position - blocker.cap_pos2;
											circle_dist = dif.SqrMagnitude();
									
											if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
												if (entity_type != EntityType.PROJECTILE) {
													dif.Normalize();
													position = blocker.cap_pos2 + dif*(size+blocker.size);
										
													dot_val = Vector2.Dot(dif, direction);
													AddMotion(dif*(speed*-2*dot_val*bounce));
												}
												collide_normal = dif;
												collide = true;
											}
										//else, actually in middle area, so just do a simple box bounce
										} else if (position.y > blocker.position.y-blocker.box.y && position.y < blocker.position.y+blocker.box.y) {
											if (position.x-movement.x > blocker.position.x) {
												position.x = blocker.position.x+blocker.size+size;
												collide_normal = Vector2.right;
											} else {
												position.x = blocker.position.x-blocker.size-size;
												collide_normal = -Vector2.right;
											}
											movement.x *= -1*Mathf.Max (0, bounce*2-1);
											
											collide = true;
										}
									}
								}
							}
						
							break;
						case BlockerType.FLASHING_PILL:
							// Same capsule as HOLE_PILL, but projectiles also collide and receive
							// only the normal. A pill whose size is 0 or less is skipped entirely.
							if (blocker.size > 0 && position.x+size > blocker.position.x-blocker.box.x && position.x-size < blocker.position.x+blocker.box.x && position.y+size > blocker.position.y-blocker.box.y && position.y-size < blocker.position.y+blocker.box.y) {
								if (blocker.horizontal) {
									//check if on caps, IF not, then capped out, bounce
									if (position.x < blocker.cap_pos1.x) {
										dif = position - blocker.cap_pos1;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos1 + dif*(size+blocker.size);
												
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									} else if (position.x > blocker.cap_pos2.x) {
										dif = position - blocker.cap_pos2;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos2 + dif*(size+blocker.size);
									
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									//else, actually in middle area, so just do a simple box bounce
									} else if (position.x > blocker.position.x-blocker.box.x && position.x < blocker.position.x+blocker.box.x) {
										if (entity_type != EntityType.PROJECTILE) {
											if (position.y-movement.y > blocker.position.y) {
												position.y = blocker.position.y+blocker.size+size;
												collide_normal = Vector2.up;
											} else {
												position.y = blocker.position.y-blocker.size-size;
												collide_normal = -Vector2.up;
											}
											movement.y *= -1*Mathf.Max (0, bounce*2-1);
										} else {
											if (position.y-movement.y > blocker.position.y) {
												collide_normal = Vector2.up;
											} else {
												collide_normal = -Vector2.up;
											}
										}
										
										collide = true;
									}
								} else {
									if (position.y < blocker.cap_pos1.y) {
										dif = position - blocker.cap_pos1;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos1 + dif*(size+blocker.size);
												
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									} else if (position.y > blocker.cap_pos2.y) {
										dif = position - blocker.cap_pos2;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos2 + dif*(size+blocker.size);
									
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									//else, actually in middle area, so just do a simple box bounce
									} else if (position.y > blocker.position.y-blocker.box.y && position.y < blocker.position.y+blocker.box.y) {
										if (entity_type != EntityType.PROJECTILE) {
											if (position.x-movement.x > blocker.position.x) {
												position.x = blocker.position.x+blocker.size+size;
												collide_normal = Vector2.right;
											} else {
												position.x = blocker.position.x-blocker.size-size;
												collide_normal = -Vector2.right;
											}
											movement.x *= -1*Mathf.Max (0, bounce*2-1);
										} else {
											if (position.x-movement.x > blocker.position.x) {
												collide_normal = Vector2.right;
											} else {
												collide_normal = -Vector2.right;
											}
										}
										collide = true;
									}
								}						
							}
							break;
						case BlockerType.ENEMY_PILL:
							// Solid only for the player, friendlies and enemy-team projectiles;
							// enemies and other projectiles pass through. Shape and response match
							// FLASHING_PILL, without the size check.
							if (entity_type == EntityType.PLAYER || entity_type == EntityType.FRIENDLY || (entity_type == EntityType.PROJECTILE && ((Projectile)this).team == TeamType.ENEMY)) {
								if (position.x+size > blocker.position.x-blocker.box.x && position.x-size < blocker.position.x+blocker.box.x && position.y+size > blocker.position.y-blocker.box.y && position.y-size < blocker.position.y+blocker.box.y) {
								if (blocker.horizontal) {
									//check if on caps, IF not, then capped out, bounce
									if (position.x < blocker.cap_pos1.x) {
										dif = position - blocker.cap_pos1;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos1 + dif*(size+blocker.size);
												
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									} else if (position.x > blocker.cap_pos2.x) {
										dif = position - blocker.cap_pos2;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos2 + dif*(size+blocker.size);
									
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									//else, actually in middle area, so just do a simple box bounce
									} else if (position.x > blocker.position.x-blocker.box.x && position.x < blocker.position.x+blocker.box.x) {
										if (entity_type != EntityType.PROJECTILE) {
											if (position.y-movement.y > blocker.position.y) {
												position.y = blocker.position.y+blocker.size+size;
												collide_normal = Vector2.up;
											} else {
												position.y = blocker.position.y-blocker.size-size;
												collide_normal = -Vector2.up;
											}
											movement.y *= -1*Mathf.Max (0, bounce*2-1);
										} else {
											if (position.y-movement.y > blocker.position.y) {
												collide_normal = Vector2.up;
											} else {
												collide_normal = -Vector2.up;
											}
										}
										
										collide = true;
									}
								} else {
									if (position.y < blocker.cap_pos1.y) {
										dif = position - blocker.cap_pos1;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos1 + dif*(size+blocker.size);
												
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									} else if (position.y > blocker.cap_pos2.y) {
										dif = position - blocker.cap_pos2;
										circle_dist = dif.SqrMagnitude();
								
										if (circle_dist < (blocker.size+size)*(blocker.size+size)) {
											if (entity_type != EntityType.PROJECTILE) {
												dif.Normalize();
												position = blocker.cap_pos2 + dif*(size+blocker.size);
									
												dot_val = Vector2.Dot(dif, direction);
												AddMotion(dif*(speed*-2*dot_val*bounce));
											}
											collide_normal = dif;
											collide = true;
										}
									//else, actually in middle area, so just do a simple box bounce
									} else if (position.y > blocker.position.y-blocker.box.y && position.y < blocker.position.y+blocker.box.y) {
										if (entity_type != EntityType.PROJECTILE) {
											if (position.x-movement.x > blocker.position.x) {
												position.x = blocker.position.x+blocker.size+size;
												collide_normal = Vector2.right;
											} else {
												position.x = blocker.position.x-blocker.size-size;
												collide_normal = -Vector2.right;
											}
											movement.x *= -1*Mathf.Max (0, bounce*2-1);
										} else {
											if (position.x-movement.x > blocker.position.x) {
												collide_normal = Vector2.right;
											} else {
												collide_normal = -Vector2.right;
											}
										}
										
										collide = true;
									}
								}
							}
						
							}
							break;
						case BlockerType.WIND_RECT:
							// Wind pushes enemies, the player, friendlies and MISSILE_CREEPER
							// projectiles while any part of them overlaps the box. It changes
							// velocity only and is not reported as a collision.
							if (entity_type == EntityType.ENEMY || entity_type == EntityType.PLAYER || entity_type == EntityType.FRIENDLY || (entity_type == EntityType.PROJECTILE && ((Projectile)this).type == ProjectileType.MISSILE_CREEPER)) {
								if (position.x+size > blocker.position.x-blocker.box.x && position.x-size < blocker.position.x+blocker.box.x && position.y+size > blocker.position.y-blocker.box.y && position.y-size < blocker.position.y+blocker.box.y) {
									// The push is frame-scaled: projectiles get 0.2 of
									// blocker.dir, all others 1.2.
									AddMotionSmooth(blocker.dir * (entity_type == EntityType.PROJECTILE ? 0.2f : 1.2f));
								}
							}
							
							break;
						case BlockerType.FAKE_BOX:
							// CanCollideBox makes this box passable for the player, friendlies and
							// enemy-team projectiles; for the rest it is solid like BOX.
							if (CanCollideBox(blocker.type)) {
								if (position.x+size > blocker.position.x-blocker.box.x && position.x-size < blocker.position.x+blocker.box.x && position.y+size > blocker.position.y-blocker.box.y && position.y-size < blocker.position.y+blocker.box.y) {
									if (blocker.horizontal) {
										if (position.x > blocker.position.x-blocker.box.x && position.x < blocker.position.x+blocker.box.x) {
											if (entity_type != EntityType.PROJECTILE) {
												if (position.y-movement.y > blocker.position.y) {
													position.y = blocker.position.y+blocker.box.y+size;
													collide_normal = Vector2.up;
												} else {
													position.y = blocker.position.y-blocker.box.y-size;
													collide_normal = -Vector2.up;
												}
												movement.y *= -1*Mathf.Max (0, bounce*2-1);
											} else {
												if (position.y-movement.y > blocker.position.y) {
													collide_normal = Vector2.up;
												} else {
													collide_normal = -Vector2.up;
												}
											}
											collide = true;
											
											if (blocker.type == BlockerType.MISSILE_BOX && entity_type == EntityType.PROJECTILE) {
												bool missile = ((Projectile)this).missile;
												blocker.ApplyDamage(((Projectile)this).direct_dmg, missile);
												
												((Projectile)this).Destroy(false, false);
											}
										}
									} else {
										if (position.y > blocker.position.y-blocker.box.y && position.y < blocker.position.y+blocker.box.y) {
											if (entity_type != EntityType.PROJECTILE) {
												if (position.x-movement.x > blocker.position.x) {
													position.x = blocker.position.x+blocker.box.x+size;
													collide_normal = Vector2.right;
												} else {
													position.x = blocker.position.x-blocker.box.x-size;
													collide_normal = -Vector2.right;
												}
												movement.x *= -1*Mathf.Max (0, bounce*2-1);
											} else {
												if (position.x-movement.x > blocker.position.x) {
													collide_normal = Vector2.right;
												} else {
													collide_normal = -Vector2.right;
												}
											}
											collide = true;
											
											if (blocker.type == BlockerType.MISSILE_BOX && entity_type == EntityType.PROJECTILE) {
												bool missile = ((Projectile)this).missile;
												blocker.ApplyDamage(((Projectile)this).direct_dmg, missile);
												
												((Projectile)this).Destroy(false, false);
											}
										}
									}
								}
							}
							break;
						// A horizontal box resolves only when the centre lies within its x-extent,
						// pushing along y to box.y+size from the middle; overlaps past its ends
						// are ignored. Vertical boxes mirror this on x.
						case BlockerType.BOX:
						case BlockerType.MISSILE_BOX:
							if (position.x+size > blocker.position.x-blocker.box.x && position.x-size < blocker.position.x+blocker.box.x && position.y+size > blocker.position.y-blocker.box.y && position.y-size < blocker.position.y+blocker.box.y) {
								if (blocker.horizontal) {
									if (position.x > blocker.position.x-blocker.box.x && position.x < blocker.position.x+blocker.box.x) {
										if (entity_type != EntityType.PROJECTILE) {
											if (position.y-movement.y > blocker.position.y) {
												position.y = blocker.position.y+blocker.box.y+size;
												collide_normal = Vector2.up;
											} else {
												position.y = blocker.position.y-blocker.box.y-size;
												collide_normal = -Vector2.up;
											}
											movement.y *= -1*Mathf.Max (0, bounce*2-1);
										} else {
											if (position.y-movement.y > blocker.position.y) {
												collide_normal = Vector2.up;
											} else {
												collide_normal = -Vector2.up;
											}
										}
										collide = true;
										
										// A projectile hitting a MISSILE_BOX damages it and is
										// destroyed; a plain BOX only reports the hit.
										if (blocker.type == BlockerType.MISSILE_BOX && entity_type == EntityType.PROJECTILE) {
											bool missile = ((Projectile)this).missile;
											blocker.ApplyDamage(((Projectile)this).direct_dmg, missile);
											
											((Projectile)this).Destroy(false, false);
										}
									}
								} else {
									if (position.y > blocker.position.y-blocker.box.y && position.y < blocker.position.y+blocker.box.y) {
										if (entity_type != EntityType.PROJECTILE) {
											if (position.x-movement.x > blocker.position.x) {
												position.x = blocker.position.x+blocker.box.x+size;
												collide_normal = Vector2.right;
											} else {
												position.x = blocker.position.x-blocker.box.x-size;
												collide_normal = -Vector2.right;
											}
											movement.x *= -1*Mathf.Max (0, bounce*2-1);
										} else {
											if (position.x-movement.x > blocker.position.x) {
												collide_normal = Vector2.right;
											} else {
												collide_normal = -Vector2.right;
											}
										}
										collide = true;
										
										if (blocker.type == BlockerType.MISSILE_BOX && entity_type == EntityType.PROJECTILE) {
											bool missile = ((Projectile)this).missile;
											blocker.ApplyDamage(((Projectile)this).direct_dmg, missile);
											
											((Projectile)this).Destroy(false, false);
										}
									}
								}
							}
							break;
					}			
				}
			}

			return collide;
		}
		
		/// <summary>
		/// Decides solidity by box type. FAKE_BOX is the only type that can be passable, and only
		/// for enemy-team projectiles, the player and friendlies; every other case returns true.
		/// </summary>
		public bool CanCollideBox(BlockerType bt) {
			if (bt == BlockerType.FAKE_BOX) {
				// Reading team casts this to Projectile, so an entity typed PROJECTILE must be a
				// Projectile.
				if (entity_type == EntityType.PROJECTILE && ((Projectile)this).team == TeamType.ENEMY) {
					return false;
				} else if (entity_type == EntityType.PLAYER) {
					return false;
				} else if (entity_type == EntityType.FRIENDLY) {
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Concave corner test: (x,y) is the centre of a rounded corner, and the entity's centre
		/// must stay within corner_size of it. If it is farther, a non-projectile is pulled back
		/// onto that circle and reflected as with the circle blockers, while a projectile is left
		/// in place. In both cases collide_normal becomes -dif, pointing toward the centre and so
		/// into the open area, and true is returned.
		/// </summary>
		public bool CollideWithCorner(float x, float y, float corner_size) {
			Vector2 corner_position = Vector2.right*x + Vector2.up*y;
			float circle_dist;
			float dot_val, speed_proj;
			Vector2 dif = position-corner_position;
			
			circle_dist = dif.SqrMagnitude();			
			//has the player or enemy moved OUTSIDE the corner
			if (circle_dist > corner_size*corner_size) {

				if (entity_type == EntityType.PROJECTILE) {
					// Unnormalized here, because dif has not been normalized yet.
					collide_normal = -dif;
					return true;
				}

				dif.Normalize();
				// Place the entity on the circle. With centre (60,60), corner_size 50 and an
				// entity at (15,15), the distance is about 63.6, so the entity moves to about
				// (24.6,24.6).
				position = corner_position + dif*corner_size;
				
				dot_val = Vector2.Dot(dif, direction);
				AddMotion(dif*(speed*-2*dot_val*bounce));
									
				collide_normal = -dif;

				return true;
			}
			return false;
		}		
	}
}
