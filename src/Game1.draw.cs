/*
 * Draws one frame of the game: the screen chosen by gameState, then the pause overlay on top of
 * it. All of this goes through one sprite batch, begun with globalTransformation and ended after
 * the overlay. The helpers below draw the parts that several levels share, some of them taking the
 * level's own fields or flags as arguments. Because the batch is deferred, the order of calls is
 * the order of painting: background and scrolling layers first, then hazards, then the player with
 * its health and score, then completion or pause images. drawCollision also moves the explosion
 * animation on by one frame each time it runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Survivor_World
{
    public partial class Game1 : Game
    {
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            // Deferred mode keeps sprites in call order and submits them at End, so each later
            // Draw call covers the earlier ones. The five nulls keep the default blend, sampler,
            // depth, rasterizer and effect, and every position below is transformed by
            // globalTransformation.
            spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, globalTransformation);
            switch (gameState)
            {
                case state.menu:
                    {
                        spriteBatch.Draw(menubackground, Vector2.Zero, Color.White);
                        bPlay.draw(spriteBatch);
                        bExit.draw(spriteBatch);
                        mVolBut.draw(spriteBatch);
                        mHelp.draw(spriteBatch);
                        // The mute image goes over the volume button only on odd counts: after one
                        // press (1) it shows, after a second press (2) it is gone again.
                        if (soundCount % 2 != 0)
                        {
                            spriteBatch.Draw(muteVol, mVolBut.rectangle, Color.White);
                        }
                        // The torch is drawn with a source rectangle, so only the current frame of
                        // its sheet appears.
                        spriteBatch.Draw(Torch, torchPos, torchRectangle, Color.White);
                        jungle.draw(spriteBatch);
                        desert.draw(spriteBatch);
                        if (playClicked)
                        {
                            b.draw(spriteBatch);
                        }
                        break;
                    }

                case state.Junglestages:
                    {
                        spriteBatch.Draw(jungleStageBGround, Vector2.Zero, Color.White);
                        // The first stage is always open, so it passes no lock; drawStage never
                        // reads the lock when open is true.
                        drawStage(l1, null, true);
                        // Each later stage opens once the stage before it is completed, so l2
                        // needs lev1Completed, l3 needs lev2Completed, and so on.
                        drawStage(l2, lock2, lev1Completed);
                        drawStage(l3, lock3, lev2Completed);
                        drawStage(l4, lock4, lev3Completed);
                        drawStage(l5, lock5, lev4Completed);
                        break;
                    }

                case state.DesertStages:
                    {
                        spriteBatch.Draw(desertStageBGround, Vector2.Zero, Color.White);
                        // The first desert stage opens on lev5Completed, the end of the jungle, so
                        // the desert chain follows on from the jungle chain.
                        drawStage(d1, dlock1, lev5Completed);
                        drawStage(d2, dlock2, deslev1Completed);
                        drawStage(d3, dlock3, deslev2Completed);
                        drawStage(d4, dlock4, deslev3Completed);
                        drawStage(d5, dlock5, deslev4Completed);
                        break;
                    }

                case state.help:
                    {
                        spriteBatch.Draw(helpImage, Vector2.Zero, Color.White);
                        break;
                    }

                case state.gameOver:
                    {
                        spriteBatch.Draw(gameOverImg, Vector2.Zero, Color.White);
                        overButton.draw(spriteBatch);
                        spriteBatch.DrawString(finalScore, "Score: " + playerScore, new Vector2(500, 220), Color.White);
                        break;
                    }

                case state.jungleLevel1:
                    {
                        // Jungle level 1 has eight scrolling layers over its background;
                        // drawThings with all flags true adds the tile, arrow and fire.
                        drawLayers(Layer1, sc1, sc2, sc5, sc6, sc7, sc8, sc11, sc12);
                        drawThings(true, true, true);
                        spriteBatch.Draw(mBomb, mBombPosition, Color.White);
                        // Drawn after the bomb, so the explosion frame covers it.
                        drawCollision();
                        spriteBatch.Draw(coin, coinPos, coinRectangle, Color.White);
                        // drawPlayer comes last so the player, its bullets and the score sit above
                        // everything else in the level.
                        drawPlayer(lev1Completed);
                        break;
                    }

                case state.jungleLevel2:
                    {
                        drawLayers(Layer12, sc122, sc222, sc522, sc622, sc722, sc822, sc1122, sc1222);
                        // The rain is drawn over the layers but under the hazards and the player.
                        rain.draw(spriteBatch);
                        drawThings(true, true, true);
                        drawSpring();
                        spriteBatch.Draw(coin1, coinPos1, coinRectangle1, Color.White);
                        drawPlayer(lev2Completed);
                        break;
                    }

                case state.jungleLevel3:
                    {
                        drawLayers(Layer13, sc133, sc233, sc533, sc633, sc733, sc833, sc1133, sc1233);
                        drawThings(true, true, true);
                        drawTree(ghostTree, ghostTreeRectangle, bombImage, bombRectangle, isHit, explode, explodePos, explodeRectangle);
                        spriteBatch.Draw(coin2, coinPos2, coinRectangle2, Color.White);
                        drawPlayer(lev3Completed);
                        break;
                    }

                case state.jungleLevel4:
                    {
                        // Level 4 is drawn by draw4 with its own score, level4Score, instead of
                        // drawPlayer; so it calls drawCompleted itself to show the completed
                        // image.
                        draw4(spriteBatch);
                        spriteBatch.DrawString(scoreFont, "Score: " + level4Score, new Vector2(350, 30), Color.White);
                        drawCompleted(lev4Completed);
                        break;
                    }

                case state.jungleLevel5:
                    {
                        // Both fifth levels use the same background and the same two scrolling
                        // layers (see desertLevel5), with fire only: no arrow and no tile.
                        drawLayers(lev5back, scdLevel51, scdLevel52);
                        drawThings(false, true, false);
                        drawObstacle();
                        spriteBatch.Draw(coin3, coinPos3, coinRectangle3, Color.White);
                        drawPlayer(lev5Completed);
                        break;
                    }

                case state.desertLevel1:
                    {
                        drawLayers(DLayer1, scd1, scd2, scd5, scd6, scd7, scd8, scd11, scd12);
                        drawThings(true, false, false);
                        // The cactus is drawn scaled into cactusRectangle, not at a position.
                        spriteBatch.Draw(cactusTexture, cactusRectangle, Color.White);
                        spriteBatch.Draw(mBomb, mBombPosition, Color.White);
                        drawCollision();
                        drawWitch();
                        spriteBatch.Draw(coind1, coinPosd1, coinRectangled1, Color.White);
                        drawPlayer(deslev1Completed);
                        break;
                    }

                case state.deserLevel2:
                    {
                        drawLayers(DLLayer1, scdl1, scdl2, scdl5, scdl6, scdl7, scdl8, scdl11, scdl12);
                        drawThings(true, false, false);
                        spriteBatch.Draw(cactusTexture, cactusRectangle, Color.White);
                        spriteBatch.Draw(mBomb, mBombPosition, Color.White);
                        drawSpring();
                        drawWitch();
                        spriteBatch.Draw(coind2, coinPosd2, coinRectangled2, Color.White);
                        drawPlayer(deslev2Completed);
                        break;
                    }

                case state.desertLevel3:
                    {
                        drawLayers(DLLLayer1, scdll1, scdll2, scdll5, scdll6, scdll7, scdll8, scdll11, scdll12);
                        drawThings(true, true, true);
                        drawTree(ghostTree1, ghostTreeRectangle1, bombImage1, bombRectangle1, isHit1, explode1, explodePos1, explodeRectangle1);
                        spriteBatch.Draw(coind3, coinPosd3, coinRectangled3, Color.White);
                        drawPlayer(deslev3Completed);
                        break;
                    }

                case state.desertLevel4:
                    {
                        drawLayers(DLLLLayer1, scdlll1, scdlll2, scdlll5, scdlll6, scdlll7, scdlll8, scdlll11, scdlll12);
                        drawThings(true, true, true);
                        // Each of the three dragons has its own visibility flag, position, frame
                        // and health bar, and each is drawn only while its flag is set.
                        drawDragon(dragonVisible1, dragon, dragPos, dragonRectangle, dragonhealthTexture1, dragonhealthRect1, dragonHealthFont1);
                        drawDragon(dragonVisible2, dragon1, dragPos1, dragonRectangle1, dragonhealthTexture2, dragonhealthRect2, dragonHealthFont2);
                        drawDragon(dragonVisible3, dragon2, dragPos2, dragonRectangle2, dragonhealthTexture3, dragonhealthRect3, dragonHealthFont3);
                        spriteBatch.Draw(coind4, coinPosd4, coinRectangled4, Color.White);
                        drawPlayer(deslev4Completed);
                        break;
                    }

                case state.desertLevel5:
                    {
                        drawLayers(lev5back, scdLevel51, scdLevel52);
                        drawThings(false, true, false);
                        drawObstacle();
                        drawWitch();
                        spriteBatch.Draw(coind5, coinPosd5, coinRectangled5, Color.White);
                        // Passing false keeps the levelCompleted image away here; once
                        // deslev5Completed is set, the game-completed image and the sparks are
                        // shown instead.
                        drawPlayer(false);
                        if (deslev5Completed)
                        {
                            drawCentred(gameCmpleted);
                            spark.draw(spriteBatch);
                        }
                        break;
                    }
            }

            // The pause overlay comes after the switch, so on any screen it covers everything
            // drawn this frame.
            if (isPaused)
            {
                drawCentred(pauseTexture);
                btnPlay.draw(spriteBatch);
                btnExit.draw(spriteBatch);
            }
            // Nothing reaches the screen until End submits the deferred batch, and it must come
            // before base.Draw lets the game's components draw.
            spriteBatch.End();
            base.Draw(gameTime);
        }

        //a level's button on the stage screen, with a lock over it until it is open
        private void drawStage(cButton level, Texture2D levelLock, bool open)
        {
            // The lock is drawn after the button and at its top-left corner, so a closed stage
            // shows the lock on top of the button.
            level.draw(spriteBatch);
            if (!open)
            {
                spriteBatch.Draw(levelLock, new Vector2(level.rectangle.X, level.rectangle.Y), Color.White);
            }
        }

        /// <summary>
        /// params lets a level pass as many scrolling layers as it has: two for the fifth levels,
        /// eight for the others. The background goes first so the layers cover it.
        /// </summary>
        private void drawLayers(Texture2D back, params scrolling[] layers)
        {
            spriteBatch.Draw(back, Vector2.Zero, Color.White);
            foreach (scrolling layer in layers)
            {
                layer.draw(spriteBatch);
            }
        }

        //what runs at the player in every level: fruit, honey and the dog, with the arrow, fire and tile where they move
        private void drawThings(bool arrow, bool fire, bool tile)
        {
            // Flags per level: jungle 1 to 3 and desert 3 and 4 pass all true, desert 1 and 2 pass
            // only the arrow, and the fifth levels pass only the fire. The dog is drawn last, so
            // it covers the rest.
            if (tile)
            {
                spriteBatch.Draw(tileTexture, mTileTexture, Color.White);
            }
            spriteBatch.Draw(mJackFruit, mJackPosition, Color.White);
            spriteBatch.Draw(mHoney, mHoneyPosition, Color.White);
            if (arrow)
            {
                spriteBatch.Draw(mArrow, mArrowPosition, Color.White);
            }
            if (fire)
            {
                spriteBatch.Draw(scW1, firePos, fireRectangle, Color.White);
            }
            spriteBatch.Draw(dogTexture, dogPos, dogRectangle, Color.White);
        }

        //the bomb that hits the player blows up frame by frame
        private void drawCollision()
        {
            // The animation advances one image per Draw call, not per elapsed time: with 10 images
            // in exp, the explosion lasts 10 frames. Resetting when the index reaches exp.Count
            // keeps it in range and ends the animation.
            if (isCollding)
            {
                spriteBatch.Draw(exp[currentexplosion], pos, Color.White);
                currentexplosion++;
                if (currentexplosion == exp.Count)
                {
                    currentexplosion = 0;
                    isCollding = false;
                }
            }
        }

        private void drawSpring()
        {
            spriteBatch.Draw(wallTexture, wallRectangle, Color.White);
            spriteBatch.Draw(sideWall, sidWallRctangle, Color.White);
            spriteBatch.Draw(springTexture, springPos, springRectangle, Color.White);
        }

        /// <summary>
        /// One of the two is drawn, never both: after the hit, the explosion frame replaces the
        /// bomb. Both level 3s call this, each with its own tree, bomb and explosion fields.
        /// </summary>
        private void drawTree(Texture2D tree, Rectangle treeRectangle, Texture2D bomb, Rectangle bombPosition, bool exploded, Texture2D explosion, Vector2 explosionPos, Rectangle explosionFrame)
        {
            spriteBatch.Draw(tree, treeRectangle, Color.White);
            if (exploded)
            {
                spriteBatch.Draw(explosion, explosionPos, explosionFrame, Color.White);
            }
            else
            {
                spriteBatch.Draw(bomb, bombPosition, Color.White);
            }
        }

        //the obstacle of the fifth levels and its two bombs
        private void drawObstacle()
        {
            // The fifth levels reuse drawTree with the same isHit, explode and explodeRectangle as
            // jungle level 3, but with their own obstacle, bomb and explosion position. The second
            // bomb is drawn every frame, with no explosion of its own here.
            drawTree(tileObstacle, tileObsRectangle, bombImagelev51, bombRectanglelev51, isHit, explode, explodePoslev51, explodeRectangle);
            spriteBatch.Draw(bombImagelev52, bombRectanglelev52, Color.White);
        }

        private void drawWitch()
        {
            // Witches are drawn only while health1 is above zero, but the health bar and the label
            // stay on screen even after that.
            if (health1 > 0)
            {
                foreach (enemy witch in enemyList)
                {
                    witch.Draw(spriteBatch);
                }
            }
            spriteBatch.Draw(WitchhealthTexture, healthRect1, Color.White);
            spriteBatch.DrawString(witchHealthFont, "Witch", new Vector2(640, 28), Color.White);
        }

        private void drawDragon(bool visible, Texture2D texture, Vector2 position, Rectangle frame, Texture2D healthBar, Rectangle healthBarRectangle, SpriteFont font)
        {
            // A dragon that is not visible loses its bar and label too. All three labels are drawn
            // at the same point, so the visible ones overlap.
            if (visible)
            {
                spriteBatch.Draw(texture, position, frame, Color.White);
                spriteBatch.Draw(healthBar, healthBarRectangle, Color.White);
                spriteBatch.DrawString(font, "Dragon", new Vector2(530, 30), Color.White);
            }
        }

        //the player, its bullets, health and score, and the level's end
        private void drawPlayer(bool completed)
        {
            // The player is hidden while hit is set, and jumped chooses the jump image. Both use
            // the same source rectangle.
            if (!hit)
            {
                spriteBatch.Draw(jumped ? playerJump : player, charPos, playerRectangle, Color.White);
            }
            foreach (PBullet pBullet in bullets)
            {
                // bullets is a fixed pool, and only the bullets in flight are drawn.
                if (pBullet.isActive)
                {
                    spriteBatch.Draw(bulletTexture, pBullet.bulletRectangle, Color.White);
                }
            }
            spriteBatch.Draw(healthTexture, healthRect, Color.White);
            spriteBatch.DrawString(healthFont, "Health", new Vector2(5, 30), Color.White);
            // The score sits at the same point as level 4's own score.
            spriteBatch.DrawString(scoreFont, "Score: " + playerScore, new Vector2(350, 30), Color.White);
            drawCompleted(completed);
        }

        private void drawCompleted(bool completed)
        {
            if (completed)
            {
                drawCentred(levelCompleted);
            }
        }

        private void drawCentred(Texture2D texture)
        {
            // Centres in base screen coordinates: with a base size of 800 by 480 and a 400 by 200
            // image, the image goes to (200, 140).
            spriteBatch.Draw(texture, (baseScreenSize - new Vector2(texture.Width, texture.Height)) / 2, Color.White);
        }
    }
}
