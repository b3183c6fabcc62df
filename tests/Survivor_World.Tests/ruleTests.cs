/*
 * Checks single game rules by writing straight into Game1's fields. Each test enters a level,
 * places a tile, spring, enemy, dragon or background layer by reflection, plays a few frames, and
 * checks positions, health or flags.
 */
using System.Linq;
using Xunit;
using Microsoft.Xna.Framework;

namespace Survivor_World.Tests
{
    //the rules that the jobs rest on
    public class ruleTests
    {
        [Fact]
        public void a_touch_just_outside_a_button_does_not_press_it()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                // The button at (420,165) reacts at (469,189), but not one pixel past its right
                // edge (470), its bottom edge (190) or at (369,139). The jungle button stays at X
                // 800 until the button reacts.
                p.tap(470, 165);
                p.tap(420, 190);
                p.tap(369, 139);
                p.frames(2);
                Assert.Equal(800, p.get<cButton>("jungle").rectangle.X);
                p.tap(469, 189);
                p.frames(2);
                Assert.True(p.get<cButton>("jungle").rectangle.X < 800);
            });
        }

        [Fact]
        public void the_player_lands_on_a_tile_and_comes_down_once_it_has_passed()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                // A tile at X 300 is beside the player, so the jump must come back down to 290
                // without ontille1 being set.
                p.move("mTileTexture", 300, 280);
                p.jumps();
                Assert.True(p.until(() => p.charPos.Y == 290, 40), "landed on a tile beside it");
                Assert.False(p.get<bool>("ontille1"));
                // At X 130 the tile is under the jump, so the player must land on it.
                p.move("mTileTexture", 130, 280);
                p.jumps();
                Assert.True(p.until(() => p.get<bool>("ontille1"), 15), "did not land on the tile");
                float standing = p.charPos.Y;
                // standing + 80 within 275..290 means the player stands between Y 195 and 210.
                Assert.InRange(standing + 80, 275, 290);
                // The height must hold for five frames, and the player must then be back at 290
                // within sixty frames.
                p.frames(5);
                Assert.Equal(standing, p.charPos.Y);
                Assert.True(p.until(() => p.charPos.Y == 290, 60), "did not come down");
            });
        }

        [Fact]
        public void a_spring_throws_a_jumping_player_but_not_one_that_runs_into_it()
        {
            // One finished level opens level 2 at (90,145).
            play.newPlayer(1);
            play.run(p =>
            {
                p.enter("Junglestages", 90, 145, "jungleLevel2");
                // A spring at X 100 must not lift a player that runs into it: after two frames the
                // player is still at 290.
                p.set("springPos", new Vector2(100, 335));
                p.frames(2);
                Assert.Equal(290, p.charPos.Y);
                p.set("springPos", new Vector2(110, 335));
                p.tap(600, 330);
                // With the spring at X 110 and a jump, the player must rise above Y 150, far
                // higher than the 280 that jumps asks for.
                Assert.True(p.until(() => p.charPos.Y < 150, 10), "the spring did not throw the player");
            });
        }

        [Fact]
        public void a_bullet_that_hit_the_witch_goes_on_hurting_her_while_she_flies_over_it()
        {
            // Five finished levels open the desert stage screen.
            play.newPlayer(5);
            play.run(p =>
            {
                p.enter("DesertStages", 240, 65, "desertLevel1");
                Assert.True(p.until(() => p.witches.Count == 1, 30), "no witch");
                // This assignment through the list indexer compiles only because enemy is a class,
                // so it moves the game's own witch into the line of fire.
                p.witches[0].position = new Vector2(300, 290);
                p.frames(2);
                p.shoots();
                Assert.True(p.until(() => p.get<double>("health1") < 100, 30), "the witch was not hit");
                p.frames(10);
                // Ten frames after the first hit, health1 must be at least 0.5 below 100, and no
                // bullet may still be active.
                Assert.InRange(p.get<double>("health1"), 0, 99.5);
                Assert.DoesNotContain(p.get<System.Collections.Generic.List<PBullet>>("bullets"), pBullet => pBullet.isActive);
            });
        }

        [Fact]
        public void a_bullet_fired_after_the_first_dragon_fell_on_a_spent_one_reaches_the_second()
        {
            // Eight finished levels open desertLevel4 at (540,295).
            play.newPlayer(8);
            play.run(p =>
            {
                p.enter("DesertStages", 540, 295, "desertLevel4");
                p.set("dragPos", new Vector2(400, 300));
                // With 0.005 health, one hit is enough to fell the first dragon.
                p.set("dragonhealth1", 0.005);
                p.shoots();
                Assert.True(p.until(() => p.get<double>("dragonhealth1") <= 0, 30), "the first dragon did not fall");
                Assert.True(p.until(() => !p.get<bool>("jumped"), 60), "still in the air");
                // The second dragon is moved only after the player has landed, and one frame
                // passes before dragonll1 is read.
                p.set("dragPos1", new Vector2(250, 80));
                p.frames(1);
                Point dragon = p.get<Rectangle>("dragonll1").Center;
                // The tap lands on the second dragon's centre, and dragonhealth2 must drop within
                // forty frames.
                p.tap(dragon.X, dragon.Y);
                Assert.True(p.until(() => p.get<double>("dragonhealth2") < 100, 40), "the second dragon was not hit");
            });
        }

        [Fact]
        public void background_layers_scroll_at_their_speeds_and_wrap_around()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                string[] layers = { "sc1", "sc5", "sc7", "sc11" };
                // Over ten frames, sc1, sc5, sc7 and sc11 must move 10, 20, 30 and 40 to the left,
                // that is 1 to 4 a frame.
                int[] start = layers.Select(layer => p.get<scrolling>(layer).rectangle.X).ToArray();
                p.frames(10);
                for (int i = 0; i < layers.Length; i++)
                {
                    Assert.Equal(start[i] - 10 * (i + 1), p.get<scrolling>(layers[i]).rectangle.X);
                }
                // scrolling is a class, so this writes into the game's own layer; once at -800,
                // sc1 must sit 800 to the right of sc2 after one frame.
                p.get<scrolling>("sc1").rectangle.X = -800;
                p.frames(1);
                Assert.Equal(800, p.get<scrolling>("sc1").rectangle.X - p.get<scrolling>("sc2").rectangle.X);
            });
        }

        [Fact]
        public void the_dog_comes_back_once_past_the_left_edge()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.enter("Junglestages", 240, 65, "jungleLevel1");
                // One frame from X 10 must put the dog back at X 2000.
                p.set("dogPos", new Vector2(10, 330));
                p.frames(1);
                Assert.Equal(2000, p.get<Vector2>("dogPos").X);
            });
        }
    }
}
