/*
 * Moves an enemy sprite leftward each frame, respawning it at a random point far to the right once
 * it passes the left edge, and fires and manages its own bullets. Each update refreshes the
 * bounding box, moves, counts down the fire delay, then advances bullets, which also travel left
 * and are dropped near the left edge.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Survivor_World
{   
    public class enemy
    {
        public Rectangle boundingBox;
        public Texture2D texture;
        public Texture2D bulletTexure;
        public Vector2 position;
        public int speed;
        public int bulletdelay;
        public bool isVisible;

        public List<bullet> bulletList;

        public enemy(Texture2D newTexture, Vector2 newPosition, Texture2D newbulletTexture)
        {
            bulletList = new List<bullet>();

            texture = newTexture;
            bulletTexure = newbulletTexture;
            position = newPosition;
            bulletdelay = 5;
            speed = 5;
            isVisible = true;
        }

         public void update(GameTime gameTime)
         {
            
             Random getrandom = new Random();
            int randomY = getrandom.Next(40, 300);

            int randomX = getrandom.Next(3000, 3500);

            // The box is built from the position before this frame's move, so it trails the drawn
            // sprite by one step of speed.
            boundingBox = new Rectangle((int)position.X, (int)position.Y, texture.Width , texture.Height);
            position.X -= speed;
            if (position.X <= -10f)
            {
                // Next's upper bound is exclusive, so X lands in 3000 to 3499 and Y in 40 to 299,
                // well off screen to the right.
                position = new Vector2(randomX, randomY);
            }
            enemyShoot();
            updateBullets();
         }

         public void Draw(SpriteBatch spriteBatch)
         {
             spriteBatch.Draw(texture, position, Color.White);

             foreach (bullet enemyBullet in bulletList)
             {
                 enemyBullet.draw(spriteBatch);
             }
             
         }
         public void updateBullets()
             {
                foreach (bullet enemyBullet in bulletList)
                {
                    enemyBullet.boundingBox = new Rectangle((int)enemyBullet.position.X, (int)enemyBullet.position.Y, enemyBullet.texture.Width, enemyBullet.texture.Height);
                    enemyBullet.position.X = enemyBullet.position.X - enemyBullet.speed;

                    // Bullets are only flagged here; removal happens in the loop below so the list
                    // is not changed while foreach walks it.
                    if (enemyBullet.position.X <= 10f)
                    {            
                        enemyBullet.isVisible = false;          
                    }
                 }
                for (int i=0; i< bulletList.Count(); i++)
                {
                      if (!bulletList[i].isVisible)
                    {
                        bulletList.RemoveAt(i);
                        // Stepping back keeps the element that shifted into index i from being
                        // skipped.
                        i--;
                    }
                }
             }

         public void enemyShoot()
         {
             
             // Starting at 5, calls count 4, 3, 2, 1, 0; at 0 a bullet fires and the delay resets
             // to 5, so one shot every fifth update.
             if (bulletdelay >= 0)
                 bulletdelay--;

             if (bulletdelay <= 0)
          {
                 bullet newBullet = new bullet(bulletTexure);
                 // Centers the bullet horizontally on the enemy, using integer division, and
                 // starts it 30 pixels below the enemy's top.
                 newBullet.position = new Vector2(position.X + texture.Width / 2 - newBullet.texture.Width / 2, position.Y + 30);
                 newBullet.isVisible = true;

                 // At most two bullets live at once; a bullet made while two exist is discarded.
                 if (bulletList.Count() < 2)
                     bulletList.Add(newBullet);
             }

             if (bulletdelay == 0)
                 bulletdelay = 5;
         }
           
        }
    }
