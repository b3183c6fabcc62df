/*
 * Spawns drops at a random x within the given width, just above the top edge, and moves them down
 * 400 pixels per second until they pass y 480. The drops are then removed, and draw paints each
 * remaining drop at its position.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Survivor_World
{
    public class particleGenerator
    {
        Texture2D texture;
        float width, density, timer;
        float speed = 400;
        List<Vector2> drops = new List<Vector2>();
        Random random = new Random();

        public particleGenerator(Texture2D newTexture, float newWidth, float newDensity)
        {
            texture = newTexture;
            width = newWidth;
            density = newDensity;
        }

        public void update(GameTime gameTime)
        {
            float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
            // The density counts drops per second: at 50 and a 1/60 s step the timer gains about
            // 0.83, so most steps add one drop and the remainder carries over.
            timer += elapsed * density;
            while (timer > 1)
            {
                // Starting at minus the texture height keeps a new drop wholly above the screen.
                drops.Add(new Vector2(random.Next((int)width), -texture.Height));
                timer -= 1;
            }
            // Walking backwards lets RemoveAt work without skipping the drop after the one
            // removed.
            for (int i = drops.Count - 1; i >= 0; i--)
            {
                drops[i] += new Vector2(0, speed * elapsed);
                if (drops[i].Y > 480)
                {
                    drops.RemoveAt(i);
                }
            }
        }

        public void draw(SpriteBatch spriteBatch)
        {
            foreach (Vector2 drop in drops)
            {
                spriteBatch.Draw(texture, drop, Color.White);
            }
        }
    }
}
