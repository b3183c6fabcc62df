/*
 * An image button whose hit rectangle is the texture's size at the given position; a touch that
 * begins inside it raises Click and reports that it was handled.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace Survivor_World
{
    public class cButton
    {
        Texture2D texture;
        public Rectangle rectangle;
        public event EventHandler Click;

        public cButton(Texture2D newTexture, Vector2 newPosition)
        {
            texture = newTexture;
            rectangle = new Rectangle((int)newPosition.X, (int)newPosition.Y, texture.Width, texture.Height);
        }

        public bool ProcessTouch(TouchLocation touch)
        {
            // Only the Pressed state counts, so dragging a finger onto the button or lifting it
            // there does nothing.
            if (touch.State == TouchLocationState.Pressed && rectangle.Contains(touch.Position))
            {
                if (Click != null)
                {
                    Click(this, EventArgs.Empty);
                }
                // Returns true even when no handler is attached, so callers can treat the touch as
                // used.
                return true;
            }
            return false;
        }

        public void draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, rectangle, Color.White);
        }
    }
}
