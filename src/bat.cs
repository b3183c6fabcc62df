/*
 * Animates a bat from a strip of four equal-width frames in one texture, starting off screen to
 * the left and flying up and to the right on each update. load must run before update, because the
 * frame width and the source rectangle come from the texture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Survivor_World
{
    public class bat
    {
        Texture2D texture;
        Vector2 position;
        Rectangle batRectangle;
        double batAnimationDelay = 0.1, currentBatAnimationDelay;
        int batCurrentFrame;
        int batFrameWidth;

        public void load(ContentManager Content)
        {
            texture = Content.Load<Texture2D>("bat");
            batFrameWidth = texture.Width / 4;
            Batinitialize();
        }

        public void Batinitialize()
        {
            position = new Vector2(-60, 300);
        }

        public void update(GameTime gameTime)
        {
            currentBatAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
            // The loop catches up after a long step: 0.25 s built up against a 0.1 delay advances
            // two frames and leaves 0.05 s for the next update.
            while (currentBatAnimationDelay > batAnimationDelay)
            {
                batCurrentFrame++;
                // Wraps frame 3 back to frame 0.
                batCurrentFrame %= 4;
                currentBatAnimationDelay -= batAnimationDelay;
            }
            batRectangle = new Rectangle(batCurrentFrame * batFrameWidth, 0, batFrameWidth, texture.Height);
            // This is a fixed 9 pixels right and 2 up per call, so the bat's speed follows the
            // update rate, not the elapsed time.
            position += new Vector2(9, -2);
        }

        public void draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, position, batRectangle, Color.White);
        }
    }
}
