/*
 * Moves things across a level from right to left: each mover subtracts velocity times the elapsed
 * milliseconds, truncated to whole pixels, and jumps back to a set X far to the right once it
 * passes the left edge. The same step moves the level 4 tiles together. LoadEnemies keeps one
 * witch in play by dropping the ones that are no longer visible and adding a new one when none are
 * left. FireBullet launches bullets from the player's fixed pool.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Survivor_World
{
    public partial class Game1 : Game
    {
        //moves a thing left at its velocity and brings it back at X = back once it has left the screen
        private float moveBack(float x, float velocity, float back, GameTime theTime)
        {
            // The cast truncates the step: at 0.1 per millisecond and 16.67 ms a frame the step is
            // 1.667, so the thing moves 1 pixel. Any step under 1 leaves it still.
            x -= (int)(velocity * theTime.ElapsedGameTime.TotalMilliseconds);
            if (x < 0)
            {
                x = back;
            }
            return x;
        }

        private void UpdateDog(GameTime theTime)
        {
            dogPos.X = moveBack(dogPos.X, dogVel, 2000, theTime);
        }

        private void UpdateDragon1(GameTime theTime)
        {
            // The three dragons come back at 3000, 4000 and 5000, so they stay spread out across
            // loops.
            dragPos.X = moveBack(dragPos.X, dragVel, 3000, theTime);
        }

        private void UpdateDragon2(GameTime theTime)
        {
            dragPos1.X = moveBack(dragPos1.X, dragVel, 4000, theTime);
        }

        private void UpdateDragon3(GameTime theTime)
        {
            dragPos2.X = moveBack(dragPos2.X, dragVel, 5000, theTime);
        }

        private void updateTree(GameTime theTime)
        {
            ghostTreeRectangle.X = (int)moveBack(ghostTreeRectangle.X, 0.1f, 1600, theTime);
            // The bomb stays 75 pixels to the right of the tree, and it is set after the tree has
            // moved, so it goes with the tree when it jumps back.
            bombRectangle.X = ghostTreeRectangle.X + 75;
        }

        private void updateTree1(GameTime theTime)
        {
            ghostTreeRectangle1.X = (int)moveBack(ghostTreeRectangle1.X, 0.1f, 1600, theTime);
            bombRectangle1.X = ghostTreeRectangle1.X + 75;
        }

        private void updateTiles(GameTime theTime)
        {
            // The step is worked out once and taken from all eight tiles, so the gaps between them
            // never change.
            int step = (int)(0.1f * theTime.ElapsedGameTime.TotalMilliseconds);
            mTile1.X -= step;
            mTile2.X -= step;
            mTile3.X -= step;
            mtile4.X -= step;
            tile5Rectangle.X -= step;
            tile6Rectangle.X -= step;
            tile7Rectangle.X -= step;
            longTileRectangle.X -= step;
        }

        //keeps one witch flying: a new one when there is none, and those gone drop out
        private void LoadEnemies()
        {
            // Witches that are no longer visible are dropped first, so a new one comes only when
            // none are left, and at most one is added per call.
            enemyList.RemoveAll(witch => !witch.isVisible);
            if (enemyList.Count == 0)
            {
                // The new witch starts at X 1000, with Y drawn from 40 to 299, since Random.Next
                // leaves out its upper bound.
                enemyList.Add(new enemy(Content.Load<Texture2D>("witch"), new Vector2(1000, mRandom.Next(40, 300)), Content.Load<Texture2D>("witchBullet")));
            }
        }

        public void FireBullet(Vector2 target, Vector2 from)
        {
            // The first inactive bullet in the pool is reused. When every bullet is in flight, the
            // shot is dropped.
            foreach (PBullet pBullet in bullets)
            {
                if (!pBullet.isActive)
                {
                    pBullet.position = from;
                    // The direction is scaled to length 500, so every bullet flies at the same
                    // speed whatever the distance to the target.
                    pBullet.velocity = Vector2.Normalize(target - from) * 500;
                    pBullet.bulletRectangle = new Rectangle((int)from.X, (int)from.Y, 10, 10);
                    pBullet.isActive = true;
                    return;
                }
            }
        }
    }
}
