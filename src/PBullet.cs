/*
 * Moves a bullet by its velocity, scaled by elapsed time, and marks it inactive once its position
 * leaves the 800 by 480 screen.
 */
using Microsoft.Xna.Framework;

namespace Survivor_World
{
    public class PBullet
    {
        public bool isActive;
        public Rectangle bulletRectangle;
        public Vector2 position, velocity;

        public void Kill()
        {
            isActive = false;
        }

        public void Update(GameTime gameTime)
        {
            // Multiplying by elapsed seconds makes velocity pixels per second: 200 at a 1/60 s
            // step moves about 3.3 pixels.
            position += velocity * (float)gameTime.ElapsedGameTime.TotalSeconds;
            bulletRectangle = new Rectangle((int)position.X, (int)position.Y, 10, 10);
            if (position.X < 0 || position.X > 800 || position.Y < 0 || position.Y > 480)
            {
                Kill();
            }
        }
    }
}
