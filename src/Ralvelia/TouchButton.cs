/*
 * A circular on-screen control. A touch counts as inside when its distance from pos is within size
 * plus a margin, and, if y_clip is set, also within a vertical band. GetX and GetY turn last_pos
 * into an offset measured in multiples of size.
 */
using UnityEngine;

namespace Ralvelia
{
    public class TouchButton
    {
        public Vector2 pos = Vector2.zero;
        public float size = 100f;
        public float y_clip = -1f;
        public Vector2 down_pos = Vector2.zero;
        public Vector2 last_pos = Vector2.zero;
        public bool left_side;
        public int tex_index;
        public bool limited_range;
        public float flash;
        public int frames;

        public TouchButton()
        {
            tex_index = 2;
        }

        public bool Contains(Vector2 v)
        {
            float sq_dist = (v - pos).SqrMagnitude();

            // A positive y_clip further limits hits to a horizontal band, and zero or a negative
            // value disables the band.
            if (sq_dist <= (size + RInput.BUTTON_BUFFER) * (size + RInput.BUTTON_BUFFER))
            {
                if (y_clip > 0f)
                {
                    if (Mathf.Abs(v.y - pos.y) <= y_clip)
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Same test with a fixed margin of 50. With size 100 and y_clip 30, a touch 80 right and
        /// 40 up of pos lies within the 150 radius (8000 &lt;= 22500) but is rejected by the band.
        /// </summary>
        public bool ContainsLimited(Vector2 v)
        {
            float sq_dist = (v - pos).SqrMagnitude();

            if (sq_dist <= (size + 50f) * (size + 50f))
            {
                if (y_clip > 0f)
                {
                    if (Mathf.Abs(v.y - pos.y) <= y_clip)
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
        }

        public float GetX(float scl = 1f)
        {
            // size must be nonzero. A last_pos 50 right of pos on a button of size 100 gives 0.5 *
            // scl.
            return scl * (last_pos.x - pos.x) / size;
        }

        public float GetY(float scl = 1f)
        {
            return scl * (last_pos.y - pos.y) / size;
        }
    }
}
