using Microsoft.Xna.Framework;

namespace Survivor_World
{
    public static class rectangleHelper1
    {
        //true when a stands on b: its bottom at b's top, within a few pixels, and the two overlap sideways
        public static bool isOnTopOf(Rectangle a, Rectangle b)
        {
            return a.Bottom >= b.Top - 5 && a.Bottom <= b.Top + 10 && a.Right > b.Left && a.Left < b.Right;
        }
    }
}
