/*
 * Keeps a fixed pool of MAX_FRIENDLIES (5) drones, all built up front and reused by slot index.
 * Each alive drone runs its own Update and then collides with borders, and with blockers only when
 * no border collision occurred. Warp start and end are passed to every alive drone.
 */
using UnityEngine;

namespace Ralvelia
{
    public class FriendlyManager {
        public int num_friendlies;
        public RGame game;
        public Friendly [] friendly;
        /// <summary>
        /// Sets the pool size and the bounds of the loops in Friendly.AvoidFriendlies.
        /// </summary>
        public static int MAX_FRIENDLIES = 5;

        public FriendlyManager(RGame g) 
        {
        	game = g;
            friendly = new Friendly[MAX_FRIENDLIES];
         
            for (int i=0;i<MAX_FRIENDLIES;i++)
            {
                friendly[i] = new Friendly(game);    
            }
        }
        
        /// <summary>
        /// Marks every slot dead and inactive rather than freeing it, so CreateFriendly can reuse
        /// the same objects.
        /// </summary>
        public void DestroyAll() 
        {
            for (int i=0;i<MAX_FRIENDLIES;i++)
            {
                friendly[i].alive = false;
                friendly[i].active = false;
            }
            num_friendlies = 0;
        }
        
        /// <summary>
        /// num must be a valid slot below MAX_FRIENDLIES; it becomes the drone's index, which
        /// spacing and orbit math rely on.
        /// </summary>
        public void CreateFriendly(Vector2 p, float rot, int num) 
        {
            friendly[num].Create(p, num,rot);
            num_friendlies++;
        }
    
        public void Update() {
            for ( int i=0;i<MAX_FRIENDLIES;i++ )
            {
                if (friendly[i].alive)
                {
                    friendly[i].Update();
                    if (!friendly[i].CollideWithBorders()) {
                        friendly[i].CollideWithBlockers(false);
                    }
                }
            }
        }

        public void WarpToPlayerStart()
        {
            for (int i = 0; i < MAX_FRIENDLIES; i++)
            {
                if (friendly[i].alive)
                {
                    friendly[i].RespawnByPlayerStart(true);
                }
            }
        }

        public void WarpToPlayerEnd()
        {
            for (int i = 0; i < MAX_FRIENDLIES; i++)
            {
                if (friendly[i].alive)
                {
                    friendly[i].RespawnByPlayerEnd();
                }
            }
        }

    }
}
