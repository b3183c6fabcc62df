/*
 * Resets the game's level state and moves the scrolling objects for the game class, and routes
 * touches to on-screen buttons. gameINIT restores every tracked position, health value, flag and
 * timer for a fresh game. stagesGameINIT does nearly the same for a stage restart, but it leaves
 * health, soundCount and level4Score untouched and starts coinPos further right. The three touch
 * methods rescale each raw touch into base-screen coordinates and offer it to a fixed group of
 * buttons. The update methods shift objects left by a distance scaled to the frame's elapsed
 * milliseconds, and some of them wrap objects back to the right edge.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using Android.Gms.Ads;





namespace Survivor_World
{
	public partial class Game1 : Game
    {

        /// <summary>
        /// Full reset for a new game, including health, soundCount and level4Score, which
        /// stagesGameINIT does not reset. Dependent fields (startY, sidWallRctangle.X and the two
        /// bomb rectangles) are assigned after the values they copy, so they pick up the new
        /// numbers rather than stale ones.
        /// </summary>
        public void gameINIT()
        {
            jungle.rectangle.X = 800;
            playClicked = false;
            pbuttonclicked = false;

            torchPos = new Vector2(700, 300);
            desert.rectangle.X = 800;
            counter = TimeSpan.Zero;
            levelCounter = TimeSpan.Zero;
            soundCount = 0;
            b.Batinitialize();
            charPos = new Vector2(80, 290);
            dragPos = new Vector2(3000, 190);
            dragPos1 = new Vector2(4000, 80);
            dragPos2 = new Vector2(5000, 120);
            // Copies the just-reset character Y, which is 290, so startY must come after the
            // charPos assignment.
            startY = charPos.Y;
            Hit = false;
            tileJump1 = false;
            mTileTexture.X = 400;
            mTileTexture.Y = 280;
            ontille1 = false;
            firePos = new Vector2(400, 330);
            health = 100;
            mArrowPosition.X = 5000;
            dogPos = new Vector2(120, 330);

            wallRectangle.X = 1970;
            // The side wall shares the wall's X, so it lands at 1970 as well.
            sidWallRctangle.X = wallRectangle.X;
            springPos = new Vector2(2100, 335);


            ghostTreeRectangle.X = 1600;
            ghostTreeRectangle1.X = 1600;
            ballPosition = new Vector2(70, 100);
            aimPosition = new Vector2(300, 390);
            ismoved = false;
            pressed = false;
            ballIntersect = false;
            ballSpeed = new Vector2(150, 150);

            position = new Vector2(50, 50);


            ballPosition1 = new Vector2(70, 100);
            aimPosition1 = new Vector2(300, 390);
            ismoved1 = false;
            pressed1 = false;
            ballIntersect1 = false;
            ballSpeed1 = new Vector2(150, 150);
            mTile1.X = 100;
            mTile2.X = 300;
            mTile3.X = 400;
            mtile4.X = 1200;
            tile5Rectangle.X = 5000;
            tile6Rectangle.X = 4500;
            tile7Rectangle.X = 5500;
            longTileRectangle.X = 1500;
            cactusRectangle.X = 1200;
            health1 = 100;
            dragonhealth1 = 100;
            dragonhealth2 = 100;
            level4Score = 0;
            dragonhealth3 = 100;
            dragonVisible1 = false;
            dragonVisible2 = false;
            dragonVisible3 = false;
            ballDown = true;
            ballUp = false;
            tileObsRectangle.X = 1000;
            // Both bomb rectangles take X from tileObsRectangle after it is set, so they start at
            // 1000.
            bombRectanglelev51.X = tileObsRectangle.X;
            bombRectanglelev52.X = tileObsRectangle.X;

            // Coins begin far to the right and only drift left through the UpdateCoin methods.
            // coinPos1 and coinPos2 start at the same point, 9000.
            coinPos = new Vector2(8000, 290);
            coinPos1 = new Vector2(9000, 290);
            coinPos2 = new Vector2(9000, 290);
            coinPos3 = new Vector2(9500, 290);

            coinPosd1 = new Vector2(8000, 290);
            tile5Visible = false;
            coinPosd2 = new Vector2(9000, 290);
            coinPosd3 = new Vector2(9000, 290);
            coinPosd4 = new Vector2(9500, 290);
            coinPosd5 = new Vector2(10000, 290);

            counter7 = TimeSpan.Zero;
        }

        /// <summary>
        /// Stage-restart reset that mirrors gameINIT, apart from a few differences. Health,
        /// soundCount and level4Score keep their current values, and coinPos starts at 9000 instead
        /// of 8000.
        /// </summary>
        public void stagesGameINIT()
        {
            jungle.rectangle.X = 800;
            playClicked = false;
            pbuttonclicked = false;
            desert.rectangle.X = 800;
            counter = TimeSpan.Zero;
            levelCounter = TimeSpan.Zero;
            b.Batinitialize();
            torchPos = new Vector2(700, 300);
            charPos = new Vector2(80, 290);
            dragPos = new Vector2(3000, 190);
            dragPos1 = new Vector2(4000, 80);
            dragPos2 = new Vector2(5000, 120);
            // As in gameINIT, startY must follow the charPos reset so it reads 290.
            startY = charPos.Y;
            Hit = false;
            tileJump1 = false;
            mTileTexture.X = 400;
            mTileTexture.Y = 280;
            ontille1 = false;
            firePos = new Vector2(400, 330);

            mArrowPosition.X = 5000;
            dogPos = new Vector2(120, 330);

            wallRectangle.X = 1970;
            sidWallRctangle.X = wallRectangle.X;
            springPos = new Vector2(2100, 335);


            ghostTreeRectangle.X = 1600;
            ghostTreeRectangle1.X = 1600;
            ballPosition = new Vector2(70, 100);
            aimPosition = new Vector2(300, 390);
            ismoved = false;
            pressed = false;
            ballIntersect = false;
            ballSpeed = new Vector2(150, 150);

            position = new Vector2(50, 50);


            ballPosition1 = new Vector2(70, 100);
            aimPosition1 = new Vector2(300, 390);
            ismoved1 = false;
            pressed1 = false;
            ballIntersect1 = false;
            ballSpeed1 = new Vector2(150, 150);
            mTile1.X = 100;
            mTile2.X = 300;
            mTile3.X = 400;
            mtile4.X = 1200;
            tile5Rectangle.X = 5000;
            tile6Rectangle.X = 4500;
            tile7Rectangle.X = 5500;
            longTileRectangle.X = 1500;
            cactusRectangle.X = 1200;
            health1 = 100;
            dragonhealth1 = 100;
            dragonhealth2 = 100;
            dragonhealth3 = 100;
            dragonVisible1 = false;
            dragonVisible2 = false;
            dragonVisible3 = false;
            ballDown = true;
            ballUp = false;
            tileObsRectangle.X = 1000;
            // Both bomb rectangles copy tileObsRectangle.X after it is reset to 1000.
            bombRectanglelev51.X = tileObsRectangle.X;
            bombRectanglelev52.X = tileObsRectangle.X;

            coinPos = new Vector2(9000, 290);
            coinPos1 = new Vector2(9000, 290);
            coinPos2 = new Vector2(9000, 290);
            coinPos3 = new Vector2(9500, 290);
            tile5Visible = false;

            coinPosd1 = new Vector2(8000, 290);
            coinPosd2 = new Vector2(9000, 290);
            coinPosd3 = new Vector2(9000, 290);
            coinPosd4 = new Vector2(9500, 290);
            coinPosd5 = new Vector2(10000, 290);

            counter7 = TimeSpan.Zero;


        }
        /// <summary>
        /// Handles touches on the screen holding l1 to l5, btnPlay and btnExit. Each touch is
        /// scaled back into base-screen coordinates, so the buttons can use fixed layout rectangles
        /// whatever the window size.
        /// </summary>
        private void touch1()
        {
            TouchCollection col = TouchPanel.GetState();

            foreach (TouchLocation loc in col)
            {
                // The scale is the ratio of the window size to the base size. For example, a
                // window twice the base width gives scaleX 2, and a touch at X 600 then maps back
                // to 300.
                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;

                Matrix transformMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);

                // The position is cast to int before the transform, which drops fractional pixels.
                // Inverting the scale matrix turns window coordinates into base coordinates.
                Vector2 pVec = Vector2.Transform(new Vector2((int)loc.Position.X, (int)loc.Position.Y),
                                                Matrix.Invert(transformMatrix));

                // A new TouchLocation keeps the original Id and State but carries the converted
                // position.
                TouchLocation loc1 = new TouchLocation(loc.Id, loc.State, pVec);

                // The || operator stops at the first ProcessTouch that returns true, so later
                // buttons never see that touch. The return then skips any remaining touches in
                // this frame.
                if (

                    l1.ProcessTouch(loc1) || l2.ProcessTouch(loc1) || l3.ProcessTouch(loc1) || l4.ProcessTouch(loc1) || l5.ProcessTouch(loc1) || btnPlay.ProcessTouch(loc1) || btnExit.ProcessTouch(loc1))
                {
                    return;
                }

            }


        }

        /// <summary>
        /// Pause-screen version of the touch handling, which offers converted touches only to
        /// btnPlay and btnExit. The first button that returns true ends the method.
        /// </summary>
        private void pauseTouch()
        {
            TouchCollection col = TouchPanel.GetState();

            foreach (TouchLocation loc in col)
            {
                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;

                Matrix transformMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);

                Vector2 pVec = Vector2.Transform(new Vector2((int)loc.Position.X, (int)loc.Position.Y),
                                                Matrix.Invert(transformMatrix));

                TouchLocation loc1 = new TouchLocation(loc.Id, loc.State, pVec);

                if (

                  btnPlay.ProcessTouch(loc1) || btnExit.ProcessTouch(loc1))
                {
                    return;
                }

            }


        }

        /// <summary>
        /// Same conversion as touch1, but touches go to d1 to d5 in that order. Handling stops at
        /// the first one that returns true.
        /// </summary>
        private void touch2()
        {
            TouchCollection col = TouchPanel.GetState();

            foreach (TouchLocation loc in col)
            {
                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;

                Matrix transformMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);

                Vector2 pVec = Vector2.Transform(new Vector2((int)loc.Position.X, (int)loc.Position.Y),
                                                Matrix.Invert(transformMatrix));

                TouchLocation loc1 = new TouchLocation(loc.Id, loc.State, pVec);

                if (

                  d1.ProcessTouch(loc1) || d2.ProcessTouch(loc1) || d3.ProcessTouch(loc1) || d4.ProcessTouch(loc1) || d5.ProcessTouch(loc1))
                {
                    return;
                }

            }


        }

        /// <summary>
        /// Scrolls mJackPosition and mHoneyPosition left and respawns each at X 800 once it passes
        /// the left edge.
        /// </summary>
        private void updateJungleThings2(GameTime theTime)
        {
            // The distance is mVelocityX times the frame's elapsed milliseconds, truncated to int.
            // For example, a velocity of 0.2 over a 16.7 ms frame gives 3.34, which moves the
            // object 3 pixels.
            mJackPosition.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);

            // A value is drawn every frame even when no wrap happens. Next(40, 300) yields 40 to
            // 299.
            int randomY = mRandom.Next(40, 300);
            if (mJackPosition.X < 0)
            {
                mJackPosition.X = 800;

                //randomly set to a Y position
                mJackPosition.Y = randomY;
            }

            mHoneyPosition.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);

            // The honey respawn Y range is 130 to 299.
            int randomhoneyY = mRandom.Next(130, 300);
            if (mHoneyPosition.X < 0)
            {
                mHoneyPosition.X = 800;

                //randomly set to a Y position
                mHoneyPosition.Y = randomhoneyY;
            }
        }


        /// <summary>
        /// Same movement and wrapping as updateJungleThings2, plus scrolling of mTileTexture.
        /// </summary>
        private void updateJungleThings1(GameTime theTime)
        {
            mJackPosition.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);

            int randomY = mRandom.Next(40, 300);
            if (mJackPosition.X < 0)
            {
                mJackPosition.X = 800;

                //randomly set to a Y position
                mJackPosition.Y = randomY;
            }

            mHoneyPosition.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);

            int randomhoneyY = mRandom.Next(130, 300);
            if (mHoneyPosition.X < 0)
            {
                mHoneyPosition.X = 800;

                //randomly set to a Y position
                mHoneyPosition.Y = randomhoneyY;
            }

            mTileTexture.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);
            // The tile wraps only once its right edge has left the screen, meaning X is below
            // minus its width. It then jumps to X 1500, further out than the 800 used for the
            // other objects.
            if (mTileTexture.X < -tileTexture.Width)
            {
                //the image must have gone off the left of the screen - move it back to the right
                mTileTexture.X = 1500;
                // Y is forced back to 280, the height gameINIT also gives the tile.
                mTileTexture.Y = 280;

            }
        }


        /// <summary>
        /// Desert version of the jack and honey scrolling. It has the same speeds, ranges and
        /// respawn at X 800, with no tile movement.
        /// </summary>
        private void updateDesertThings1(GameTime theTime)
        {
            mJackPosition.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);

            int randomY = mRandom.Next(40, 300);
            if (mJackPosition.X < 0)
            {
                mJackPosition.X = 800;

                //randomly set to a Y position
                mJackPosition.Y = randomY;
            }

            mHoneyPosition.X -= (int)(mVelocityX * theTime.ElapsedGameTime.TotalMilliseconds);
            int randomhoneyY = mRandom.Next(130, 300);
            if (mHoneyPosition.X < 0)
            {
                mHoneyPosition.X = 800;

                //randomly set to a Y position
                mHoneyPosition.Y = randomhoneyY;
            }


        }
        /// <summary>
        /// Moves the arrow left at a fixed 1 pixel per elapsed millisecond, so a 16 ms frame moves
        /// it 16 pixels. It does not use mVelocityX.
        /// </summary>
        private void UpdateArrow(GameTime theTime)
        {
            mArrowPosition.X -= (int)(1 * theTime.ElapsedGameTime.TotalMilliseconds);

            // Next(0, 350) gives 0 to 349. When the arrow passes X 0 it reappears at X 4000, which
            // delays its next pass.
            int randomArrowY = mRandom.Next(0, 350);
            if (mArrowPosition.X < 0)
            {
                mArrowPosition.X = 4000;
                mArrowPosition.Y = randomArrowY;
            }
        }

        /// <summary>
        /// Moves coinPos left by 0.1 pixel per elapsed millisecond, truncated to int. A 16.7 ms
        /// frame moves it 1 pixel, and any frame shorter than 10 ms moves it 0. There is no wrap,
        /// so the coin keeps going left until an INIT method resets it.
        /// </summary>
        private void UpdateCoin(GameTime theTime)
        {
            coinPos.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }
        /// <summary>
        /// Same truncated 0.1 pixel-per-millisecond drift, applied to coinPos1.
        /// </summary>
        private void UpdateCoin1(GameTime theTime)
        {
            coinPos1.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }
        /// <summary>
        /// Same drift, applied to coinPos2. It starts at the same X as coinPos1, so the two move
        /// together.
        /// </summary>
        private void UpdateCoin2(GameTime theTime)
        {
            coinPos2.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }
        /// <summary>
        /// Same drift, applied to coinPos3, which starts at 9500.
        /// </summary>
        private void UpdateCoin3(GameTime theTime)
        {
            coinPos3.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }

        /// <summary>
        /// Desert coin counterpart of UpdateCoin, moving coinPosd1 with the same truncated 0.1 per
        /// millisecond rate and no wrap.
        /// </summary>
        private void UpdateDesCoin1(GameTime theTime)
        {
            coinPosd1.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }
        /// <summary>
        /// Same drift for coinPosd2.
        /// </summary>
        private void UpdateDesCoin2(GameTime theTime)
        {
            coinPosd2.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }
        /// <summary>
        /// Same drift for coinPosd3, which shares its 9000 start with coinPosd2.
        /// </summary>
        private void UpdateDesCoin3(GameTime theTime)
        {
            coinPosd3.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }

        /// <summary>
        /// Same drift for coinPosd4, which starts at 9500.
        /// </summary>
        private void UpdateDesCoin4(GameTime theTime)
        {
            coinPosd4.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }

        /// <summary>
        /// Same drift for coinPosd5, the farthest desert coin, which starts at 10000.
        /// </summary>
        private void UpdateDesCoin5(GameTime theTime)
        {
            coinPosd5.X -= (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);

        }

    }

}
