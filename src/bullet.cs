/*
 * Holds a bullet's texture, position, bounding box, speed and visibility flag; it starts hidden
 * with speed 10, and is drawn at its position at the texture's own size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Survivor_World
{
    public class bullet
    {
        public Rectangle boundingBox;
        public Texture2D texture;
        public Vector2 position;
        public int speed;
        public bool isVisible;

        public bullet(Texture2D newTexture)
        {
            texture = newTexture;
            speed = 10;
            isVisible = false;
        }

        public void draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, position, Color.White);
        }
    }
}
