/*
 * Advances the game by one frame. A switch on gameState runs one screen per call: the menu, the
 * two stage lists, help, game over, or one of ten playable levels (five jungle, five desert). Each
 * playable case follows the same order: read the pad's Back button and touch, step the
 * sprite-sheet animations, move hazards, pickups and scrolling layers, apply collision damage to
 * health, and decide whether gameState changes. The levels share one set of fields: charPos,
 * health, playerScore, the jump fields jumped and jumpspeed, the bullets list, and the timers
 * levelCounter and counter7, which this method only ever adds to. Every path ends in base.Update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
namespace Survivor_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The XNA game loop calls this once per frame. gameTime.ElapsedGameTime, the time since
        /// the previous call, drives every animation timer, the velocity-based bomb and wall
        /// movement, and the level-end and game-over countdowns. Other steps are fixed amounts per
        /// call and so depend on the call rate: fire moving 7 pixels, the spring moving 7, health
        /// draining 0.1 or 0.2, and the jump arc.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // While paused, the Play and Exit handlers are re-attached on every frame. In C#,
            // removing a delegate that is not attached does nothing, so each -= followed by +=
            // leaves exactly one copy subscribed. A bare += on every frame would stack one more
            // copy per frame, and a single click would then run the handler many times.
            if (isPaused)
            {
                btnPlay.Click -= btnPlay_Click;
                btnPlay.Click += btnPlay_Click;
                btnExit.Click -= btnExit_Click;
                btnExit.Click += btnExit_Click;
            }

            // Only one case runs per call. A case that assigns gameState does not jump to the new
            // case at once. The rest of the current case still runs with its own logic, and the
            // new case first runs on the next call.
            switch (gameState)
            {
                // Runs on every frame spent on the game-over screen, not just once on entry. Touch
                // is read, music is stopped, overButton's handler is kept attached once using the
                // same -=/+= pairing as above, and gameINIT is called again.
                case state.gameOver:
                    {
                        touchGameOvr();
                        MediaPlayer.Stop();
                        overButton.Click -= overButton_Click;
                        overButton.Click += overButton_Click;
                        gameINIT();
                        break;
                    }

                     
                // Main menu. Each frame it reads input, runs the torch animation and the play
                // delay, and slides the two world buttons into place.
                case state.menu:
                    {

                        // From the menu, Back on the first gamepad quits the game through
                        // Game.Exit. On the stage lists and the help screen the same button
                        // returns here. Inside a level it pauses instead.
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            this.Exit();
                        }
                        // playerScore is set to 0 on every menu frame, so each run entered from
                        // here starts from zero. The levels test playerScore == 0 to clear their
                        // completed flags.
                        playerScore = 0;
                        touch();

                        // While playClicked is set, counter gathers elapsed time on every menu
                        // frame and b.update receives the frame's gameTime. counter is the delay
                        // tested further down before the menu hands over to a stage list.
                        if (playClicked)
                        {
                            counter += gameTime.ElapsedGameTime;

                            b.update(gameTime);
                        }

                        // MediaPlayer is stopped on every menu frame, so no track keeps playing
                        // while the menu is shown, whichever screen came before.
                        MediaPlayer.Stop();
                        // Fixed-rate animation. Elapsed seconds build up in
                        // currentTorchAnimationDelay, and the while loop uses up one
                        // torchAnimationDelay per frame step, so a slow frame can advance several
                        // steps and the remainder carries over. For example, with a delay of 0.1 s
                        // and 0.25 s built up, the loop runs twice and keeps 0.05 s. The modulo
                        // wraps the index over 11 frames, 0 to 10.
                        currentTorchAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                        while (currentTorchAnimationDelay > torchAnimationDelay)
                        {
                            torchCurrentFrame++;
                            torchCurrentFrame %= 11;
                            currentTorchAnimationDelay -= torchAnimationDelay;
                        }
                        // Picks the torch cell from a horizontal strip: X is the frame index times
                        // torchFrameWidth, and Y is always 0. Frame 4 with a width of 50 gives X =
                        // 200.
                        torchRectangle = new Rectangle(torchCurrentFrame * torchFrameWidth, 0, torchFrameWidth, torchFrameHeight);

                        // The (int) cast truncates, so the test only passes once counter reaches
                        // 3.0 s; at 2.9 s the cast gives 2, which is not above 2. jungleClick is
                        // checked before desertClick, so the jungle list wins if both are set. If
                        // neither is set, only playClicked is cleared and the menu stays.
                        if ((int)counter.TotalSeconds > 2)
                        {
                            playClicked = false;
                            if (jungleClick)
                                gameState = state.Junglestages;

                            else if (desertClick)
                                gameState = state.DesertStages;

                        }

                        // While pbuttonclicked is set, both world buttons move 4 pixels left per
                        // frame and are pinned at X = 670. Starting from X = 830, that takes 40
                        // frames. After that, the step and the clamp cancel out on every frame.
                        if (pbuttonclicked)
                        {
                            jungle.rectangle.X -= 4;
                            desert.rectangle.X -= 4;

                            if (jungle.rectangle.X <= 670)
                            {
                                jungle.rectangle.X = 670;
                            }
                            if (desert.rectangle.X <= 670)
                            {
                                desert.rectangle.X = 670;
                            }

                        }


                        break;
                    }

                // Jungle stage list. Input, state updates and stage init run on every frame, and
                // the music choice at the end reacts to a state change made earlier in the same
                // frame.
                case state.Junglestages:
                    {

                        // Back returns to the menu. The rest of this case still runs in the same
                        // frame, now with gameState already set to menu.
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            gameState = state.menu;
                        }
                        // updateStates, touch1 and stagesGameINIT run on every frame this screen
                        // is shown, in this order and before the music logic. Any change they make
                        // to gameState is therefore seen by the gameState test below in the same
                        // frame.
                        updateStates();
                        touch1();
                        stagesGameINIT();

                        // Music is stopped on every frame of this screen. A track can only start
                        // from the block below, on the frame where gameState has just moved away
                        // from Junglestages; after that this case no longer runs, so nothing here
                        // stops it.
                        MediaPlayer.Stop();
                       
                        
                        // soundCount parity chooses between play and silence. With an even count
                        // and gameState already changed this frame, the track for the first set
                        // level flag starts and loops; level 1 is checked first. With soundCount 4
                        // and isLev3Clicked set, backGrounSound2 plays with IsRepeating true. If
                        // no level flag is set, nothing starts.
                        if (soundCount % 2 == 0 && gameState != state.Junglestages)
                        {
                            if (isLev1Clicked)
                            {
                                MediaPlayer.Play(backGrounSound);
                                MediaPlayer.IsRepeating = true;
                            }
                                
                             else if (isLev2Clicked)
                            {
                                MediaPlayer.Play(backGrounSound1);
                                MediaPlayer.IsRepeating = true;
                            }
                            else if (isLev3Clicked)
                            {
                                MediaPlayer.Play(backGrounSound2);
                                MediaPlayer.IsRepeating = true;
                            }
                            else if (isLev4Clicked)
                            {
                                MediaPlayer.Play(backGrounSound3);
                                MediaPlayer.IsRepeating = true;
                            }
                            else if (isLev5Clicked)
                            {
                                MediaPlayer.Play(backGrounSound4);
                                MediaPlayer.IsRepeating = true;
                            }
                        }

                        else if (soundCount % 2 != 0)
                        {

                            // With an odd soundCount, each branch only stops playback, so which
                            // level flag is set makes no difference here. The result is the same
                            // as the unconditional Stop above.
                            if (isLev1Clicked)
                            {
                                MediaPlayer.Stop();
                            }
                            else if (isLev2Clicked)
                            {
                                MediaPlayer.Stop();
                            }
                            else if (isLev3Clicked)
                            {
                                MediaPlayer.Stop();
                            }
                            else if (isLev4Clicked)
                            {
                                MediaPlayer.Stop();
                            }
                            else if (isLev5Clicked)
                            {
                                MediaPlayer.Stop();
                            }
                        }
                            break;

                    }

                    // Desert stage list, built like the jungle one: Back goes to the menu, then
                    // updateStates, touch2 and stagesGameINIT, then the same stop-then-maybe-play
                    // music rule with the desert level flags.
                    case state.DesertStages:
                    {
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            gameState = state.menu;
                        }

                         updateStates();
                        touch2();
                        stagesGameINIT();
                        MediaPlayer.Stop();
                        

                        // With an even soundCount and gameState changed this frame, the first set
                        // desert flag picks the track: backGrounSound5 for desert level 1 up to
                        // backGrounSound9 for desert level 5. Repeat is not set in these branches;
                        // it is set once after both blocks.
                        if(soundCount % 2 == 0 && gameState != state.DesertStages)
                        {
                            if (isDesLev1Clicked)
                            {
                                MediaPlayer.Play(backGrounSound5);
                                
                            }
                            else if (isDesLev2Clicked)
                            {
                                MediaPlayer.Play(backGrounSound6);
                               
                            }
                            else if (isDesLev3Clicked)
                            {
                                MediaPlayer.Play(backGrounSound7);
                               
                            }
                            else if (isDesLev4Clicked)
                            {
                                MediaPlayer.Play(backGrounSound8);
                               
                            }
                            else if (isDesLev5Clicked)
                            {
                                MediaPlayer.Play(backGrounSound9);
                               
                            }
                        }


                        // An odd soundCount stops playback whichever desert level flag is set.
                        if(soundCount % 2 != 0)
                        {
                            MediaPlayer.Stop();
                        }
                        // IsRepeating is set to true on every frame of this screen, after the
                        // play-or-stop choice, so a track started here loops.
                        MediaPlayer.IsRepeating = true;



                        break;
                    }

                     // The help screen only checks Back, which returns to the menu. No touch or
                     // timers are read here.
                     case state.help:
                        {

                            GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                            GamePadButtons buttonsPressed = gamepadState.Buttons;
                            if (buttonsPressed.Back == ButtonState.Pressed)
                            {
                                gameState = state.menu;
                            }
                            break;
                        }

                // Jungle level 1: a running course with scrolling layers, fire, dog, arrow and
                // bomb hazards, honey and jack pickups, a tile platform, and a coin that finishes
                // the level.
                case state.jungleLevel1:
                    {
                        // pauseTouch runs only while isPaused is true. All gameplay below is
                        // skipped while paused, and this method never clears isPaused itself.
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        // Back pauses the level rather than leaving it. While isPaused holds, the
                        // top of Update also keeps the Play and Exit handlers attached.
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                            
                        }

                        // Everything from here to the end of the pause block is frozen while
                        // paused. Animation timers do not gather time, so each animation resumes
                        // from its last frame and leftover fraction.
                        if (!isPaused)
                        {


                            // Player, dog and coin animations each use the accumulate-and-step
                            // timer described for the menu torch, over 11, 6 and 7 frames. Each
                            // keeps its own leftover time, so they step independently.
                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            currentCoinAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelay > coinAnimationDelay)
                            {
                                coinCurrentFrame++;
                                coinCurrentFrame %= 7;
                                currentCoinAnimationDelay -= coinAnimationDelay;
                            }

                            // These rectangles pick sprite-sheet cells, not world positions. The
                            // fire cell is indexed by playerCurrentFrame, so the fire strip steps
                            // in time with the run cycle and is read up to cell 10.
                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);
                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);
                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            coinRectangle = new Rectangle(coinCurrentFrame * coinFrameWidth, 0, coinFrameWidth, coinFrameHeight);

                            // All movement, collision and input sit inside this !hit check. Once
                            // hit is set, the world stops in place; only the animations above and
                            // the game-over countdown at the bottom of the case keep running.
                            if (!hit)
                            {
                                // World-space collision boxes are rebuilt from the current
                                // positions before anything moves this frame. Tests below against
                                // ll, fireRectangle11, dogLLRect and coinll therefore use
                                // start-of-frame positions. ll is charPos with the run frame's
                                // size.
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);
                                dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                coinll = new Rectangle((int)coinPos.X, (int)coinPos.Y, coinFrameWidth, coinFrameHeight);
                                // The health bar is as wide as health in whole pixels, 20 high,
                                // starting at (100, 33). Health 57.9 draws 57 pixels, and any
                                // value below 1 draws a bar of width 0.
                                healthRect = new Rectangle(100, 33, (int)health, 20);

                                // Fire moves left 7 pixels per frame and wraps at the left edge.
                                // From X = 1000 it takes 143 steps to reach -1 (142 steps leave it
                                // at 6). On the next frame it is reset to 1000 and moved at once
                                // to 993.
                                if (firePos.X <= 0)
                                {
                                    firePos.X = 1000;
                                }
                                firePos.X -= 7;

                                // The whole level 1 gameplay block, including layers, damage,
                                // pickups and jumping, needs isLev1Clicked. Without it the player
                                // only gets the ground clamp and the coin check from the second
                                // block.
                                if (isLev1Clicked)
                                {
                                    // The sc layers work in pairs that leapfrog each other. When a
                                    // layer's right edge, X plus its texture width, is at 0 or
                                    // less, it is placed right after its partner's right edge.
                                    // With 800-wide textures, sc1 at -800 and sc2 at 0, sc1 moves
                                    // to 800 and the pair covers the view again. These checks use
                                    // last frame's positions, because the update calls follow
                                    // them.
                                    if (sc1.rectangle.X + sc1.texture.Width <= 0)
                                        sc1.rectangle.X = sc2.rectangle.X + sc2.texture.Width;

                                    if (sc2.rectangle.X + sc2.texture.Width <= 0)
                                        sc2.rectangle.X = sc1.rectangle.X + sc1.texture.Width;

                                    if (sc5.rectangle.X + sc5.texture.Width <= 0)
                                        sc5.rectangle.X = sc6.rectangle.X + sc6.texture.Width;

                                    if (sc6.rectangle.X + sc6.texture.Width <= 0)
                                        sc6.rectangle.X = sc5.rectangle.X + sc5.texture.Width;

                                    if (sc7.rectangle.X + sc7.texture.Width <= 0)
                                        sc7.rectangle.X = sc8.rectangle.X + sc8.texture.Width;

                                    if (sc8.rectangle.X + sc8.texture.Width <= 0)
                                        sc8.rectangle.X = sc7.rectangle.X + sc7.texture.Width;

                                    if (sc11.rectangle.X + sc11.texture.Width <= 0)
                                        sc11.rectangle.X = sc12.rectangle.X + sc12.texture.Width;

                                    if (sc12.rectangle.X + sc12.texture.Width <= 0)
                                        sc12.rectangle.X = sc11.rectangle.X + sc11.texture.Width;


                                    // Both layers of each pair call the same update variant:
                                    // update, update1, update2 or update3. The wrap above keeps
                                    // them edge to edge only as long as both halves of a pair move
                                    // by the same amount.
                                    sc1.update();
                                    sc2.update();
                                    sc5.update1();
                                    sc6.update1();
                                    sc7.update2();
                                    sc8.update2();
                                    sc11.update3();
                                    sc12.update3();

                                    // The helper updates run after the collision boxes were
                                    // rebuilt and before the tests below. So the tests see this
                                    // frame's values for any rectangle these helpers change, while
                                    // ll, dogLLRect, fireRectangle11 and coinll still hold
                                    // start-of-frame values.
                                    updateJungleThings1(gameTime);
                                    UpdateArrow(gameTime);
                                    UpdateDog(gameTime);
                                    UpdateCoin(gameTime);



                                    // The bomb moves by mVelocityX times elapsed milliseconds, so
                                    // its speed follows real time rather than frame count. The int
                                    // cast drops the fraction on every frame: a product of 2.9
                                    // moves it 2 pixels, and a product below 1 does not move it at
                                    // all. i is drawn on every frame from 40 to 239, since Next's
                                    // upper bound is exclusive, but it is only used when the bomb
                                    // wraps to X = 2000.
                                    mBombPosition.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);
                                    int i = mRandom.Next(40, 240);
                                    if (mBombPosition.X < 0)
                                    {
                                        mBombPosition.X = 2000;
                                        mBombPosition.Y = i;
                                    }


                                    // Honey heals 30, plays its sound and respawns at X = 800 with
                                    // a random Y from 130 to 299. Health above 100 is cut back
                                    // only after this frame's drain and damage.
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 30;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    // Health drains 0.1 per frame whatever happens, so a full bar
                                    // of 100 lasts 1000 frames with no pickups. Dog and fire cost
                                    // 2 and an arrow costs 3 for every frame of overlap, so
                                    // touching the dog for 10 frames costs 20.
                                    health -= 0.1;
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(fireRectangle11))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(mArrowPosition))
                                    {
                                        health -= 3;
                                    }
                                    // A jack adds 5 points, plays its sound and respawns at X =
                                    // 800 with Y from 40 to 299. Any score above 0 also keeps the
                                    // playerScore == 0 test below from clearing lev1Completed.
                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    // The low-health test comes before the cap and uses the value
                                    // after this frame's healing and damage. Health 0.05 sets Hit;
                                    // health 130 after honey is cut back to 100.
                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;

                                    // Touching the bomb ends the run. Its position is stored in
                                    // pos, the bomb moves to X = 400, the explosion sound plays,
                                    // the player drops 10, and hit is set. The second !hit block
                                    // below is then skipped in this same frame, and the game-over
                                    // countdown at the bottom starts.
                                    if (ll.Intersects(mBombPosition))
                                    {
                                        isCollding = true;
                                        pos = new Vector2(mBombPosition.X, mBombPosition.Y);
                                        mBombPosition.X = 400;
                                        expSound.Play();
                                        hit = true;
                                        charPos.Y += 10;
                                    }

                                    // Jump arc. jumpspeed starts at -14 and grows by 1 per frame,
                                    // so the player rises 14+13+…+1 = 105 pixels in 14 frames. It
                                    // then holds for one frame at speed 0 and falls the same 105
                                    // pixels over the next 14, reaching startY on the 29th frame.
                                    // There the clamp ends the jump.
                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }
                                        // Landing on the tile during a jump ends the jump and sets
                                        // ontille1. tileJump1 is set when a jump starts while
                                        // isOnTopOf already holds, and it keeps that same jump
                                        // from counting as a landing.
                                        if (!tileJump1 && (rectangleHelper1.isOnTopOf(ll, mTileTexture)))
                                        {
                                            jumped = false;
                                            ontille1 = true;

                                        }

                                    }
                                    else
                                    {

                                        // Touch is read only when not already jumping. Each touch
                                        // in the Pressed state this frame restarts the jump at
                                        // speed -14 and plays the jump sound. If the player stood
                                        // on the tile at that moment, tileJump1 is also set. Held
                                        // or moving touches do nothing, so holding a finger down
                                        // gives one jump.
                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {

                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;
                                                if (rectangleHelper1.isOnTopOf(ll, mTileTexture))
                                                {
                                                    tileJump1 = true;

                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            // Second pass after movement. While ontille1 holds and the tile's
                            // right edge is left of charPos.X, the player drops 10 pixels per
                            // frame as long as Y is at most 290, and tileJump1 is cleared.
                            // ontille1 is cleared only when Y is above 290 at this point.
                            if (!hit)
                            {
                                if (mTileTexture.X + mTileTexture.Width < charPos.X && ontille1)
                                {
                                    if (charPos.Y <= 290)
                                    {
                                        charPos.Y += 10;
                                        tileJump1 = false;
                                    }

                                    else
                                    {
                                        ontille1 = false;
                                    }
                                }

                                

                                // A playerScore of 0 clears lev1Completed. The coin test below can
                                // set it again in the same frame, so a coin pickup still counts at
                                // zero score for that frame.
                                if (playerScore == 0)
                                {
                                    lev1Completed = false;
                                }

                                //makes sure character stays on ground
                                if (charPos.Y >= 290)
                                {
                                    // Together with the test above, this pins the player at Y =
                                    // 290 after all the movement in this frame.
                                    charPos.Y = 290;
                                }
                                // Touching the coin sends it to X = 1000 and sets lev1Completed.
                                // From then on, levelCounter gathers frame time. Because of the
                                // (int) cast, the return to the jungle stage list happens once it
                                // reaches 3.0 s.
                                if (ll.Intersects(coinll))
                                {
                                    gem.Play();
                                    coinPos.X = 1000;
                                    lev1Completed = true;
                                }
                                if (lev1Completed)
                                    levelCounter += gameTime.ElapsedGameTime;

                                if ((int)levelCounter.TotalSeconds > 2)
                                {
                                    gameState = state.Junglestages;
                                }

                                
                            }
                        }
                        // This countdown sits outside the pause check. Once hit is set, counter7
                        // gathers frame time, and the game-over screen follows when it reaches 2
                        // whole seconds.
                        if (hit)
                        {
                            counter7 += gameTime.ElapsedGameTime;

                            if ((int)counter7.TotalSeconds >= 2)
                                gameState = state.gameOver;
                        }
                        break;
                    }

                // Jungle level 2 keeps level 1's fire, dog, arrow, honey, jack and tile logic. It
                // replaces the bomb with a spring, a top wall and a side wall, adds rain, and uses
                // its own coin.
                case state.jungleLevel2:
                    {
                        // Pause handling matches jungle level 1: pauseTouch while paused, Back
                        // sets isPaused, and the game-over countdown at the end of the case sits
                        // outside the pause check.
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }
                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            // The spring animation cycles 5 frames and uses playerAnimationDelay
                            // as its step time, so it steps at the player's rate rather than on a
                            // delay of its own.
                            currentSpringAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentSpringAnimationDelay > playerAnimationDelay)
                            {
                                springCurrentFrame++;
                                springCurrentFrame %= 5;
                                currentSpringAnimationDelay -= playerAnimationDelay;
                            }

                            // This level's coin uses its own timer, frame, size and rectangle
                            // fields (suffix 1), so its animation state is separate from level 1's
                            // coin.
                            currentCoinAnimationDelay1 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelay1 > coinAnimationDelay1)
                            {
                                coinCurrentFrame1++;
                                coinCurrentFrame1 %= 7;
                                currentCoinAnimationDelay1 -= coinAnimationDelay1;
                            }

                            // Picks the spring's cell from its strip in the same way as the other
                            // sprite cells: X is the frame times SpringFrameWidth.
                            springRectangle = new Rectangle(springCurrentFrame * SpringFrameWidth, 0, SpringFrameWidth,SpringFrameHeight);
                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);
                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);
                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            coinRectangle1 = new Rectangle(coinCurrentFrame1 * coinFrameWidth1, 0, coinFrameWidth1, coinFrameHeight1);

                            if (!hit)
                            {
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);
                                dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                // springLLRectangle is the spring's world box, built from
                                // springPos with the frame size, and is the box the launch test
                                // below uses.
                                springLLRectangle = new Rectangle((int)springPos.X, (int)springPos.Y, SpringFrameWidth, SpringFrameHeight);
                                coinll1 = new Rectangle((int)coinPos1.X, (int)coinPos1.Y, coinFrameWidth1, coinFrameHeight1);
                                // In this level the health bar starts at X = 80 rather than 100.
                                healthRect = new Rectangle(80, 33, (int)health, 20);

                                if (firePos.X <= 0)
                                {
                                    firePos.X = 1000;
                                }
                                firePos.X -= 7;

                                // The same leapfrog wrap as level 1, applied to the sc…22 layer
                                // pairs. The whole gameplay block needs isLev2Clicked.
                                if (isLev2Clicked)
                                {
                                    if (sc122.rectangle.X + sc122.texture.Width <= 0)
                                        sc122.rectangle.X = sc222.rectangle.X + sc222.texture.Width;

                                    if (sc222.rectangle.X + sc222.texture.Width <= 0)
                                        sc222.rectangle.X = sc122.rectangle.X + sc122.texture.Width;

                                    if (sc522.rectangle.X + sc522.texture.Width <= 0)
                                        sc522.rectangle.X = sc622.rectangle.X + sc622.texture.Width;

                                    if (sc622.rectangle.X + sc622.texture.Width <= 0)
                                        sc622.rectangle.X = sc522.rectangle.X + sc522.texture.Width;

                                    if (sc722.rectangle.X + sc722.texture.Width <= 0)
                                        sc722.rectangle.X = sc822.rectangle.X + sc822.texture.Width;

                                    if (sc822.rectangle.X + sc822.texture.Width <= 0)
                                        sc822.rectangle.X = sc722.rectangle.X + sc722.texture.Width;

                                    if (sc1122.rectangle.X + sc1122.texture.Width <= 0)
                                        sc1122.rectangle.X = sc1222.rectangle.X + sc1222.texture.Width;

                                    if (sc1222.rectangle.X + sc1222.texture.Width <= 0)
                                        sc1222.rectangle.X = sc1122.rectangle.X + sc1122.texture.Width;


                                    sc122.update();
                                    sc222.update();
                                    sc522.update1();
                                    sc622.update1();
                                    sc722.update2();
                                    sc822.update2();
                                    sc1122.update3();
                                    sc1222.update3();

                                    // Alongside level 1's helpers, rain.update and UpdateCoin1 run
                                    // here. There is no bomb in this level.
                                    updateJungleThings1(gameTime);
                                    UpdateArrow(gameTime);
                                    UpdateDog(gameTime);
                                    rain.update(gameTime);
                                    UpdateCoin1(gameTime);




                                    // Pickups, the 0.1 drain, the contact costs and the low-health
                                    // and cap order are the same as in jungle level 1.
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 30;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    health -= 0.1;
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(fireRectangle11))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(mArrowPosition))
                                    {
                                        health -= 3;
                                    }
                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;

                                    // The spring moves 7 pixels per frame and wraps to X = 2100
                                    // once it is at 0 or less. From 2100 it reaches exactly 0
                                    // after 300 frames, and is reset and moved to 2093 on the next
                                    // frame.
                                    if (springPos.X <= 0)
                                    {
                                        springPos.X = 2100;
                                    }
                                    springPos.X -= 7;


                                    // The top wall moves by the velocity times elapsed
                                    // milliseconds, truncated to whole pixels, the same step the
                                    // bomb uses in level 1.
                                    wallRectangle.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);

                                    // Standing on the spring launches the player: any jump is
                                    // cancelled, and charPos moves 170 up and 90 right in a single
                                    // frame. The fall code below and the 290 floor clamp bring the
                                    // player back down. The sound plays on every frame the
                                    // isOnTopOf test holds.
                                    if(rectangleHelper1.isOnTopOf(ll,springLLRectangle))
                                    {
                                        springSound.Play();
                                        jumped = false;
                                        charPos.Y -= 170;
                                        charPos.X += 90;
                                    }


                                    // Once the wall's right edge is past the left edge, the wall
                                    // is placed 20 pixels right of the spring's current X, so wall
                                    // and spring come back together.
                                    if (wallRectangle.X + wallRectangle.Width < 0)
                                    {
                                        wallRectangle.X = (int)springPos.X + 20;

                                    }

                                    // The side wall moves by the same step as the top wall, and
                                    // touching it sets Hit. When its X drops below 0, it is
                                    // aligned to wallRectangle.X, so the two walls travel as a
                                    // pair.
                                    sidWallRctangle.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);
                                    if (ll.Intersects(sidWallRctangle))
                                    {
                                        Hit = true;

                                    }

                                    // Once the wall's right edge is left of the player and the
                                    // player is at or above the 290 line, the player is moved 10
                                    // down and 2 left on each frame. The floor clamp later pins Y
                                    // at 290.
                                    if (wallRectangle.X + wallRectangle.Width < charPos.X && charPos.Y <= 290)
                                    {
                                        charPos.Y += 10;
                                        charPos.X -= 2;
                                    }

                                    if (sidWallRctangle.X < 0)
                                    {
                                        sidWallRctangle.X = wallRectangle.X;
                                    }




                                    // The jump and tap-to-jump logic, including the tile landing
                                    // rule, is the same as in jungle level 1.
                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }
                                        if (!tileJump1 && (rectangleHelper1.isOnTopOf(ll, mTileTexture)))
                                        {
                                            jumped = false;
                                            ontille1 = true;

                                        }

                                    }
                                    else
                                    {

                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {

                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;
                                                if (rectangleHelper1.isOnTopOf(ll, mTileTexture))
                                                {
                                                    tileJump1 = true;

                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            if (!hit)
                            {
                                // The drop after walking off the tile works the same way as in
                                // jungle level 1.
                                if (mTileTexture.X + mTileTexture.Width < charPos.X && ontille1)
                                {
                                    if (charPos.Y <= 290)
                                    {
                                        charPos.Y += 10;
                                        tileJump1 = false;
                                    }

                                    else
                                    {
                                        ontille1 = false;
                                    }
                                }

                                if (playerScore == 0)
                                {
                                    lev2Completed = false;
                                }

                                //makes sure character stays on ground
                                if (charPos.Y >= 290)
                                {
                                    charPos.Y = 290;
                                }

                                // Touching the coin moves it to X = 1000 and sets lev2Completed.
                                // The 3-second delay and the return to the jungle stage list work
                                // as in level 1.
                                if (ll.Intersects(coinll1))
                                {
                                    gem.Play();
                                    coinPos1.X = 1000;
                                    lev2Completed = true;
                                }

                                if (lev2Completed)
                                    levelCounter += gameTime.ElapsedGameTime;

                                if ((int)levelCounter.TotalSeconds > 2)
                                {
                                    gameState = state.Junglestages;
                                }

                                
                            }
                        }
                        if (hit)
                        {
                            counter7 += gameTime.ElapsedGameTime;

                            if ((int)counter7.TotalSeconds >= 2)
                                gameState = state.gameOver;
                        }
                        break;
                    }


                    // Jungle level 3 adds shooting. Each tap both jumps and fires a bullet, a
                    // ghost tree with a bomb must be avoided, and hitting the bomb with a bullet
                    // plays a timed explosion and then respawns tree and bomb.
                    case state.jungleLevel3:
                        {
                        if (isPaused)
                        {
                            pauseTouch();
                        }

                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        // Besides Back on the pad, this level also pauses while the Space key is
                        // down, read from the keyboard state each frame.
                        KeyboardState keyboard = Keyboard.GetState();
                        if (keyboard.IsKeyDown(Keys.Space))
                        {
                            isPaused = true;
                        }

                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            // This level's coin has its own timer and frame fields (suffix 2) and
                            // cycles 7 frames like the others.
                            currentCoinAnimationDelay2 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelay2 > coinAnimationDelay2)
                            {
                                coinCurrentFrame2++;
                                coinCurrentFrame2 %= 7;
                                currentCoinAnimationDelay2 -= coinAnimationDelay2;
                            }


                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);
                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);
                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            // ballRectangle is a world rectangle the size of the whole ballImage,
                            // rebuilt each frame from ballPosition. Unlike the sprite cells above,
                            // it is not a sheet cell.
                            ballRectangle = new Rectangle((int)ballPosition.X, (int)ballPosition.Y, ballImage.Width, ballImage.Height);
                            coinRectangle2 = new Rectangle(coinCurrentFrame2 * coinFrameWidth2, 0, coinFrameWidth2, coinFrameHeight2);

                            // While isHit is set, after a bullet reaches the bomb, the 8-frame
                            // explosion animates and counter111 measures how long it has been
                            // showing. That timer later drives the tree and bomb reset. The block
                            // runs before the !hit check, so the explosion keeps playing after the
                            // player is hit.
                            if (isHit)
                            {
                                explodeCurrentAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                                while (explodeCurrentAnimationDelay > explodeAnimationDelay)
                                {
                                    explodeCurrentFrame++;
                                    explodeCurrentFrame %= 8;
                                    explodeCurrentAnimationDelay -= explodeAnimationDelay;
                                }

                                explodeRectangle = new Rectangle(explodeCurrentFrame * explodeFrameWidth, 0, explodeFrameWidth, explodeFrameHeight);

                                counter111 += gameTime.ElapsedGameTime;
                            }

                            if (!hit)
                            {
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);
                                dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                coinll2 = new Rectangle((int)coinPos2.X, (int)coinPos2.Y, coinFrameWidth2, coinFrameHeight2);
                                // Health bar at X = 80, as in level 2.
                                healthRect = new Rectangle(80, 33, (int)health, 20);

                                if (firePos.X <= 0)
                                {
                                    firePos.X = 1000;
                                }
                                firePos.X -= 7;



                                // The gameplay block needs isLev3Clicked. It wraps the sc…33 layer
                                // pairs with the same leapfrog rule and then runs the level
                                // helpers.
                                if (isLev3Clicked)
                                {
                                    if (sc133.rectangle.X + sc133.texture.Width <= 0)
                                        sc133.rectangle.X = sc233.rectangle.X + sc233.texture.Width;

                                    if (sc233.rectangle.X + sc233.texture.Width <= 0)
                                        sc233.rectangle.X = sc133.rectangle.X + sc133.texture.Width;

                                    if (sc533.rectangle.X + sc533.texture.Width <= 0)
                                        sc533.rectangle.X = sc633.rectangle.X + sc633.texture.Width;

                                    if (sc633.rectangle.X + sc633.texture.Width <= 0)
                                        sc633.rectangle.X = sc533.rectangle.X + sc533.texture.Width;

                                    if (sc733.rectangle.X + sc733.texture.Width <= 0)
                                        sc733.rectangle.X = sc833.rectangle.X + sc833.texture.Width;

                                    if (sc833.rectangle.X + sc833.texture.Width <= 0)
                                        sc833.rectangle.X = sc733.rectangle.X + sc733.texture.Width;

                                    if (sc1133.rectangle.X + sc1133.texture.Width <= 0)
                                        sc1133.rectangle.X = sc1233.rectangle.X + sc1233.texture.Width;

                                    if (sc1233.rectangle.X + sc1233.texture.Width <= 0)
                                        sc1233.rectangle.X = sc1133.rectangle.X + sc1133.texture.Width;


                                    sc133.update();
                                    sc233.update();
                                    sc533.update1();
                                    sc633.update1();
                                    sc733.update2();
                                    sc833.update2();
                                    sc1133.update3();
                                    sc1233.update3();

                                    updateJungleThings1(gameTime);
                                    UpdateArrow(gameTime);
                                    UpdateDog(gameTime);
                                    UpdateCoin2(gameTime);



                                    // Honey heals 40 in this level rather than 30.
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 40;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(mArrowPosition))
                                    {
                                        health -= 3;
                                    }
                                    if (ll.Intersects(fireRectangle11))
                                    {
                                        health -= 2;
                                    }
                                    // The drain here is 0.2 per frame and comes after the contact
                                    // damage, so a full bar lasts 500 frames with no pickups.
                                    health -= 0.2;

                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;
                                    // Touching the ghost tree sets Hit at once, whatever health is
                                    // left.
                                    if (ll.Intersects(ghostTreeRectangle))
                                    {
                                        Hit = true;
                                    }


                                    updateTree(gameTime);

                                    // explodePos is copied from the bomb's top-left on every
                                    // frame, so it always holds the bomb's current position.
                                    explodePos = new Vector2(bombRectangle.X, bombRectangle.Y);
                                    // Each bullet whose rectangle overlaps the bomb is killed, and
                                    // isHit is set. The explosion sound plays only while isHit was
                                    // still false, so the first bullet sounds it and later ones
                                    // during the same explosion stay silent.
                                    foreach (PBullet aa in bullets)
                                    {
                                        for (int bb = 0; bb < bullets.Count; bb++)
                                        {
                                            if (aa.bulletRectangle.Intersects(bombRectangle))
                                            {
                                                if (!isHit)
                                                {
                                                    expSound.Play();

                                                }
                                                isHit = true;
                                                aa.Kill();
                                            }
                                        }
                                    }

                                    {
                                        // Active bullets move after the bomb test, so each bullet
                                        // is tested at the position it had before this frame's
                                        // update.
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }




                                    // Same jump arc as level 1. This level has no tile landing,
                                    // and the only floor is startY.
                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }

                                        

                                    }
                                    else
                                    {

                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {
                                            

                                            if (tl.State == TouchLocationState.Pressed)
                                            {
                                                

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;

                                                // Touch positions come in window pixels. Dividing by
                                                // the ratio of the client size to baseScreenSize,
                                                // through the inverted scale matrix, maps them back
                                                // to base coordinates. If the window is twice
                                                // baseScreenSize in each axis, the scale is 2 and a
                                                // touch at (1000, 600) becomes (500, 300).
                                                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));

                                                // FireBullet receives the mapped touch point first
                                                // and the start point second. The start point is
                                                // charPos offset by player.Width / 8 and
                                                // player.Height / 2. Every new tap here both jumps
                                                // and fires.
                                                FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));
                                               

                                            }
                                        }
                                    }




                                    // While isHit holds, xx takes the whole seconds of counter111.
                                    // Above 1, that is from 2.0 s, the tree moves to X = 1600 and
                                    // the bomb to 75 pixels right of it at a Y from 80 to 199.
                                    // counter111, xx and isHit are then cleared, which ends the
                                    // explosion.
                                    if (isHit)
                                    {
                                        xx = (int)counter111.TotalSeconds;
                                    }
                                    
                                    if (xx > 1)
                                    {
                                        ghostTreeRectangle.X = 1600;
                                        bombRectangle.X = ghostTreeRectangle.X + 75;
                                        int i = mRandom.Next(80, 200);
                                        bombRectangle.Y = i;
                                        counter111 = TimeSpan.Zero;
                                        xx = 0;
                                        isHit = false;
                                    }

                                    // The completion rule is the same as the earlier levels, but
                                    // the coin moves to X = 2000 after pickup, and the 3-second
                                    // countdown here runs only while isLev3Clicked holds.
                                    if (playerScore == 0)
                                    {
                                        lev3Completed = false;
                                    }
                                    if (ll.Intersects(coinll2))
                                    {
                                        gem.Play();
                                        coinPos2.X = 2000;
                                        lev3Completed = true;
                                    }

                                    if (lev3Completed)
                                        levelCounter += gameTime.ElapsedGameTime;

                                    if ((int)levelCounter.TotalSeconds > 2)
                                    {

                                        gameState = state.Junglestages;
                                    }
                                }

                            }
                            // This countdown sits inside the pause check, so in this level it
                            // stops while paused; game over follows 2 whole seconds after hit.
                            if (hit)
                            {
                                counter7 += gameTime.ElapsedGameTime;

                                if ((int)counter7.TotalSeconds >= 2)
                                    gameState = state.gameOver;
                            }
                        }
                            break;
                        }

                // Jungle level 4 hands movement to jungleUpdate4 and updateJungleThings2 and keeps
                // only pickups, scoring and the exit tests in this case.
                case state.jungleLevel4:
                        {
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        // Gameplay here needs both !isPaused and isLev4Clicked. ll is not rebuilt
                        // in this case, so the tests below use whatever ll holds after the two
                        // calls.
                        if (!isPaused && isLev4Clicked)
                        {


                            jungleUpdate4(gameTime);
                            updateJungleThings2(gameTime);





                            // Honey here only plays its sound and respawns. It does not change
                            // health.
                            if (ll.Intersects(mHoneyPosition))
                            {
                                hehe.Play();
                                int j = mRandom.Next(130, 300);
                                mHoneyPosition.X = 800;
                                mHoneyPosition.Y = j;
                            }

                            // Each jack adds 2 to playerScore and 5 to level4Score. The level
                            // completes at a level4Score of 60, which is 12 pickups starting from
                            // 0.
                            if (ll.Intersects(mJackPosition))
                            {
                                playerScore += 2;

                                level4Score += 5;
                                int k = mRandom.Next(40, 300);
                                mJackPosition.X = 800;
                                mJackPosition.Y = k;
                                ohhhh.Play();

                            }


                            // A playerScore of 0 clears the flag first, then level4Score >= 60
                            // sets it. Reaching 60 therefore completes the level even on a frame
                            // where playerScore is 0.
                            if (playerScore == 0)
                            {
                                lev4Completed = false;
                            }

                            if(level4Score >= 60)
                            {
                                lev4Completed = true;
                            }


                            if (lev4Completed)
                                levelCounter += gameTime.ElapsedGameTime;

                            if ((int)levelCounter.TotalSeconds > 2)
                            {

                                gameState = state.Junglestages;
                            }

                            // position.Y reaching 750 sends the game straight to game over,
                            // without the 2-second countdown the other levels use.
                            if(position.Y >= 750)
                            {
                                gameState = state.gameOver;
                            }


                        }
                            break;
                        }

                // Jungle level 5 combines shooting at a bomb with a tile obstacle that ends the
                // run on contact, under a single scdLevel51/scdLevel52 layer pair. Finishing it
                // leads to the desert stage list.
                case state.jungleLevel5:
                        {
                        if (isPaused)
                        {
                            pauseTouch();
                        }

                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            // The player's cell is picked right after its timer steps. The fire
                            // cell further down again reuses playerCurrentFrame.
                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            currentCoinAnimationDelay3 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelay3 > coinAnimationDelay3)
                            {
                                coinCurrentFrame3++;
                                coinCurrentFrame3 %= 7;
                                currentCoinAnimationDelay3 -= coinAnimationDelay3;
                            }
                            coinRectangle3 = new Rectangle(coinCurrentFrame3 * coinFrameWidth3, 0, coinFrameWidth3, coinFrameHeight3);

                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);

                            // The explosion timer and counter111 are the same fields jungle level
                            // 3 uses. Whichever level is active advances them, and the reset below
                            // clears them.
                            if (isHit)
                            {
                                explodeCurrentAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;

                                while (explodeCurrentAnimationDelay > explodeAnimationDelay)
                                {
                                    explodeCurrentFrame++;
                                    explodeCurrentFrame %= 8;
                                    explodeCurrentAnimationDelay -= explodeAnimationDelay;
                                }
                                explodeRectangle = new Rectangle(explodeCurrentFrame * explodeFrameWidth, 0, explodeFrameWidth, explodeFrameHeight);


                                counter111 += gameTime.ElapsedGameTime;
                            }
                            if (!hit)
                            {
                                // Only ll and the coin box are rebuilt before the isLev5Clicked
                                // check. The fire, dog and health rectangles are rebuilt inside
                                // it.
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                coinll3 = new Rectangle((int)coinPos3.X, (int)coinPos3.Y, coinFrameWidth3, coinFrameHeight3);

                                if (isLev5Clicked)
                                {
                                    // Only one layer pair scrolls here, with the same leapfrog
                                    // rule: each layer goes right after the other once its right
                                    // edge is at 0 or less.
                                    if (scdLevel51.rectangle.X + scdLevel51.texture.Width <= 0)
                                        scdLevel51.rectangle.X = scdLevel52.rectangle.X + scdLevel52.texture.Width;

                                    if (scdLevel52.rectangle.X + scdLevel52.texture.Width <= 0)
                                        scdLevel52.rectangle.X = scdLevel51.rectangle.X + scdLevel51.texture.Width;


                                    fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);
                                    dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                    healthRect = new Rectangle(80, 33, (int)health, 20);

                                    if (firePos.X <= 0)
                                    {
                                        firePos.X = 1000;
                                    }
                                    // Fire moves 3 pixels per frame in this level. From 1000 it
                                    // needs 334 steps to pass 0, since 333 steps leave it at 1,
                                    // and is then reset to 1000.
                                    firePos.X -= 3;


                                    UpdateCoin3(gameTime);


                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 30;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    // Drain is 0.2 per frame. Dog and fire cost only 0.3 per frame
                                    // of contact here, far less than the 2 in the earlier levels.
                                    health -= 0.2;
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 0.3;
                                    }
                                    if (ll.Intersects(fireRectangle11))
                                    {
                                        health -= 0.3;
                                    }

                                    // Touching tileObsRectangle sets Hit at once.
                                    if (ll.Intersects(tileObsRectangle))
                                    {
                                        Hit = true;

                                    }

                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;


                                    // The layer, tile-obstacle and bomb updates run after the
                                    // collision tests in this level, so this frame's tests saw
                                    // where those objects were after the previous frame.
                                    scdLevel51.update2();
                                    scdLevel52.update2();
                                    updatetileObs(gameTime);
                                    updatebombLev5(gameTime);


                                    updateJungleThings2(gameTime);
                                    UpdateDog(gameTime);

                                    // Both explosion positions are copied from their bombs'
                                    // top-left corners on every frame.
                                    explodePoslev51 = new Vector2(bombRectanglelev51.X, bombRectanglelev51.Y);
                                    explodePoslev52 = new Vector2(bombRectanglelev52.X, bombRectanglelev52.Y);

                                    // Only bombRectanglelev51 is tested against bullets. A bullet
                                    // touching it is killed and sets isHit, and the sound plays
                                    // only on the first such hit.
                                    foreach (PBullet pBullet in bullets)
                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (pBullet.bulletRectangle.Intersects(bombRectanglelev51))
                                            {
                                                if (!isHit)
                                                {
                                                    expSound.Play();

                                                }
                                                isHit = true;
                                                pBullet.Kill();
                                            }
                                        }
                                    }

                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }

                                    if (isHit)
                                    {
                                        xx = (int)counter111.TotalSeconds;
                                    }

                                    // Once the explosion has shown for 2 whole seconds,
                                    // tileObsRectangle returns to X = 1000 and both bombs take
                                    // that X, each with its own random Y from 40 to 289. The
                                    // timers and isHit are then cleared.
                                    if (xx > 1)
                                    {
                                        tileObsRectangle.X = 1000;
                                        bombRectanglelev51.X = tileObsRectangle.X;
                                        bombRectanglelev52.X = tileObsRectangle.X;
                                        int i = mRandom.Next(40, 290);
                                        bombRectanglelev51.Y = i;
                                        int k = mRandom.Next(40, 290);
                                        bombRectanglelev52.Y = k;
                                        counter111 = TimeSpan.Zero;
                                        xx = 0;
                                        isHit = false;
                                    }

                                    // Same jump arc as level 1. As in level 3, each new tap both
                                    // jumps and fires.
                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }


                                    }
                                    else
                                    {
                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {


                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;

                                                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));

                                                FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));


                                            }
                                        }
                                    }

                                    // Touching the coin moves it to X = 2000 and sets
                                    // lev5Completed. After the 3-second delay the game moves on to
                                    // the desert stage list, not back to the jungle one.
                                    if (playerScore == 0)
                                    {
                                        lev5Completed = false;
                                    }
                                    if (ll.Intersects(coinll3))
                                    {
                                        gem.Play();
                                        coinPos3.X = 2000;
                                        lev5Completed = true;
                                    }

                                    if (lev5Completed)
                                        levelCounter += gameTime.ElapsedGameTime;

                                    if ((int)levelCounter.TotalSeconds > 2)
                                    {

                                        gameState = state.DesertStages;
                                    }
                                }

                            }
                            // Counts frame time into counter7 once Hit is set and shows game over
                            // after 2 whole seconds. This test sits inside the pause check.
                            if (Hit)
                            {
                                counter7 += gameTime.ElapsedGameTime;

                                if ((int)counter7.TotalSeconds >= 2)
                                    gameState = state.gameOver;
                            }
                        }
                        break;
                        }
                        

                // Desert level 1 adds enemies from enemyList that shoot back and have a shared
                // health1 bar. Player bullets can only be fired while an enemy is inside the view
                // range, and the coin only completes the level once health1 is low enough.
                case state.desertLevel1:
                    {
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            // The desert coin uses its own timer, frame and size fields (suffix
                            // d1) and cycles 7 frames.
                            currentCoinAnimationDelayd1 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelayd1 > coinAnimationDelayd1)
                            {
                                coinCurrentFramed1++;
                                coinCurrentFramed1 %= 7;
                                currentCoinAnimationDelayd1 -= coinAnimationDelayd1;
                            }
                            coinRectangled1 = new Rectangle(coinCurrentFramed1 * coinFrameWidthd1, 0, coinFrameWidthd1, coinFrameHeightd1);

                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);

                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);
                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                           

                            if (!hit)
                            {
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                coinlld1 = new Rectangle((int)coinPosd1.X, (int)coinPosd1.Y, coinFrameWidthd1, coinFrameHeightd1);
                                healthRect = new Rectangle(80, 33, (int)health, 20);
                                // healthRect1 is a second bar at (700, 30), sized by health1, the
                                // value player bullets take from the enemies below. It shrinks by
                                // a whole pixel only when health1 crosses an integer.
                                healthRect1 = new Rectangle(700, 30, (int)health1, 20);
                                // The gameplay block needs isDesLev1Clicked. It wraps the scd
                                // layer pairs with the same leapfrog rule as the jungle levels.
                                if (isDesLev1Clicked)
                                {
                                    if (scd1.rectangle.X + scd1.texture.Width <= 0)
                                        scd1.rectangle.X = scd2.rectangle.X + scd2.texture.Width;

                                    if (scd2.rectangle.X + scd2.texture.Width <= 0)
                                        scd2.rectangle.X = scd1.rectangle.X + scd1.texture.Width;

                                    if (scd5.rectangle.X + scd5.texture.Width <= 0)
                                        scd5.rectangle.X = scd6.rectangle.X + scd6.texture.Width;

                                    if (scd6.rectangle.X + scd6.texture.Width <= 0)
                                        scd6.rectangle.X = scd5.rectangle.X + scd5.texture.Width;

                                    if (scd7.rectangle.X + scd7.texture.Width <= 0)
                                        scd7.rectangle.X = scd8.rectangle.X + scd8.texture.Width;

                                    if (scd8.rectangle.X + scd8.texture.Width <= 0)
                                        scd8.rectangle.X = scd7.rectangle.X + scd7.texture.Width;

                                    if (scd11.rectangle.X + scd11.texture.Width <= 0)
                                        scd11.rectangle.X = scd12.rectangle.X + scd12.texture.Width;

                                    if (scd12.rectangle.X + scd12.texture.Width <= 0)
                                        scd12.rectangle.X = scd11.rectangle.X + scd11.texture.Width;


                                    scd1.update();
                                    scd2.update();
                                    scd5.update1();
                                    scd6.update1();
                                    scd7.update2();
                                    scd8.update2();
                                    scd11.update3();
                                    scd12.update3();


                                    // Desert movers, arrow, dog, cactus and this level's coin are
                                    // updated before the tests. Cactus and arrow cost 2 per frame
                                    // of contact, on top of the 0.1 drain.
                                    updateDesertThings1(gameTime);
                                    UpdateArrow(gameTime);
                                    UpdateDog(gameTime);

                                    updateCactus(gameTime);


                                    UpdateDesCoin1(gameTime);



                                    // The bomb moves by the same truncated velocity step as in
                                    // jungle level 1. Its wrap and random Y are handled after the
                                    // enemy loop.
                                    mBombPosition.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);

                                    if (ll.Intersects(cactusRectangle))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(mArrowPosition))
                                    {
                                        health -= 2;
                                    }
                                    health -= 0.1;

                                    
                                    // LoadEnemies is called on every frame, ahead of the bullet
                                    // update and the enemy loop.
                                    LoadEnemies();


                                    {
                                        // Active bullets are advanced before the enemy loop, so in
                                        // this level the enemy tests use each bullet's position
                                        // after this frame's move.
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }

                                    // witchSound plays only on a frame when an enemy's box is
                                    // exactly at X = 800. witchVisible is rewritten for each
                                    // enemy, so after the loop it reflects the last enemy in the
                                    // list. That value gates the enemy-bullet damage and whether a
                                    // tap fires.
                                    foreach (enemy enemy in enemyList)
                                    {
                                        if (enemy.boundingBox.X == 800)
                                        {
                                            witchSound.Play();
                                        }
                                        if (enemy.boundingBox.X < 800 && enemy.boundingBox.X > 0)
                                        {
                                            witchVisible = true;
                                        }
                                        else
                                        {
                                            witchVisible = false;
                                        }

                                        // Touching an enemy hides it and costs 3 health. Its
                                        // bullets cost 4 each, are checked only while witchVisible
                                        // is true, and each one that touches the player is hidden.
                                        if (enemy.boundingBox.Intersects(ll))
                                        {
                                            enemy.isVisible = false;
                                            health -= 3;
                                        }

                                        if (witchVisible)
                                        {

                                            for (int i = 0; i < enemy.bulletList.Count; i++)
                                            {
                                                if (ll.Intersects(enemy.bulletList[i].boundingBox))
                                                {
                                                    enemy.bulletList[i].isVisible = false;
                                                    health -= 4;
                                                }
                                            }
                                        }

                                        // A player bullet touching an enemy takes 0.01 from
                                        // health1 and is killed. Completing the level needs
                                        // health1 at 1 or less, so a health1 of 2 needs at least
                                        // 100 such hits.
                                        foreach (PBullet pBullet in bullets)
                                        {
                                            for (int i = 0; i < bullets.Count; i++)
                                            {
                                                if (pBullet.bulletRectangle.Intersects(enemy.boundingBox))
                                                {


                                                    health1 -= 0.01;
                                                    pBullet.Kill();
                                                }

                                            }
                                        }

                                        enemy.update(gameTime);
                                    }

                                    // Once health1 is 0 or less, witchVisible is cleared after the
                                    // loop, so taps later in this frame jump without firing.
                                    if (health1 <= 0)
                                    {
                                        witchVisible = false;
                                    }









                                    // bombY is drawn every frame from 40 to 239, but it is only
                                    // used when the bomb passes X < 0 and wraps to 2000.
                                    int bombY = mRandom.Next(40, 240);
                                    if (mBombPosition.X < 0)
                                    {
                                        mBombPosition.X = 2000;
                                        mBombPosition.Y = bombY;
                                    }
                                    // Honey heals 40 here. The dog costs 2 per frame of contact,
                                    // and jacks give 5 points, as in the jungle levels.
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 40;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 2;
                                    }

                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;

                                    // Touching the bomb ends the run: pos keeps the bomb's place,
                                    // the bomb moves to X = 400, the sound plays, Hit is set and
                                    // the player drops 10.
                                    if (ll.Intersects(mBombPosition))
                                    {
                                        isCollding = true;
                                        pos = new Vector2(mBombPosition.X, mBombPosition.Y);
                                        mBombPosition.X = 400;
                                        expSound.Play();
                                        Hit = true;
                                        charPos.Y += 10;
                                    }

                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }
                                    }
                                    else
                                    {

                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {

                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;

                                                // Every new tap jumps, but a bullet is fired only
                                                // while witchVisible is true. The touch is mapped to
                                                // base coordinates the same way as in jungle level
                                                // 3.
                                                if (witchVisible)
                                                {
                                                    float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                    float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                    Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                    Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));
                                                    FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));

                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            if (!hit)
                            {
                               

                                //makes sure character stays on ground
                                if (charPos.Y >= 290)
                                {
                                    charPos.Y = 290;
                                }
                                if (playerScore == 0)
                                {
                                    deslev1Completed = false;
                                }

                                // Touching the coin always moves it to X = 2000. It completes the
                                // level only if health1 is 1 or less at that moment; otherwise the
                                // pickup just plays the sound and moves the coin.
                                if (ll.Intersects(coinlld1))
                                {
                                    gem.Play();
                                    coinPosd1.X = 2000;
                                    if(health1 <= 1)
                                    {
                                        deslev1Completed = true;
                                    }
                                   
                                }
                                // While deslev1Completed holds, levelCounter gathers time. At 3
                                // whole seconds the game returns to the desert stage list.
                                if (deslev1Completed)
                                    levelCounter += gameTime.ElapsedGameTime;

                                if ((int)levelCounter.TotalSeconds > 2)
                                {
                                    gameState = state.DesertStages;
                                }

                               
                            }
                        }
                        // Outside the pause check, counter7 gathers time once Hit is set, and game
                        // over follows at 2 whole seconds.
                        if (Hit)
                        {
                            counter7 += gameTime.ElapsedGameTime;

                            if ((int)counter7.TotalSeconds >= 2)
                                gameState = state.gameOver;
                        }

                        break;
                    }

                // Desert level 2 joins desert level 1's enemy logic to jungle level 2's spring and
                // wall course. Enemy contact costs 4 and enemy bullets 7 here.
                case state.deserLevel2:
                    {
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            // As in jungle level 2, the spring steps on playerAnimationDelay and
                            // cycles 5 frames.
                            currentSpringAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentSpringAnimationDelay > playerAnimationDelay)
                            {
                                springCurrentFrame++;
                                springCurrentFrame %= 5;
                                currentSpringAnimationDelay -= playerAnimationDelay;
                            }

                            currentCoinAnimationDelayd2 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelayd2 > coinAnimationDelayd2)
                            {
                                coinCurrentFramed2++;
                                coinCurrentFramed2 %= 7;
                                currentCoinAnimationDelayd2 -= coinAnimationDelayd2;
                            }
                            coinRectangled2 = new Rectangle(coinCurrentFramed2 * coinFrameWidthd2, 0, coinFrameWidthd2, coinFrameHeightd2);


                            springRectangle = new Rectangle(springCurrentFrame * SpringFrameWidth, 0, SpringFrameWidth, SpringFrameHeight);
                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);

                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);

                            if (!hit)
                            {
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                springLLRectangle = new Rectangle((int)springPos.X, (int)springPos.Y, SpringFrameWidth, SpringFrameHeight);
                                dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                coinlld2 = new Rectangle((int)coinPosd2.X, (int)coinPosd2.Y, coinFrameWidthd2, coinFrameHeightd2);
                                healthRect = new Rectangle(80, 33, (int)health, 20);
                                // The second bar again shows health1 at (700, 30).
                                healthRect1 = new Rectangle(700, 30, (int)health1, 20);
                                // The gameplay block needs isDesLev2Clicked. It wraps the scdl
                                // layer pairs with the leapfrog rule before the level helpers run.
                                if (isDesLev2Clicked)
                                {
                                    if (scdl1.rectangle.X + scdl1.texture.Width <= 0)
                                        scdl1.rectangle.X = scdl2.rectangle.X + scdl2.texture.Width;

                                    if (scdl2.rectangle.X + scdl2.texture.Width <= 0)
                                        scdl2.rectangle.X = scdl1.rectangle.X + scdl1.texture.Width;

                                    if (scdl5.rectangle.X + scdl5.texture.Width <= 0)
                                        scdl5.rectangle.X = scdl6.rectangle.X + scdl6.texture.Width;

                                    if (scdl6.rectangle.X + scdl6.texture.Width <= 0)
                                        scdl6.rectangle.X = scdl5.rectangle.X + scdl5.texture.Width;

                                    if (scdl7.rectangle.X + scdl7.texture.Width <= 0)
                                        scdl7.rectangle.X = scdl8.rectangle.X + scdl8.texture.Width;

                                    if (scdl8.rectangle.X + scdl8.texture.Width <= 0)
                                        scdl8.rectangle.X = scdl7.rectangle.X + scdl7.texture.Width;

                                    if (scdl11.rectangle.X + scdl11.texture.Width <= 0)
                                        scdl11.rectangle.X = scdl12.rectangle.X + scdl12.texture.Width;

                                    if (scdl12.rectangle.X + scdl12.texture.Width <= 0)
                                        scdl12.rectangle.X = scdl11.rectangle.X + scdl11.texture.Width;


                                    scdl1.update();
                                    scdl2.update();
                                    scdl5.update1();
                                    scdl6.update1();
                                    scdl7.update2();
                                    scdl8.update2();
                                    scdl11.update3();
                                    scdl12.update3();


                                    updateDesertThings1(gameTime);
                                    UpdateArrow(gameTime);
                                    UpdateDog(gameTime);

                                    updateCactus(gameTime);


                                    UpdateDesCoin2(gameTime);



                                    mBombPosition.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);

                                    if (ll.Intersects(cactusRectangle))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(mArrowPosition))
                                    {
                                        health -= 2;
                                    }
                                    health -= 0.1;


                                    LoadEnemies();


                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }

                                    // The enemy loop works as in desert level 1. witchSound plays
                                    // at exactly X = 800, the last enemy in the list decides
                                    // witchVisible, and each player bullet hit takes 0.01 from
                                    // health1.
                                    foreach (enemy enemy in enemyList)
                                    {
                                        if (enemy.boundingBox.X == 800)
                                        {
                                            witchSound.Play();
                                        }
                                        if (enemy.boundingBox.X < 800 && enemy.boundingBox.X > 0)
                                        {
                                            witchVisible = true;
                                        }
                                        else
                                        {
                                            witchVisible = false;
                                        }

                                        if (enemy.boundingBox.Intersects(ll))
                                        {
                                            enemy.isVisible = false;
                                            health -= 4;
                                        }

                                        if (witchVisible)
                                        {

                                            for (int i = 0; i < enemy.bulletList.Count; i++)
                                            {
                                                if (ll.Intersects(enemy.bulletList[i].boundingBox))
                                                {
                                                    enemy.bulletList[i].isVisible = false;
                                                    health -= 7;
                                                }
                                            }
                                        }

                                        foreach (PBullet pBullet in bullets)
                                        {
                                            for (int i = 0; i < bullets.Count; i++)
                                            {
                                                if (pBullet.bulletRectangle.Intersects(enemy.boundingBox))
                                                {


                                                    health1 -= 0.01;
                                                    pBullet.Kill();
                                                }

                                            }
                                        }

                                        enemy.update(gameTime);
                                    }

                                    if (health1 <= 0)
                                    {
                                        witchVisible = false;
                                    }


                                    // The spring, the top and side walls, the launch and the
                                    // pull-down work as in jungle level 2. Touching the side wall
                                    // sets Hit.
                                    if (springPos.X <= 0)
                                    {
                                        springPos.X = 2100;
                                    }
                                    springPos.X -= 7;


                                    wallRectangle.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);

                                    if (rectangleHelper1.isOnTopOf(ll, springLLRectangle))
                                    {
                                        springSound.Play();
                                        jumped = false;
                                        charPos.Y -= 170;
                                        charPos.X += 90;
                                    }


                                    if (wallRectangle.X + wallRectangle.Width < 0)
                                    {
                                        wallRectangle.X = (int)springPos.X + 20;

                                    }

                                    sidWallRctangle.X -= (int)(mVelocityX * gameTime.ElapsedGameTime.TotalMilliseconds);
                                    if (ll.Intersects(sidWallRctangle))
                                    {
                                        Hit = true;

                                    }

                                    if (wallRectangle.X + wallRectangle.Width < charPos.X && charPos.Y <= 290)
                                    {
                                        charPos.Y += 10;
                                        charPos.X -= 2;
                                    }

                                    if (sidWallRctangle.X < 0)
                                    {
                                        sidWallRctangle.X = wallRectangle.X;
                                    }


                                    // The bomb wrap, honey heal of 40, dog cost of 2 and jack
                                    // scoring follow desert level 1.
                                    int bombY = mRandom.Next(40, 240);
                                    if (mBombPosition.X < 0)
                                    {
                                        mBombPosition.X = 2000;
                                        mBombPosition.Y = bombY;
                                    }
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 40;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 2;
                                    }

                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;




                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }
                                    }
                                    else
                                    {

                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {

                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;
                                                // Firing is again gated by witchVisible. Each new
                                                // tap jumps either way.
                                                if (witchVisible)
                                                {
                                                    float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                    float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                    Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                    Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));
                                                    FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));

                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            if (!hit)
                            {
                                

                                //makes sure character stays on ground
                                if (charPos.Y >= 290)
                                {
                                    charPos.Y = 290;
                                }
                                if (playerScore == 0)
                                {
                                    deslev2Completed = false;
                                }


                                // The coin moves to X = 1000 on contact and completes the level
                                // only if health1 is 1 or less at that moment.
                                if (ll.Intersects(coinlld2))
                                {
                                    gem.Play();
                                    coinPosd2.X = 1000;
                                    if(health1 <= 1)
                                    {
                                        deslev2Completed = true;
                                    }
                                    
                                }

                             

                                if (deslev2Completed)
                                    levelCounter += gameTime.ElapsedGameTime;

                                if ((int)levelCounter.TotalSeconds > 2)
                                {
                                    gameState = state.DesertStages;
                                }

                                
                            }
                        }
                        // Outside the pause check, game over follows 2 whole seconds after hit.
                        if (hit)
                        {
                            counter7 += gameTime.ElapsedGameTime;

                            if ((int)counter7.TotalSeconds >= 2)
                                gameState = state.gameOver;
                        }
                        break;
                    }

                // Desert level 3 repeats jungle level 3's shoot-the-bomb course with its own set
                // of fields (suffix 1), and adds a bomb that bobs up and down.
                case state.desertLevel3:
                    {
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        // Like jungle level 3, this level also pauses on the Space key.
                        KeyboardState keyboard = Keyboard.GetState();
                        if (keyboard.IsKeyDown(Keys.Space))
                        {
                            isPaused = true;
                        }

                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            currentCoinAnimationDelayd3 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelayd3 > coinAnimationDelayd3)
                            {
                                coinCurrentFramed3++;
                                coinCurrentFramed3 %= 7;
                                currentCoinAnimationDelayd3 -= coinAnimationDelayd3;
                            }
                            coinRectangled3 = new Rectangle(coinCurrentFramed3 * coinFrameWidthd3, 0, coinFrameWidthd3, coinFrameHeightd3);

                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);
                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);
                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            // ballRectangle1 is sized to the whole ballImage1 and built from
                            // ballPosition1. It and the other suffix-1 fields keep this level's
                            // bomb and explosion separate from jungle level 3's.
                            ballRectangle1 = new Rectangle((int)ballPosition1.X, (int)ballPosition1.Y, ballImage1.Width, ballImage1.Height);
                            healthRect = new Rectangle(80, 33, (int)health, 20);


                            // While isHit1 holds, the 8-frame explosion animates and counter1111
                            // gathers time, the same pattern as isHit and counter111 in jungle
                            // level 3.
                            if (isHit1)
                            {
                                explodeCurrentAnimationDelay1 += gameTime.ElapsedGameTime.TotalSeconds;
                                while (explodeCurrentAnimationDelay1 > explodeAnimationDelay1)
                                {
                                    explodeCurrentFrame1++;
                                    explodeCurrentFrame1 %= 8;
                                    explodeCurrentAnimationDelay1 -= explodeAnimationDelay1;
                                }

                                explodeRectangle1 = new Rectangle(explodeCurrentFrame1 * explodeFrameWidth1, 0, explodeFrameWidth1, explodeFrameHeight1);

                                counter1111 += gameTime.ElapsedGameTime;
                            }

                            if (!hit)
                            {
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);
                                dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                coinlld3 = new Rectangle((int)coinPosd3.X, (int)coinPosd3.Y, coinFrameWidthd3, coinFrameHeightd3);
                                healthRect = new Rectangle(80, 33, (int)health, 20);

                                if (firePos.X <= 0)
                                {
                                    firePos.X = 1000;
                                }
                                firePos.X -= 7;

                                // The gameplay block needs isDesLev3Clicked. It wraps the scdll
                                // layer pairs and then runs the jungle helpers with this level's
                                // coin.
                                if (isDesLev3Clicked)
                                {
                                    if (scdll1.rectangle.X + scdll1.texture.Width <= 0)
                                        scdll1.rectangle.X = scdll2.rectangle.X + scdll2.texture.Width;

                                    if (scdll2.rectangle.X + scdll2.texture.Width <= 0)
                                        scdll2.rectangle.X = scdll1.rectangle.X + scdll1.texture.Width;

                                    if (scdll5.rectangle.X + scdll5.texture.Width <= 0)
                                        scdll5.rectangle.X = scdll6.rectangle.X + scdll6.texture.Width;

                                    if (scdll6.rectangle.X + scdll6.texture.Width <= 0)
                                        scdll6.rectangle.X = scdll5.rectangle.X + scdll5.texture.Width;

                                    if (scdll7.rectangle.X + scdll7.texture.Width <= 0)
                                        scdll7.rectangle.X = scdll8.rectangle.X + scdll8.texture.Width;

                                    if (scdll8.rectangle.X + scdll8.texture.Width <= 0)
                                        scdll8.rectangle.X = scdll7.rectangle.X + scdll7.texture.Width;

                                    if (scdll11.rectangle.X + scdll11.texture.Width <= 0)
                                        scdll11.rectangle.X = scdll12.rectangle.X + scdll12.texture.Width;

                                    if (scdll12.rectangle.X + scdll12.texture.Width <= 0)
                                        scdll12.rectangle.X = scdll11.rectangle.X + scdll11.texture.Width;


                                    scdll1.update();
                                    scdll2.update();
                                    scdll5.update1();
                                    scdll6.update1();
                                    scdll7.update2();
                                    scdll8.update2();
                                    scdll11.update3();
                                    scdll12.update3();

                                    updateJungleThings1(gameTime);
                                    UpdateArrow(gameTime);
                                    UpdateDog(gameTime);
                                    UpdateDesCoin3(gameTime);



                                    
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 30;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    

                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;
                                        ohhhh.Play();

                                    }

                                    // explodePos1 follows bombRectangle1 on every frame. A bullet
                                    // touching bombRectangle1 is killed and sets isHit1, and the
                                    // sound plays only on the first hit.
                                    explodePos1 = new Vector2(bombRectangle1.X, bombRectangle1.Y);
                                    foreach (PBullet aa in bullets)
                                    {
                                        for (int bb = 0; bb < bullets.Count; bb++)
                                        {
                                            if (aa.bulletRectangle.Intersects(bombRectangle1))
                                            {
                                                if (!isHit1)
                                                {
                                                    expSound.Play();

                                                }
                                                isHit1 = true;
                                                aa.Kill();
                                            }
                                        }
                                    }

                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }




                                    // Same jump arc as level 1. Each new tap jumps and fires, with
                                    // the touch mapped to base coordinates.
                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }



                                    }
                                    else
                                    {

                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {


                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;

                                                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));

                                                FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));


                                            }
                                        }
                                    }




                                  


                                    // In this level the low-health test and the cap come before
                                    // the drain and damage. Damage taken this frame is tested on
                                    // the next one, so health can sit below 0.1 for one frame
                                    // before Hit is set.
                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;
                                    health -= 0.1;
                                    if (ll.Intersects(fireRectangle11))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 2;
                                    }
                                    if (ll.Intersects(mArrowPosition))
                                    {
                                        health -= 2;
                                    }
                                    // Touching ghostTreeRectangle1 sets Hit at once.
                                    if (ll.Intersects(ghostTreeRectangle1))
                                    {
                                        Hit = true;
                                    }





                                    // The bomb bobs 1 pixel per frame between Y 40 and 250.
                                    // ballDown adds to Y; reaching 250 switches to ballUp, which
                                    // subtracts until 40 switches back. A full sweep takes 210
                                    // frames each way. If neither flag is set and Y is strictly
                                    // between the limits, the bomb stays still.
                                    if (ballDown)
                                    {
                                        bombRectangle1.Y++;
                                    }
                                    if (bombRectangle1.Y >= 250)
                                    {
                                        ballUp = true;
                                        ballDown = false;
                                    }
                                    if (ballUp)
                                    {
                                        bombRectangle1.Y--;
                                    }
                                    if (bombRectangle1.Y <= 40)
                                    {
                                        ballDown = true;
                                        ballUp = false;
                                    }

                                    updateTree1(gameTime);

                                    // elapsed1 is set to three times this frame's elapsed seconds;
                                    // it is only assigned here.
                                    elapsed1 = (float)gameTime.ElapsedGameTime.TotalSeconds * 3;

                                    if (isHit1)
                                    {
                                        xx1 = (int)counter1111.TotalSeconds;
                                    }

                                    // Once the explosion has shown for 2 whole seconds, the tree
                                    // moves to X = 1600 and the bomb to 75 right of it at a Y from
                                    // 80 to 199. The timer and isHit1 are cleared, which ends the
                                    // bobbing bomb's explosion.
                                    if (xx1 > 1)
                                    {
                                        ghostTreeRectangle1.X = 1600;
                                        bombRectangle1.X = ghostTreeRectangle1.X + 75;
                                        int i = mRandom.Next(80, 200);
                                        bombRectangle1.Y = i;
                                        counter1111 = TimeSpan.Zero;
                                        xx1 = 0;
                                        isHit1 = false;
                                    }

                                    if (playerScore == 0)
                                    {
                                        deslev3Completed = false;
                                    }
                                    // The coin moves to X = 2000 and sets deslev3Completed with no
                                    // extra condition. The 3-second delay then returns to the
                                    // desert stage list.
                                    if (ll.Intersects(coinlld3))
                                    {
                                        gem.Play();
                                        coinPosd3.X = 2000;
                                        deslev3Completed = true;
                                    }

                                    if (deslev3Completed)
                                        levelCounter += gameTime.ElapsedGameTime;

                                    if ((int)levelCounter.TotalSeconds > 2)
                                    {

                                        gameState = state.DesertStages;
                                    }
                                }

                            }
                            // This countdown sits inside the pause check. Game over follows 2
                            // whole seconds after hit.
                            if (hit)
                            {
                                counter7 += gameTime.ElapsedGameTime;

                                if ((int)counter7.TotalSeconds >= 2)
                                    gameState = state.gameOver;
                            }
                        }
                        break;
                    }

                // Desert level 4 has three dragons, each with its own animation, health and
                // visibility. The coin completes the level only when all three dragons are worn
                // down.
                case state.desertLevel4:
                    {
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }

                        if (!isPaused)
                        {


                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            // Each dragon has its own timer and 11-frame cycle, so the three can
                            // run out of step.
                            currentdragonAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdragonAnimationDelay > dragonAnimationDelay)
                            {
                                dragonCurrentFrame++;
                                dragonCurrentFrame %= 11;
                                currentdragonAnimationDelay -= dragonAnimationDelay;
                            }
                            dragonRectangle = new Rectangle(dragonCurrentFrame * dragonFrameWidth, 0, dragonFrameWidth, dragonFrameHeight);

                            currentdragonAnimationDelay1 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdragonAnimationDelay1 > dragonAnimationDelay1)
                            {
                                dragonCurrentFrame1++;
                                dragonCurrentFrame1 %= 11;
                                currentdragonAnimationDelay1 -= dragonAnimationDelay1;
                            }

                            currentCoinAnimationDelayd4 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelayd4 > coinAnimationDelayd4)
                            {
                                coinCurrentFramed4++;
                                coinCurrentFramed4 %= 7;
                                currentCoinAnimationDelayd4 -= coinAnimationDelayd4;
                            }
                            coinRectangled4 = new Rectangle(coinCurrentFramed4 * coinFrameWidthd4, 0, coinFrameWidthd4, coinFrameHeightd4);

                            dragonRectangle1 = new Rectangle(dragonCurrentFrame1 * dragonFrameWidth1, 0, dragonFrameWidth1, dragonFrameHeight1);

                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            currentdragonAnimationDelay2 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdragonAnimationDelay2 > dragonAnimationDelay2)
                            {
                                dragonCurrentFrame2++;
                                dragonCurrentFrame2 %= 11;
                                currentdragonAnimationDelay2 -= dragonAnimationDelay2;
                            }
                            dragonRectangle2 = new Rectangle(dragonCurrentFrame2 * dragonFrameWidth2, 0, dragonFrameWidth2, dragonFrameHeight2);

                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);
                            // All three dragon health bars share the rectangle at (600, 30), each
                            // as wide as its own dragon's health.
                            dragonhealthRect1 = new Rectangle(600, 30, (int)dragonhealth1, 20);
                            dragonhealthRect2 = new Rectangle(600, 30, (int)dragonhealth2, 20);
                            dragonhealthRect3 = new Rectangle(600, 30, (int)dragonhealth3, 20);

                            healthRect = new Rectangle(80, 33, (int)health, 20);

                                // Fire moves 7 pixels per frame and wraps at 1000, as in the
                                // earlier levels.
                                if (firePos.X <= 0)
                                {
                                    firePos.X = 1000;
                                }
                                firePos.X -= 7;

                            // Unlike the other levels, the layer, pickup, damage and bullet logic
                            // here sits under isDesLev4Clicked only, not under a !hit check. Only
                            // the box rebuild and the dragon updates are inside !hit.
                            if (isDesLev4Clicked)
                            {
                                if (scdlll1.rectangle.X + scdlll1.texture.Width <= 0)
                                {
                                    scdlll1.rectangle.X = scdlll2.rectangle.X + scdlll2.texture.Width;
                                }

                                if (scdlll2.rectangle.X + scdlll2.texture.Width <= 0)
                                {
                                    scdlll2.rectangle.X = scdlll1.rectangle.X + scdlll1.texture.Width;
                                }

                                if (scdlll5.rectangle.X + scdlll5.texture.Width <= 0)
                                {
                                    scdlll5.rectangle.X = scdlll6.rectangle.X + scdlll6.texture.Width;
                                }

                                if (scdlll6.rectangle.X + scdlll6.texture.Width <= 0)
                                {
                                    scdlll6.rectangle.X = scdlll5.rectangle.X + scdlll5.texture.Width;
                                }

                                if (scdlll7.rectangle.X + scdlll7.texture.Width <= 0)
                                {
                                    scdlll7.rectangle.X = scdlll8.rectangle.X + scdlll8.texture.Width;
                                }

                                if (scdlll8.rectangle.X + scdlll8.texture.Width <= 0)
                                {
                                    scdlll8.rectangle.X = scdlll7.rectangle.X + scdlll7.texture.Width;
                                }

                                if (scdlll11.rectangle.X + scdlll11.texture.Width <= 0)
                                {
                                    scdlll11.rectangle.X = scdlll12.rectangle.X + scdlll12.texture.Width;
                                }

                                if (scdlll12.rectangle.X + scdlll12.texture.Width <= 0)
                                {
                                    scdlll12.rectangle.X = scdlll11.rectangle.X + scdlll11.texture.Width;
                                }


                                scdlll1.update();
                                scdlll2.update();
                                scdlll5.update1();
                                scdlll6.update1();
                                scdlll7.update2();
                                scdlll8.update2();
                                scdlll11.update3();
                                scdlll12.update3();

                                updateJungleThings1(gameTime);
                                UpdateArrow(gameTime);
                                UpdateDog(gameTime);
                                UpdateDesCoin4(gameTime);



                               


                                if (ll.Intersects(mHoneyPosition))
                                {
                                    hehe.Play();
                                    health += 40;
                                    int j = mRandom.Next(130, 300);
                                    mHoneyPosition.X = 800;
                                    mHoneyPosition.Y = j;
                                }





                                // The low-health test and cap come before the 0.2 drain here, so
                                // the drain applied this frame is tested on the next.
                                if (health < 0.1)
                                {
                                    Hit = true;
                                }
                                if (health > 100)
                                    health = 100;
                                health -= 0.2;

                                if (ll.Intersects(mJackPosition))
                                {
                                    playerScore += 5;
                                    int k = mRandom.Next(40, 300);
                                    mJackPosition.X = 800;
                                    mJackPosition.Y = k;
                                    ohhhh.Play();

                                }

                                // dino plays when a dragon's X is exactly 700, so it sounds only
                                // on frames that land on that value.
                                if(dragPos.X == 700)
                                {
                                    dino.Play();
                                }
                                if (dragPos1.X == 700)
                                {
                                    dino.Play();
                                }
                                if (dragPos2.X == 700)
                                {
                                    dino.Play();
                                }





                                // Dragon contact costs 0.6 per frame, once per frame even if
                                // several dragons overlap the player.
                                if (ll.Intersects(dragonll) || ll.Intersects(dragonll1) || ll.Intersects(dragonll2))
                                {
                                    health -= 0.6;
                                }



                                if (ll.Intersects(fireRectangle11))
                                {
                                    health -= 2;
                                }
                                if (ll.Intersects(dogLLRect))
                                {
                                    health -= 2;
                                }
                                if (ll.Intersects(mArrowPosition))
                                {
                                    health -= 2;
                                }




                                // A dragon counts as visible while its X is strictly between 0 and
                                // 800. The health checks that follow override this, so a dragon at
                                // 0 health or less is never visible.
                                if (dragPos.X < 800 && dragPos.X > 0)
                                {
                                    dragonVisible1 = true;
                                }
                                else
                                {
                                    dragonVisible1 = false;
                                }

                                if (dragPos1.X <800 && dragPos1.X >0)
                                {
                                    dragonVisible2 = true;
                                }
                                else
                                {
                                    dragonVisible2 = false;
                                }
                                if (dragPos2.X < 800 && dragPos2.X > 0)
                                {
                                    dragonVisible3 = true;
                                }
                                else
                                {
                                    dragonVisible3 = false;
                                }



                                // These clear visibility for any dragon whose health is 0 or less,
                                // whatever its position.
                                if(dragonhealth1 <= 0)
                                {
                                    dragonVisible1 = false;
                                }
                                if (dragonhealth2 <= 0)
                                {
                                    dragonVisible2 = false;
                                }
                                if (dragonhealth3 <= 0)
                                {
                                    dragonVisible3 = false;
                                }

                                
                            


                                // A bullet overlapping a dragon is killed and takes 0.01 from that
                                // dragon's health. A bullet overlapping two dragons damages both
                                // in the same pass.
                                foreach (PBullet pBullet in bullets)
                                {
                                    for (int i = 0; i < bullets.Count; i++)
                                    {
                                        if (pBullet.bulletRectangle.Intersects(dragonll))
                                        {
                                            
                                            pBullet.Kill();
                                            dragonhealth1 -= 0.01;
                                        }
                                        if (pBullet.bulletRectangle.Intersects(dragonll1))
                                        {
                                            
                                            pBullet.Kill();
                                            dragonhealth2 -= 0.01;
                                        }
                                        if (pBullet.bulletRectangle.Intersects(dragonll2))
                                        {
                                            
                                            pBullet.Kill();
                                            dragonhealth3 -= 0.01;
                                        }

                                    }
                                }
                                {
                                    // Bullets are advanced after the dragon tests, so each bullet
                                    // is tested at its previous position.
                                    for (int index = 0; index < bullets.Count; index++)
                                    {
                                        if (bullets[index].isActive)
                                        {
                                            bullets[index].Update(gameTime);
                                        }
                                    }
                                }



                                if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }



                                    }
                                    else
                                    {

                                        TouchCollection touchCollection = TouchPanel.GetState();
                                        foreach (TouchLocation tl in touchCollection)
                                        {


                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;

                                                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));


                                                FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));


                                            }
                                        }
                                    }
                                }

                                // The collision boxes for the player, dog, dragons, coin and fire
                                // are rebuilt here at the end of the frame, so the tests above
                                // used last frame's boxes. Each dragon keeps moving while its
                                // health is at least 0 and stops once it goes negative.
                                if (!hit)
                                {
                                    ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                    dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                    dragonll = new Rectangle((int)dragPos.X, (int)dragPos.Y, dragonFrameWidth, dragonFrameHeight);
                                    dragonll1 = new Rectangle((int)dragPos1.X, (int)dragPos1.Y, dragonFrameWidth1, dragonFrameHeight1);
                                    dragonll2 = new Rectangle((int)dragPos2.X, (int)dragPos2.Y, dragonFrameWidth2, dragonFrameHeight2);

                                    coinlld4 = new Rectangle((int)coinPosd4.X, (int)coinPosd4.Y, coinFrameWidthd4, coinFrameHeightd4);
                                    fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);

                                    if (dragonhealth1 >= 0)
                                    {
                                        UpdateDragon1(gameTime);
                                    }
                                    if (dragonhealth2 >= 0)
                                    {
                                        UpdateDragon2(gameTime);
                                    }
                                    if (dragonhealth3 >= 0)
                                    {
                                        UpdateDragon3(gameTime);
                                    }

                                    if (playerScore == 0)
                                    {
                                        deslev4Completed = false;
                                    }
                                    if (ll.Intersects(coinlld4))
                                    {
                                        gem.Play();
                                        coinPosd4.X = 2000;
                                        // Touching the coin moves it to X = 2000. It completes the
                                        // level only if all three dragon healths are 1 or less at
                                        // that moment.
                                        if(dragonhealth1 <= 1 && dragonhealth2 <= 1 && dragonhealth3 <= 1)
                                        {
                                        deslev4Completed = true;
                                        }
                                        
                                    }

                                    if (deslev4Completed)
                                        levelCounter += gameTime.ElapsedGameTime;

                                    if ((int)levelCounter.TotalSeconds > 2)
                                    {

                                        gameState = state.DesertStages;
                                    }
                                }




                            // Inside the pause check, game over follows 2 whole seconds after hit.
                            if (hit)
                            {
                                counter7 += gameTime.ElapsedGameTime;

                                if ((int)counter7.TotalSeconds >= 2)
                                    gameState = state.gameOver;
                            }
                        }
                        break;
                    }

                // Desert level 5, the last one, combines the enemy loop, the tile obstacle with
                // two bombs, and a bobbing bomb. Finishing it plays the final sound and a spark
                // effect and returns to the menu.
                case state.desertLevel5:
                    {
                        if (isPaused)
                        {
                            pauseTouch();
                        }
                        GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);
                        GamePadButtons buttonsPressed = gamepadState.Buttons;
                        if (buttonsPressed.Back == ButtonState.Pressed)
                        {
                            isPaused = true;
                        }
                        if (!isPaused)
                        {
                            currentPlayerAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentPlayerAnimationDelay > playerAnimationDelay)
                            {
                                playerCurrentFrame++;
                                playerCurrentFrame %= 11;
                                currentPlayerAnimationDelay -= playerAnimationDelay;
                            }

                            playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);

                            currentdogAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentdogAnimationDelay > dogAnimationDelay)
                            {
                                dogCurrentFrame++;
                                dogCurrentFrame %= 6;
                                currentdogAnimationDelay -= dogAnimationDelay;
                            }

                            currentCoinAnimationDelayd5 += gameTime.ElapsedGameTime.TotalSeconds;
                            while (currentCoinAnimationDelayd5 > coinAnimationDelayd5)
                            {
                                coinCurrentFramed5++;
                                coinCurrentFramed5 %= 7;
                                currentCoinAnimationDelayd5 -= coinAnimationDelayd5;
                            }
                            coinRectangled5 = new Rectangle(coinCurrentFramed5 * coinFrameWidthd5, 0, coinFrameWidthd5, coinFrameHeightd5);

                            dogRectangle = new Rectangle(dogCurrentFrame * dogFrameWidth, 0, dogFrameWidth, dogFrameHeight);
                            fireRectangle = new Rectangle(playerCurrentFrame * fireFrameWidth, 0, fireFrameWidth, fireFrameHeight);

                            // The explosion fields are the same ones jungle levels 3 and 5 use:
                            // isHit, counter111 and the explode frames.
                            if (isHit)
                            {
                                explodeCurrentAnimationDelay += gameTime.ElapsedGameTime.TotalSeconds;

                                while (explodeCurrentAnimationDelay > explodeAnimationDelay)
                                {
                                    explodeCurrentFrame++;
                                    explodeCurrentFrame %= 8;
                                    explodeCurrentAnimationDelay -= explodeAnimationDelay;
                                }
                                explodeRectangle = new Rectangle(explodeCurrentFrame * explodeFrameWidth, 0, explodeFrameWidth, explodeFrameHeight);


                                counter111 += gameTime.ElapsedGameTime;
                            }
                            if (!hit)
                            {
                                ll = new Rectangle((int)charPos.X, (int)charPos.Y, runFrameWidth, runFrameHeight);
                                coinlld5 = new Rectangle((int)coinPosd5.X, (int)coinPosd5.Y, coinFrameWidthd5, coinFrameHeightd5);
                                

                                // This level reuses the scdLevel51/scdLevel52 layer pair from
                                // jungle level 5, so both levels scroll the same two layer
                                // objects.
                                if (isDesLev5Clicked)
                                {
                                    if (scdLevel51.rectangle.X + scdLevel51.texture.Width <= 0)
                                        scdLevel51.rectangle.X = scdLevel52.rectangle.X + scdLevel52.texture.Width;

                                    if (scdLevel52.rectangle.X + scdLevel52.texture.Width <= 0)
                                        scdLevel52.rectangle.X = scdLevel51.rectangle.X + scdLevel51.texture.Width;


                                    fireRectangle11 = new Rectangle((int)firePos.X, (int)firePos.Y, fireFrameWidth, fireFrameHeight);
                                    dogLLRect = new Rectangle((int)dogPos.X, (int)dogPos.Y, dogFrameWidth, dogFrameHeight);
                                    healthRect = new Rectangle(80, 33, (int)health, 20);
                                // The second bar again shows health1, the enemies' shared health,
                                // at (700, 30).
                                healthRect1 = new Rectangle(700, 30, (int)health1, 20);
                                    if (firePos.X <= 0)
                                    {
                                        firePos.X = 1000;
                                    }
                                    // Fire moves 3 pixels per frame here, as in jungle level 5.
                                    firePos.X -= 3;


                                    UpdateDesCoin5(gameTime);
                                    // The 0.1 drain comes right after the coin update, before any
                                    // contact damage this frame.
                                    health -= 0.1;


                                    //Enemies Spawning and Updating.
                                    LoadEnemies();


                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }

                                    // Same enemy loop as desert level 2, with costs of 4 and 7,
                                    // but no witchSound here. The last enemy in the list decides
                                    // witchVisible.
                                    foreach (enemy enemy in enemyList)
                                    {
                                        if (enemy.boundingBox.X < 800 && enemy.boundingBox.X > 0)
                                        {
                                            witchVisible = true;
                                        }
                                        else
                                        {
                                            witchVisible = false;
                                        }

                                        if (enemy.boundingBox.Intersects(ll))
                                        {
                                            enemy.isVisible = false;
                                            health -= 4;
                                        }

                                        if (witchVisible)
                                        {

                                            for (int i = 0; i < enemy.bulletList.Count; i++)
                                            {
                                                if (ll.Intersects(enemy.bulletList[i].boundingBox))
                                                {
                                                    enemy.bulletList[i].isVisible = false;
                                                    health -= 7;

                                                }
                                            }
                                        }

                                        foreach (PBullet pBullet in bullets)
                                        {
                                            for (int i = 0; i < bullets.Count; i++)
                                            {
                                                if (pBullet.bulletRectangle.Intersects(enemy.boundingBox))
                                                {
                                                   
                                                    
                                                    health1 -= 0.01;
                                                    pBullet.Kill();
                                                }

                                            }
                                        }

                                        enemy.update(gameTime);
                                    }

                                    // Once health1 is 0 or less, witchVisible is cleared after the
                                    // loop. Here that has no effect on firing, since taps in this
                                    // level fire regardless.
                                    if (health1 <= 0)
                                    {
                                        witchVisible = false;
                                    }


                                    // Honey heals 40, and dog and fire cost 3 per frame of
                                    // contact.
                                    if (ll.Intersects(mHoneyPosition))
                                    {
                                        hehe.Play();
                                        health += 40;
                                        int j = mRandom.Next(130, 300);
                                        mHoneyPosition.X = 800;
                                        mHoneyPosition.Y = j;
                                    }
                                    if (ll.Intersects(dogLLRect))
                                    {
                                        health -= 3;
                                    }
                                    if (ll.Intersects(fireRectangle11))
                                    {
                                        health -= 3;
                                    }

                                    // Touching tileObsRectangle sets Hit at once.
                                    if (ll.Intersects(tileObsRectangle))
                                    {
                                        Hit = true;

                                    }

                                    // bombRectanglelev51 bobs 5 pixels per frame between Y 40 and
                                    // 290, so one sweep takes 50 frames. The bobbing stops if
                                    // neither ballDown nor ballUp is set while Y is strictly
                                    // between the limits. The reset further down gives it a new
                                    // random Y to continue from.
                                    if (ballDown)
                                    {
                                        bombRectanglelev51.Y += 5;
                                    }
                                    if (bombRectanglelev51.Y >= 290)
                                    {
                                        ballUp = true;
                                        ballDown = false;
                                    }
                                    if (ballUp)
                                    {
                                        bombRectanglelev51.Y -= 5;
                                    }
                                    if (bombRectanglelev51.Y <= 40)
                                    {
                                        ballDown = true;
                                        ballUp = false;
                                    }

                                    // Jacks give 5 points here without a sound.
                                    if (ll.Intersects(mJackPosition))
                                    {
                                        playerScore += 5;
                                        int k = mRandom.Next(40, 300);
                                        mJackPosition.X = 800;
                                        mJackPosition.Y = k;

                                    }

                                    if (health < 0.1)
                                    {
                                        Hit = true;
                                    }
                                    if (health > 100)
                                        health = 100;


                                    // The layer, tile-obstacle and bomb updates run after the
                                    // collision tests, as in jungle level 5.
                                    scdLevel51.update2();
                                    scdLevel52.update2();
                                    updatetileObs(gameTime);
                                    updatebombLev5(gameTime);


                                    updateJungleThings2(gameTime);
                                    UpdateDog(gameTime);

                                    explodePoslev51 = new Vector2(bombRectanglelev51.X, bombRectanglelev51.Y);
                                    explodePoslev52 = new Vector2(bombRectanglelev52.X, bombRectanglelev52.Y);

                                    // Only bombRectanglelev51 is tested against bullets. A
                                    // touching bullet is killed and sets isHit, and the sound
                                    // plays on the first hit only.
                                    foreach (PBullet pBullet in bullets)
                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (pBullet.bulletRectangle.Intersects(bombRectanglelev51))
                                            {
                                                if (!isHit)
                                                {
                                                    expSound.Play();

                                                }
                                                isHit = true;
                                                pBullet.Kill();
                                            }
                                        }
                                    }

                                    {
                                        for (int index = 0; index < bullets.Count; index++)
                                        {
                                            if (bullets[index].isActive)
                                            {
                                                bullets[index].Update(gameTime);
                                            }
                                        }
                                    }

                                    if (isHit)
                                    {
                                        xx = (int)counter111.TotalSeconds;
                                    }

                                    // After 2 whole seconds of explosion, the tile obstacle
                                    // returns to X = 1000 and both bombs follow it to a new Y
                                    // each, from 40 to 289. The timer and isHit are then cleared.
                                    if (xx > 1)
                                    {
                                        tileObsRectangle.X = 1000;
                                        bombRectanglelev51.X = tileObsRectangle.X;
                                        bombRectanglelev52.X = tileObsRectangle.X;
                                        int i = mRandom.Next(40, 290);
                                        bombRectanglelev51.Y = i;
                                        int k = mRandom.Next(40, 290);
                                        bombRectanglelev52.Y = k;
                                        counter111 = TimeSpan.Zero;
                                        xx = 0;
                                        isHit = false;
                                    }



                                    if (jumped)
                                    {
                                        charPos.Y += jumpspeed;
                                        jumpspeed++;
                                        if (charPos.Y >= startY)
                                        {
                                            charPos.Y = startY;
                                            jumped = false;
                                        }


                                    }
                                    else
                                    {
                                        // Every new tap here both jumps and fires; firing does not
                                        // depend on witchVisible.
                                        foreach (TouchLocation tl in TouchPanel.GetState())
                                        {


                                            if (tl.State == TouchLocationState.Pressed)
                                            {

                                                jumpSound.Play();

                                                jumped = true;
                                                jumpspeed = -14;

                                                float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
                                                float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
                                                Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1.0f);
                                                Vector2 Position = Vector2.Transform(new Vector2(tl.Position.X, tl.Position.Y), Matrix.Invert(scaleMatrix));

                                                FireBullet(Position, new Vector2(charPos.X + player.Width / 8, charPos.Y + player.Height / 2));


                                            }
                                        }
                                    }
                                    if (playerScore == 0)
                                    {
                                        deslev5Completed = false;
                                    }
                                    // Touching the coin moves it to X = 2000. It completes the run
                                    // only if health1 is 1 or less at that moment, and then
                                    // finalSound plays.
                                    if (ll.Intersects(coinlld5))
                                    {
                                        gem.Play();
                                        coinPosd5.X = 2000;
                                        if(health1 <= 1)
                                        {
                                            finalSound.Play();
                                            deslev5Completed = true;
                                        }
                                        
                                    }

                                    // While the run is complete, levelCounter gathers time and
                                    // spark is updated every frame.
                                    if (deslev5Completed)
                                    {
                                        levelCounter += gameTime.ElapsedGameTime;
                                        spark.update(gameTime);
                                        
                                    }
                                    // After 3 whole seconds the game returns to the menu and
                                    // deslev5Completed is cleared. levelCounter itself is not
                                    // reset here.
                                    if ((int)levelCounter.TotalSeconds > 2)
                                    {

                                        gameState = state.menu;
                                    deslev5Completed = false;
                                }
                                    
                                }

                            }
                            // This level waits 5 whole seconds after hit before game over, instead
                            // of 2. The countdown sits inside the pause check.
                            if (hit)
                            {
                                counter7 += gameTime.ElapsedGameTime;

                                if ((int)counter7.TotalSeconds >= 5)
                                    gameState = state.gameOver;
                            }
                        }
                        break;
                    }
            }

            // Passes the frame to Game.Update, which updates the game components registered with
            // the framework after this method's own logic.
            base.Update(gameTime);
        }

    }
}
