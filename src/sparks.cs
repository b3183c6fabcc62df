/*
 * Animates eleven sparkling sprites that sit at fixed screen positions, each cut from its own
 * four-frame horizontal strip texture. The owner must call load once with a ContentManager before
 * the other methods, because update reads the frame sizes it stores and draw uses the textures it
 * loads. Each game tick, update advances every sprite's frame counter by the elapsed time and
 * rebuilds its source rectangle. Draw then blits each sprite's current frame through the caller's
 * SpriteBatch. All eleven sprites start at frame 0 and share the same 0.15 second delay, so they
 * flip frames in lockstep.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Survivor_World
{
    /// <summary>
    /// Holds eleven parallel sets of fields, one per sprite, with suffixes 1 to 10 plus the
    /// unsuffixed set. Each set has a delay, a time accumulator, a frame index, a frame size, a
    /// source rectangle, a texture and a position. To add a sprite, a maintainer must add a full
    /// set here and matching steps in load, update and draw.
    /// </summary>
    public class sparks
    {  
        /// <summary>
        /// Seconds each frame stays on screen. At 0.15 a four-frame cycle takes 0.6 seconds, about
        /// 1.67 loops per second.
        /// </summary>
        double sparkAnimationDelay = 0.15;
        /// <summary>
        /// Seconds gathered since the last frame change. Update keeps it between 0 and the delay by
        /// subtracting whole delays.
        /// </summary>
        double currentsparkAnimationDelay = 0;
        /// <summary>
        /// Index of the frame shown, always kept in the range 0 to 3 by the modulo in update.
        /// </summary>
        int sparkCurrentFrame = 0;
        int sparkwidth;
        int sparkheight;
        Rectangle sparkRectangle;
        Texture2D spark;
        /// <summary>
        /// Top-left screen point for the draw call. Here x is -10, so the leftmost 10 pixels of
        /// this sprite fall left of the drawing origin.
        /// </summary>
        Vector2 sparkPos = new Vector2(-10, 00);
        double sparkAnimationDelay1 = 0.15;
        double currentsparkAnimationDelay1 = 0;
        int sparkCurrentFrame1 = 0;
        int sparkwidth1;
        int sparkheight1;
        Rectangle sparkRectangle1;
        Texture2D spark1;
        Vector2 sparkPos1 = new Vector2(400, 050);
        double sparkAnimationDelay2 = 0.15;
        double currentsparkAnimationDelay2 = 0;
        int sparkCurrentFrame2 = 0;
        int sparkwidth2;
        int sparkheight2;
        Rectangle sparkRectangle2;
        Texture2D spark2;
        Vector2 sparkPos2 = new Vector2(200, 080);

        double sparkAnimationDelay3 = 0.15;
        double currentsparkAnimationDelay3 = 0;
        int sparkCurrentFrame3 = 0;
        int sparkwidth3;
        int sparkheight3;
        Rectangle sparkRectangle3;
        Texture2D spark3;
        Vector2 sparkPos3 = new Vector2(600, 120);
        double sparkAnimationDelay4 = 0.15;
        double currentsparkAnimationDelay4 = 0;
        int sparkCurrentFrame4 = 0;
        int sparkwidth4;
        int sparkheight4;
        Rectangle sparkRectangle4;
        Texture2D spark4;
        Vector2 sparkPos4 = new Vector2(70, 130);
        double sparkAnimationDelay5 = 0.15;
        double currentsparkAnimationDelay5 = 0;
        int sparkCurrentFrame5 = 0;
        int sparkwidth5;
        int sparkheight5;
        Rectangle sparkRectangle5;
        Texture2D spark5;
        Vector2 sparkPos5 = new Vector2(90, 180);
        double sparkAnimationDelay6 = 0.15;
        double currentsparkAnimationDelay6 = 0;
        int sparkCurrentFrame6 = 0;
        int sparkwidth6;
        int sparkheight6;
        Rectangle sparkRectangle6;
        Texture2D spark6;
        Vector2 sparkPos6 = new Vector2(320, 200);
        double sparkAnimationDelay7 = 0.15;
        double currentsparkAnimationDelay7 = 0;
        int sparkCurrentFrame7 = 0;
        int sparkwidth7;
        int sparkheight7;
        Rectangle sparkRectangle7;
        Texture2D spark7;
        Vector2 sparkPos7 = new Vector2(500, 230);
        double sparkAnimationDelay8 = 0.15;
        double currentsparkAnimationDelay8 = 0;
        int sparkCurrentFrame8 = 0;
        int sparkwidth8;
        int sparkheight8;
        Rectangle sparkRectangle8;
        Texture2D spark8;
        Vector2 sparkPos8 = new Vector2(600, 020);
        double sparkAnimationDelay9 = 0.15;
        double currentsparkAnimationDelay9 = 0;
        int sparkCurrentFrame9 = 0;
        int sparkwidth9;
        int sparkheight9;
        Rectangle sparkRectangle9;
        Texture2D spark9;
        Vector2 sparkPos9 = new Vector2(670, 100);
        double sparkAnimationDelay10 = 0.15;
        double currentsparkAnimationDelay10 = 0;
        int sparkCurrentFrame10 = 0;
        int sparkwidth10;
        int sparkheight10;
        Rectangle sparkRectangle10;
        Texture2D spark10;
        Vector2 sparkPos10 = new Vector2(720, 380);


        /// <summary>
        /// Loads the eleven textures "sp1" to "sp11" in order and stores each one's height and the
        /// width of a single frame. It must run before update, or every frame width stays 0 and
        /// every source rectangle is empty.
        /// </summary>
        public void load(ContentManager Content)
        {

            // Content.Load throws if the asset is missing from the content build, so the whole
            // load stops at the first absent texture.
            spark = Content.Load<Texture2D>("sp1");
            sparkheight = spark.Height;
            // Each strip holds four equal frames side by side. Integer division drops any leftover
            // pixels: a 258-pixel-wide strip gives 64-pixel frames, and its last 2 columns are
            // never shown.
            sparkwidth = spark.Width / 4;

            spark1 = Content.Load<Texture2D>("sp2");
            sparkheight1 = spark1.Height;
            sparkwidth1 = spark1.Width / 4;
            spark2 = Content.Load<Texture2D>("sp3");
            sparkheight2 = spark2.Height;
            sparkwidth2 = spark2.Width / 4;
            
            

            spark3 = Content.Load<Texture2D>("sp4");
            sparkheight3 = spark3.Height;
            sparkwidth3 = spark3.Width / 4;

            spark4 = Content.Load<Texture2D>("sp5");
            sparkheight4 = spark4.Height;
            sparkwidth4 = spark4.Width / 4;

            spark5 = Content.Load<Texture2D>("sp6");
            sparkheight5 = spark5.Height;
            sparkwidth5 = spark5.Width / 4;

            spark6 = Content.Load<Texture2D>("sp7");
            sparkheight6 = spark6.Height;
            sparkwidth6 = spark6.Width / 4;

            spark7 = Content.Load<Texture2D>("sp8");
            sparkheight7 = spark7.Height;
            sparkwidth7 = spark7.Width / 4;
            spark8 = Content.Load<Texture2D>("sp9");
            sparkheight8 = spark8.Height;
            sparkwidth8 = spark8.Width / 4;

            spark9 = Content.Load<Texture2D>("sp10");
            sparkheight9 = spark9.Height;
            sparkwidth9 = spark9.Width / 4;
            spark10 = Content.Load<Texture2D>("sp11");
            sparkheight10 = spark10.Height;
            sparkwidth10 = spark10.Width / 4;
        }

    
        /// <summary>
        /// Moves every sprite's animation forward by the time since the last tick. The eleven
        /// blocks below repeat one pattern; only the suffix on the field names changes.
        /// </summary>
        public void update(GameTime gameTime)
        {
          
            // Uses elapsed game time rather than a per-call count, so the animation speed holds
            // steady however often update runs.
            currentsparkAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;

            // A loop rather than an if, so a long tick can skip several frames. For example, 0.4
            // seconds from an accumulator of 0 passes twice: frame 0 goes to 2, and 0.10 seconds
            // carries over. The strict greater-than means an accumulator of exactly 0.15 waits for
            // the next tick.
            while (currentsparkAnimationDelay > sparkAnimationDelay)
            {
                sparkCurrentFrame++;
                // Wraps 3 back to 0 so the frame always names one of the four cells in the strip.
                sparkCurrentFrame %= 4;
                currentsparkAnimationDelay -= sparkAnimationDelay;
            }
            // Picks the current frame's column from the strip. With 64-pixel frames and frame 2,
            // the rectangle starts at x 128 and spans 64 by the full texture height.
            sparkRectangle = new Rectangle(sparkCurrentFrame * sparkwidth, 0, sparkwidth, sparkheight);
            // Same timing and wrapping steps, run for the next sprite with its own accumulator, so
            // each sprite's state is tracked on its own even though the values match.
            currentsparkAnimationDelay1 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay1 > sparkAnimationDelay1)
            {
                sparkCurrentFrame1++;
                sparkCurrentFrame1 %= 4;
                currentsparkAnimationDelay1 -= sparkAnimationDelay1;
            }
            sparkRectangle1 = new Rectangle(sparkCurrentFrame1 * sparkwidth1, 0, sparkwidth1, sparkheight1);
            currentsparkAnimationDelay2 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay2 > sparkAnimationDelay2)
            {
                sparkCurrentFrame2++;
                sparkCurrentFrame2 %= 4;
                currentsparkAnimationDelay2 -= sparkAnimationDelay2;
            }
            sparkRectangle2 = new Rectangle(sparkCurrentFrame2 * sparkwidth2, 0, sparkwidth2, sparkheight2);
            currentsparkAnimationDelay3 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay3 > sparkAnimationDelay3)
            {
                sparkCurrentFrame3++;
                sparkCurrentFrame3 %= 4;
                currentsparkAnimationDelay3 -= sparkAnimationDelay3;
            }
            sparkRectangle3 = new Rectangle(sparkCurrentFrame3 * sparkwidth3, 0, sparkwidth3, sparkheight3);
            currentsparkAnimationDelay4 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay4 > sparkAnimationDelay4)
            {
                sparkCurrentFrame4++;
                sparkCurrentFrame4 %= 4;
                currentsparkAnimationDelay4 -= sparkAnimationDelay4;
            }
            sparkRectangle4 = new Rectangle(sparkCurrentFrame4 * sparkwidth4, 0, sparkwidth4, sparkheight4);
            currentsparkAnimationDelay5 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay5 > sparkAnimationDelay5)
            {
                sparkCurrentFrame5++;
                sparkCurrentFrame5 %= 4;
                currentsparkAnimationDelay5 -= sparkAnimationDelay5;
            }
            sparkRectangle5 = new Rectangle(sparkCurrentFrame5 * sparkwidth5, 0, sparkwidth5, sparkheight5);
            currentsparkAnimationDelay6 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay6 > sparkAnimationDelay6)
            {
                sparkCurrentFrame6++;
                sparkCurrentFrame6 %= 4;
                currentsparkAnimationDelay6 -= sparkAnimationDelay6;
            }
            sparkRectangle6 = new Rectangle(sparkCurrentFrame6 * sparkwidth6, 0, sparkwidth6, sparkheight6);
            currentsparkAnimationDelay7 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay7 > sparkAnimationDelay7)
            {
                sparkCurrentFrame7++;
                sparkCurrentFrame7 %= 4;
                currentsparkAnimationDelay7 -= sparkAnimationDelay7;
            }
            sparkRectangle7 = new Rectangle(sparkCurrentFrame7 * sparkwidth7, 0, sparkwidth7, sparkheight7);
            currentsparkAnimationDelay8 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay8 > sparkAnimationDelay8)
            {
                sparkCurrentFrame8++;
                sparkCurrentFrame8 %= 4;
                currentsparkAnimationDelay8 -= sparkAnimationDelay8;
            }
            sparkRectangle8 = new Rectangle(sparkCurrentFrame8 * sparkwidth8, 0, sparkwidth8, sparkheight8);
            currentsparkAnimationDelay9 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay9 > sparkAnimationDelay9)
            {
                sparkCurrentFrame9++;
                sparkCurrentFrame9 %= 4;
                currentsparkAnimationDelay9 -= sparkAnimationDelay9;
            }
            sparkRectangle9 = new Rectangle(sparkCurrentFrame9 * sparkwidth9, 0, sparkwidth9, sparkheight9);
            currentsparkAnimationDelay10 += gameTime.ElapsedGameTime.TotalSeconds;

            while (currentsparkAnimationDelay10 > sparkAnimationDelay10)
            {
                sparkCurrentFrame10++;
                sparkCurrentFrame10 %= 4;
                currentsparkAnimationDelay10 -= sparkAnimationDelay10;
            }
            sparkRectangle10 = new Rectangle(sparkCurrentFrame10 * sparkwidth10, 0, sparkwidth10, sparkheight10);

        }
        /// <summary>
        /// Draws all eleven sprites in field order, which sets their overlap. Each draw uses the
        /// rectangle from the latest update, so update should run at least once before the first
        /// draw. The caller must have called Begin on the SpriteBatch, since Draw is only valid
        /// between Begin and End.
        /// </summary>
        public void draw(SpriteBatch spriteBatch)
        {
            // White tint keeps the texture's own colours. The call uses zero rotation, a zero
            // origin so the position is the top-left corner, scale 1, no flipping and layer depth
            // 0.
            spriteBatch.Draw(spark, sparkPos, sparkRectangle, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark1, sparkPos1, sparkRectangle1, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark2, sparkPos2, sparkRectangle2, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(spark3, sparkPos3, sparkRectangle3, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark4, sparkPos4, sparkRectangle4, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark5, sparkPos5, sparkRectangle5, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);


            spriteBatch.Draw(spark6, sparkPos6, sparkRectangle6, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark7, sparkPos7, sparkRectangle7, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark8, sparkPos8, sparkRectangle8, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(spark9, sparkPos9, sparkRectangle9, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
            // Drawn last here, so with the default deferred sort it lands on top of any earlier
            // spark it overlaps.
            spriteBatch.Draw(spark10, sparkPos10, sparkRectangle10, Color.White, 0.0f, new Vector2(0, 0), 1.0f, SpriteEffects.None, 0.0f);
        }
    }
}
