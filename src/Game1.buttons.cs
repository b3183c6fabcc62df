/*
 * Handles Game1's menu, pause and level-select button clicks by changing shared fields such as
 * gameState, the per-level selection flags, isPaused and soundCount. It also polls touch input,
 * rescaling each touch into base-screen coordinates before giving it to buttons. Apart from jungle
 * level 1, each level button changes state only when a completion flag is set, and desert level 1
 * needs lev5Completed. Per-frame helpers update and draw jungle level 4 and move hazards by
 * elapsed milliseconds, wrapping each back to a fixed X once it passes the left edge.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Survivor_World
{
	/// <summary>
	/// This is the main type for your game.
	/// </summary>
	public partial class Game1 : Game
	{
		/// <summary>
		/// Returns to the menu, resets soundCount to 0 and unpauses, so the next session starts
		/// from these values.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			gameState = state.menu;
			soundCount = 0;
			isPaused = false;
		}
		private void btnPlay_Click(object sender, EventArgs e)
		{
			isPaused = false;
		}
		private void l5_Click(object sender, EventArgs e)
		{
			click.Play();
			// Level 5 opens only after level 4 is completed; otherwise the click plays the sound
			// and changes nothing else.
			if (lev4Completed)
			{
				isLev1Clicked = false;
				isLev2Clicked = false;
				isLev3Clicked = false;
				isLev4Clicked = false;
				isLev5Clicked = true;
				gameState = state.jungleLevel5;
			}
		}
		private void d5_Click(object sender, EventArgs e)
		{
			click.Play();
			if (deslev4Completed)
			{
				isDesLev4Clicked = false;
				isDesLev3Clicked = false;
				isDesLev2Clicked = false;
				isDesLev1Clicked = false;
				isDesLev5Clicked = true;
				gameState = state.desertLevel5;
			}
		}
		private void d4_Click(object sender, EventArgs e)
		{
			click.Play();
			if (deslev3Completed)
			{
				isDesLev4Clicked = true;
				isDesLev3Clicked = false;
				isDesLev2Clicked = false;
				isDesLev1Clicked = false;
				isDesLev5Clicked = false;
				gameState = state.desertLevel4;
			}

		}
		private void d3_Click(object sender, EventArgs e)
		{
			click.Play();
			if (deslev2Completed)
			{
				isDesLev4Clicked = false;
				isDesLev3Clicked = true;
				isDesLev2Clicked = false;
				isDesLev1Clicked = false;
				isDesLev5Clicked = false;
				gameState = state.desertLevel3;
			}
		}
		private void d2_Click(object sender, EventArgs e)
		{
			click.Play();
			if (deslev1Completed)
			{
				isDesLev4Clicked = false;
				isDesLev3Clicked = false;
				isDesLev2Clicked = true;
				isDesLev1Clicked = false;
				isDesLev5Clicked = false;
				gameState = state.deserLevel2;
			}
		}
		private void d1_Click(object sender, EventArgs e)
		{
			click.Play();
			// Desert level 1 is gated on the jungle's fifth level, which chains the desert after
			// the jungle.
			if (lev5Completed)
			{
				isDesLev4Clicked = false;
				isDesLev3Clicked = false;
				isDesLev2Clicked = false;
				isDesLev5Clicked = false;
				isDesLev1Clicked = true;
				gameState = state.desertLevel1;
			}
		}
		private void l4_Click(object sender, EventArgs e)
		{
			click.Play();
			if (lev3Completed)
			{
				isLev1Clicked = false;
				isLev2Clicked = false;
				isLev3Clicked = false;
				isLev5Clicked = false;
				isLev4Clicked = true;
				gameState = state.jungleLevel4;
			}
		}
		private void l3_Click(object sender, EventArgs e)
		{
			click.Play();
			if (lev2Completed)
			{
				isLev1Clicked = false;
				isLev2Clicked = false;
				isLev4Clicked = false;
				isLev5Clicked = false;
				isLev3Clicked = true;
				gameState = state.jungleLevel3;
			}

		}
		private void l2_Click(object sender, EventArgs e)
		{
			click.Play();
			if (lev1Completed)
			{
				isLev1Clicked = false;
				isLev2Clicked = true;
				isLev3Clicked = false;
				isLev4Clicked = false;
				isLev5Clicked = false;
				gameState = state.jungleLevel2;
			}
		}
		private void l1_Click(object sender, EventArgs e)
		{
			click.Play();
			// Jungle level 1 has no completion check, so it is always reachable. Exactly one
			// selection flag is left true.
			isLev1Clicked = true;
			isLev2Clicked = false;
			isLev3Clicked = false;
			isLev4Clicked = false;
			isLev5Clicked = false;
			gameState = state.jungleLevel1;
		}
		private void desert_Click(object sender, EventArgs e)
		{
			click.Play();
			// Only records the chosen world and that play was pressed; gameState is not changed
			// here.
			playClicked = true;
			desertClick = true;
			jungleClick = false;
		}
		private void jungle_Click(object sender, EventArgs e)
		{
			click.Play();
			desertClick = false;
			jungleClick = true;
			playClicked = true;
		}
		private void mHelp_Click(object sender, EventArgs e)
		{
			click.Play();
			gameState = state.help;
		}
		private void bExit_Click(object sender, EventArgs e)
		{
			click.Play();
			this.Exit();
		}
		private void bPlay_Click(object sender, EventArgs e)
		{
			click.Play();
			pbuttonclicked = true;
		}
		private void mVolBut_Click(object sender, EventArgs e)
		{
			click.Play();
			// soundCount is incremented without any bound in this method; btnExit_Click sets it
			// back to 0.
			soundCount = soundCount + 1;
		}
		private void touch()
		{
			TouchCollection touchCollection = TouchPanel.GetState();

			foreach (TouchLocation tl in touchCollection)
			{
				// Scale the touch coordinates before testing against Buttons.
				float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
				float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
				Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1);
				// Inverting the scale matrix divides by the window-to-base ratio. For example,
				// with a window width of 1600 and a base width of 800, scaleX is 2, so a touch at
				// X=400 is tested at X=200.
				Vector2 scaledPos = Vector2.Transform(new Vector2((int)tl.Position.X, (int)tl.Position.Y), Matrix.Invert(scaleMatrix));
				TouchLocation scaledLocation = new TouchLocation(tl.Id, tl.State, scaledPos);

				// The short-circuit OR stops at the first button that handles the touch, and break
				// skips any remaining touches. One poll therefore fires at most one button.
				if (bPlay.ProcessTouch(scaledLocation) ||
					bExit.ProcessTouch(scaledLocation) ||
					mHelp.ProcessTouch(scaledLocation) ||
					mVolBut.ProcessTouch(scaledLocation) || jungle.ProcessTouch(scaledLocation)
					|| desert.ProcessTouch(scaledLocation)) { break; }


			}
		}
		protected override void UnloadContent()
		{
		}

		public void draw4(SpriteBatch spriteBatch)
		{
  // Nothing is drawn unless level 4 is the selected level. Once hit is set, the player and tiles
  // are hidden and only the two backgrounds remain.
  if (isLev4Clicked)
			{
				sc19.draw(spriteBatch);
				sc20.draw(spriteBatch);
				if (!hit)
				{      if (!jumped) { spriteBatch.Draw(player, position, playerRectangle, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f); }
					if (jumped) { spriteBatch.Draw(playerJump, position, playerRectangle, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f); }
					spriteBatch.Draw(mHoney, mHoneyPosition, Color.White);
					spriteBatch.Draw(mJackFruit, mJackPosition, Color.White);
					spriteBatch.Draw(tile1, mTile1, Color.White);
					spriteBatch.Draw(tile2, mTile2, Color.White);
					spriteBatch.Draw(tile3, mTile3, Color.White);
					spriteBatch.Draw(tile4, mtile4, Color.White);
					// The long tile shows only until tile5Visible becomes true, which
					// jungleUpdate4 sets once tile5Rectangle.X drops below 1000.
					if (!tile5Visible) { spriteBatch.Draw(longTile, longTileRectangle, Color.White); }
					spriteBatch.Draw(tile5, tile5Rectangle, Color.White);
					spriteBatch.Draw(tile6, tile6Rectangle, Color.White);
					spriteBatch.Draw(tile7, tile7Rectangle, Color.White);
				}

			}
		}

		public void updateCactus(GameTime gametime)
		{
			// Distance is speed times milliseconds, truncated to int, so the fractional part is
			// lost each frame.
			cactusRectangle.X -= (int)(cacVel * gametime.ElapsedGameTime.TotalMilliseconds);
			if (cactusRectangle.X < 0)
			{
				cactusRectangle.X = 2040;
			}
		}
		public void updatebombLev5(GameTime gametime)
		{
			// At 16 ms per frame, 0.1 × 16 = 1.6 truncates to a 1-pixel move.
			bombRectanglelev51.X -= (int)(0.1 * gametime.ElapsedGameTime.TotalMilliseconds);
			bombRectanglelev52.X -= (int)(0.1 * gametime.ElapsedGameTime.TotalMilliseconds);
			// The random Y is drawn every frame but used only on a wrap. Next excludes its upper
			// bound, so Y falls in 40..289. A wrapped bomb respawns at the obstacle tile's current
			// X.
			int v1 = mRandom.Next(40, 290);
			if (bombRectanglelev51.X < 0)
			{
				bombRectanglelev51.X = tileObsRectangle.X;
				bombRectanglelev51.Y = v1;

			}
			int v2 = mRandom.Next(40, 290);
			if (bombRectanglelev52.X < 0)
			{

				bombRectanglelev52.X = tileObsRectangle.X;
				bombRectanglelev52.Y = v2;

			}
		}

		private void overButton_Click(object sender, EventArgs e)
		{
			// Unlike btnExit_Click, this leaves soundCount and isPaused unchanged.
			gameState = state.menu;

		}
		public void updatetileObs(GameTime gametime)
		{
			tileObsRectangle.X -= (int)(0.1 * gametime.ElapsedGameTime.TotalMilliseconds);
			if (tileObsRectangle.X < -30)
			{
				// The tile may move to X -30 before it wraps to X 1000.
				tileObsRectangle.X = 1000;
			}
		}
		public void jungleUpdate4(GameTime gametime)
		{
			//Scrollings
			if (sc19.rectangle.X + sc19.texture.Width <= 0)
			{
				// The two background segments leapfrog: when one is fully past the left edge, it
				// is placed directly after the other. This keeps the scroll continuous before
				// update2 moves both segments.
				sc19.rectangle.X = sc20.rectangle.X + sc20.texture.Width;
			}
			if (sc20.rectangle.X + sc20.texture.Width <= 0)
			{
				sc20.rectangle.X = sc19.rectangle.X + sc19.texture.Width;
			}
			sc19.update2();
			sc20.update2();
			//Animations
			currentPlayerAnimationDelay += gametime.ElapsedGameTime.TotalSeconds;
			// The while loop uses up all the accumulated time, so a long frame can advance several
			// animation frames. The modulo wraps the 11-frame run strip.
			while (currentPlayerAnimationDelay > playerAnimationDelay)
			{
				playerCurrentFrame++;
				playerCurrentFrame %= 11;
				currentPlayerAnimationDelay -= playerAnimationDelay;
			}
			// The source rectangle picks the current frame's column. ll is the player's collision
			// box at the current position.
			playerRectangle = new Rectangle(playerCurrentFrame * runFrameWidth, 0, runFrameWidth, runFrameHeight);
			ll = new Rectangle((int)position.X, (int)position.Y, runFrameWidth, runFrameHeight);

			// Each tile is checked on its own. Standing on any tile stops vertical motion and
			// clears jumped, which allows the next jump.
			if (rectangleHelper1.isOnTopOf(ll, mTile1))
			{
				velocity.Y = 0;
				jumped = false;
			}
			if (rectangleHelper1.isOnTopOf(ll, mTile2))
			{
				velocity.Y = 0;
				jumped = false;
			}
			if (rectangleHelper1.isOnTopOf(ll, mTile3))
			{
				velocity.Y = 0;
				jumped = false;
			}
			if (rectangleHelper1.isOnTopOf(ll, mtile4))
			{
				velocity.Y = 0;
				jumped = false;
			}
			if (rectangleHelper1.isOnTopOf(ll, tile6Rectangle))
			{
				velocity.Y = 0;
				jumped = false;
			}
			if (rectangleHelper1.isOnTopOf(ll, tile5Rectangle))
			{
				velocity.Y = 0;
				jumped = false;
			}
			if (rectangleHelper1.isOnTopOf(ll, tile7Rectangle))
			{
				velocity.Y = 0;
				jumped = false;
			}
			// Falling below Y 440 counts as a hit.
			if (position.Y > 440) { Hit = true; }
			if (rectangleHelper1.isOnTopOf(ll, longTileRectangle))
			{
				velocity.Y = 0;
				jumped = false;
			}

			// Velocity is applied before the jump and gravity code, so a new jump's -5 velocity
			// first moves the player on the next call. The 50-pixel lift happens at once.
			position += velocity;
			TouchCollection touchCollection = TouchPanel.GetState();
			foreach (TouchLocation tl in touchCollection)
			{
				// Only a new press triggers a jump, and jumped blocks double jumps. Several
				// presses in one poll still give a single jump.
				if (tl.State == TouchLocationState.Pressed)
				{
					if (jumped == false)
					{
						jumpSound.Play();
						position.Y -= 50;
						velocity.Y = -5f;

						jumped = true;
					}
				}
			}
			// Gravity is a fixed 0.15 per call and is not scaled by time. From -5, it takes 34
			// calls to reach 0 (5 / 0.15 = 33.3).
			velocity.Y += 0.15f;
			//tiles
			updateTiles(gametime);
			if (tile5Rectangle.X < 1000)
			{
				tile5Visible = true;
			}

		}

		private void touchGameOvr()
		{
			TouchCollection touchCollection = TouchPanel.GetState();

			foreach (TouchLocation tl in touchCollection)
			{
				// Scale the touch coordinates before testing against Buttons.
				float scaleX = Window.ClientBounds.Width / baseScreenSize.X;
				float scaleY = Window.ClientBounds.Height / baseScreenSize.Y;
				Matrix scaleMatrix = Matrix.CreateScale(scaleX, scaleY, 1);
				Vector2 scaledPos = Vector2.Transform(new Vector2((int)tl.Position.X, (int)tl.Position.Y), Matrix.Invert(scaleMatrix));
				TouchLocation scaledLocation = new TouchLocation(tl.Id, tl.State, scaledPos);

				// Only the game-over button is tested on this screen.
				if (overButton.ProcessTouch(scaledLocation)) { break; }
			}
		}
	}
}
