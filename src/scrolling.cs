/*
 * Shifts a background layer's rectangle left by a fixed number of pixels on each call and draws
 * the texture stretched to fill it. The four update methods differ only in that step, from 1 to 4
 * pixels.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Survivor_World
{
    public class scrolling
    {
        public Texture2D texture;
        public Rectangle rectangle;

        /// <summary>
        /// Rectangle is a struct, so this layer keeps its own copy and its moves affect no other
        /// layer.
        /// </summary>
        public scrolling(Texture2D newTexture, Rectangle newRectangle)
        {
            texture = newTexture;
            rectangle = newRectangle;
        }

        //the far layers move slowest, the near ones fastest
        public void update()
        {
            rectangle.X -= 1;
        }

        public void update1()
        {
            rectangle.X -= 2;
        }

        public void update2()
        {
            rectangle.X -= 3;
        }

        public void update3()
        {
            rectangle.X -= 4;
        }

        public void draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, rectangle, Color.White);
        }
    }
}
