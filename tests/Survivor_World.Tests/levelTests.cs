/*
 * xUnit tests that play each of the ten levels from its stage screen, plus two tests for the pause
 * and game-over screens. Every test starts play with the number of a level, then runs a script
 * through the object given to it, which enters a level with a tap, moves or sets named fields of
 * the game, steps frames and reads the state back. A level is won at the same tap point that the
 * next test uses to enter the next level, so the tests follow the order in which the levels
 * unlock.
 */
using System.Collections;
using System.Reflection;
using Xunit;
using Microsoft.Xna.Framework;

namespace Survivor_World.Tests
{
    //each level started from its stage screen: run, jump, pick up, get hurt, shoot, lose, win
    public class levelTests
    {
        [Fact]
        public void jungle_1()
        {
            // newPlayer is given the level's place in the order, from 0 for jungle 1 to 9 for
            // desert 5.
            play.newPlayer(0);
            play.run(p =>
            {
                // The same point, 240 by 65, enters the first level of both the jungle and the
                // desert stage screens.
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                p.jumps();
                p.hurts("dogPos");
                p.loses();
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                p.eats();
                // Winning has to land back on Junglestages, where 90 by 145 must open
                // jungleLevel2.
                p.wins("coinPos", "Junglestages", 90, 145, "jungleLevel2");
            });
        }

        [Fact]
        public void jungle_2_rains()
        {
            play.newPlayer(1);
            play.run(p =>
            {
                p.enter("Junglestages", 90, 145, "jungleLevel2");
                p.jumps();
                p.heals("mHoneyPosition");
                // The rain must have drops by now; its private drops list is read by reflection
                // because it is not public.
                Assert.NotEmpty((IList)typeof(particleGenerator).GetField("drops", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.get<particleGenerator>("rain")));
                p.loses();
                p.enter("Junglestages", 90, 145, "jungleLevel2");
                p.eats();
                p.wins("coinPos1", "Junglestages", 290, 215, "jungleLevel3");
            });
        }

        [Fact]
        public void jungle_3_bullet_blows_up_the_ghost_tree_bomb()
        {
            play.newPlayer(2);
            play.run(p =>
            {
                p.enter("Junglestages", 290, 215, "jungleLevel3");
                p.move("ghostTreeRectangle", 500, 40);
                // The bomb is placed 75 pixels right of the tree, the gap that updateTree keeps
                // between them.
                p.move("bombRectangle", 575, 315);
                p.shoots();
                Assert.True(p.until(() => p.get<bool>("isHit"), 30), "the bomb did not blow up");
                // Once the bomb is hit, the tree has to jump back past X 1000, as moveBack sends
                // it to 1600.
                Assert.True(p.until(() => p.get<Rectangle>("ghostTreeRectangle").X > 1000, 90), "the tree did not go back");
                p.hurts("firePos");
                p.loses();
                p.enter("Junglestages", 290, 215, "jungleLevel3");
                p.eats();
                p.wins("coinPos2", "Junglestages", 540, 295, "jungleLevel4");
            });
        }

        [Fact]
        public void jungle_4_tiles_carry_the_player_to_a_score_of_60()
        {
            play.newPlayer(3);
            play.run(p =>
            {
                p.enter("Junglestages", 540, 295, "jungleLevel4");
                // After 75 frames the player must be standing still on a tile, between Y 310 and
                // 330.
                p.frames(75);
                Vector2 standing = p.get<Vector2>("position");
                p.frames(5);
                Assert.Equal(standing, p.get<Vector2>("position"));
                Assert.InRange(standing.Y, 310, 330);
                int tile = p.get<Rectangle>("mTile1").X;
                p.tap(400, 300);
                p.frames(2);
                Assert.True(p.get<Vector2>("position").Y < standing.Y - 50, "no jump");
                // The tiles have to move even while the player jumps, since updateTiles takes the
                // same step from each of them.
                Assert.True(p.get<Rectangle>("mTile1").X < tile, "the tiles stand still");
                // Putting the player at Y 600 must lead to game over within 90.
                p.set("position", new Vector2(50, 600));
                Assert.True(p.until(() => p.state == "gameOver", 90), "no game over");
                p.enter("Junglestages", 540, 295, "jungleLevel4");
                // From 55, one fruit has to bring the score to exactly 60, after which the level
                // must be won and the screen return to the stages.
                p.set("level4Score", 55);
                p.set("mJackPosition", new Rectangle(50, 60, 30, 30));
                Assert.True(p.until(() => p.get<int>("level4Score") == 60, 3), "the fruit did not count");
                Assert.True(p.until(() => p.state == "Junglestages", 150), "not won");
                p.tap(190, 425);
                // The tap at 190 by 425 must open jungleLevel5 at once, with no frame stepped in
                // between.
                Assert.Equal("jungleLevel5", p.state);
            });
        }

        [Fact]
        public void jungle_5_opens_the_desert()
        {
            play.newPlayer(4);
            play.run(p =>
            {
                p.enter("Junglestages", 190, 425, "jungleLevel5");
                p.move("bombRectanglelev51", 400, 315);
                p.shoots();
                Assert.True(p.until(() => p.get<bool>("isHit"), 30), "the bomb did not blow up");
                p.heals("mHoneyPosition");
                p.loses();
                p.enter("Junglestages", 190, 425, "jungleLevel5");
                p.eats();
                // Winning jungle 5 lands on DesertStages, which is why the desert tests start from
                // that screen.
                p.wins("coinPos3", "DesertStages", 240, 65, "desertLevel1");
            });
        }

        [Fact]
        public void desert_1_witch_comes_shoots_and_is_shot()
        {
            play.newPlayer(5);
            play.run(p =>
            {
                p.enter("DesertStages", 240, 65, "desertLevel1");
                // A single witch must appear and have fired at least one bullet.
                Assert.True(p.until(() => p.witches.Count == 1 && p.witches[0].bulletList.Count > 0, 30), "no witch shooting");
                p.witches[0].position = new Vector2(300, 290);
                p.frames(2);
                // Starting at 1.005, any hit that takes at least 0.005 off health1 brings it to 1
                // or below.
                p.set("health1", 1.005);
                p.shoots();
                Assert.True(p.until(() => p.get<double>("health1") <= 1, 30), "the witch was not hit");
                p.hurts("cactusRectangle");
                p.loses();
                p.enter("DesertStages", 240, 65, "desertLevel1");
                p.eats();
                // health1 at zero removes the witches from drawWitch before the coin is taken.
                p.set("health1", 0.0);
                p.wins("coinPosd1", "DesertStages", 90, 145, "deserLevel2");
            });
        }

        [Fact]
        public void desert_2()
        {
            play.newPlayer(6);
            play.run(p =>
            {
                p.enter("DesertStages", 90, 145, "deserLevel2");
                Assert.True(p.until(() => p.witches.Count == 1, 30), "no witch");
                p.witches[0].position = new Vector2(500, 290);
                p.frames(2);
                p.shoots();
                p.heals("mHoneyPosition");
                p.loses();
                p.enter("DesertStages", 90, 145, "deserLevel2");
                p.eats();
                p.set("health1", 0.0);
                p.wins("coinPosd2", "DesertStages", 290, 215, "desertLevel3");
            });
        }

        [Fact]
        public void desert_3_bullet_blows_up_the_ghost_cactus_bomb()
        {
            play.newPlayer(7);
            play.run(p =>
            {
                p.enter("DesertStages", 290, 215, "desertLevel3");
                p.move("ghostTreeRectangle1", 400, 40);
                p.move("bombRectangle1", 475, 330);
                p.shoots();
                Assert.True(p.until(() => p.get<bool>("isHit1"), 30), "the bomb did not blow up");
                p.hurts("firePos");
                p.loses();
                p.enter("DesertStages", 290, 215, "desertLevel3");
                p.eats();
                p.wins("coinPosd3", "DesertStages", 540, 295, "desertLevel4");
            });
        }

        [Fact]
        public void desert_4_dragons_fly_in_and_are_shot()
        {
            play.newPlayer(8);
            play.run(p =>
            {
                p.enter("DesertStages", 540, 295, "desertLevel4");
                float dragon = p.get<Vector2>("dragPos").X;
                p.frames(2);
                // Two frames must be enough to move the dragon left, which moveBack does once
                // velocity times elapsed time reaches 1.
                Assert.True(p.get<Vector2>("dragPos").X < dragon, "the dragon does not fly");
                p.set("dragPos", new Vector2(400, 300));
                p.set("dragonhealth1", 1.005);
                p.shoots();
                Assert.True(p.until(() => p.get<double>("dragonhealth1") <= 1, 30), "the dragon was not hit");
                p.hurts("dragPos");
                p.loses();
                p.enter("DesertStages", 540, 295, "desertLevel4");
                p.eats();
                // All three dragon health values are lowered before the coin is taken.
                p.set("dragonhealth1", 0.5);
                p.set("dragonhealth2", 0.5);
                p.set("dragonhealth3", 0.5);
                p.wins("coinPosd4", "DesertStages", 190, 425, "desertLevel5");
            });
        }

        [Fact]
        public void desert_5_ends_the_game_with_sparks()
        {
            play.newPlayer(9);
            play.run(p =>
            {
                p.enter("DesertStages", 190, 425, "desertLevel5");
                p.shoots();
                p.hurts("firePos");
                p.loses();
                p.enter("DesertStages", 190, 425, "desertLevel5");
                p.eats();
                p.set("health1", 0.0);
                p.set("firePos", new Vector2(1000, 330));
                p.put("coinPosd5");
                // deslev5Completed is the flag that makes desertLevel5's Draw show the
                // game-completed image and the sparks. The game must then find its own way back to
                // the menu.
                Assert.True(p.until(() => p.get<bool>("deslev5Completed"), 3), "not won");
                Assert.True(p.until(() => p.state == "menu", 150), "no way back to the menu");
            });
        }

        [Fact]
        public void back_pauses_a_level_until_resumed_or_left()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                p.back();
                Vector2 dog = p.get<Vector2>("dogPos");
                p.frames(10);
                // While paused, the dog must not move at all over ten frames.
                Assert.Equal(dog, p.get<Vector2>("dogPos"));
                // Pausing must leave exactly one handler on each pause button, so that one tap
                // acts once.
                Assert.Equal(1, p.handlers("btnPlay"));
                Assert.Equal(1, p.handlers("btnExit"));
                // The tap at 760 by 80 resumes play, so the dog has to move again. After a second
                // pause, the tap at 760 by 360 leaves to the menu at once.
                p.tap(760, 80);
                p.frames(2);
                Assert.NotEqual(dog, p.get<Vector2>("dogPos"));
                p.back();
                p.tap(760, 360);
                Assert.Equal("menu", p.state);
            });
        }

        [Fact]
        public void game_over_button_returns_to_the_menu()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                p.loses();
                p.frames(5);
                // The game-over button must carry exactly one handler before the tap at 575 by 310
                // is checked.
                Assert.Equal(1, p.handlers("overButton"));
                p.tap(575, 310);
                p.frames(1);
                Assert.Equal("menu", p.state);
            });
        }
    }
}
