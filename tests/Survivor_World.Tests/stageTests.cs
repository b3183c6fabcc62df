/*
 * Checks the jungle and desert stage screens against saved progress. A locked level button leaves
 * the screen as it is and an open one starts its level. Music plays in a level and stops on
 * leaving it, and progress set in one run must hold in a later process.
 */
using Xunit;
using Microsoft.Xna.Framework.Media;

namespace Survivor_World.Tests
{
    public class stageTests
    {
        [Fact]
        public void jungle_stage_screen_opens_level_1_but_not_a_locked_level()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.go("Junglestages");
                // With no saved levels, the level 2 button at (90,145) stays shut.
                p.tap(90, 145);
                Assert.Equal("Junglestages", p.state);
                p.back();
                p.frames(5);
                Assert.Equal("menu", p.state);
                p.go("Junglestages");
                p.tap(240, 65);
                Assert.Equal("jungleLevel1", p.state);
            });
        }

        [Fact]
        public void desert_stage_screen_opens_desert_1_once_jungle_5_is_finished()
        {
            play.newPlayer(5);
            play.run(p =>
            {
                p.go("DesertStages");
                // Five finished jungle levels open desert 1 but not desert 2.
                p.tap(90, 145);
                Assert.Equal("DesertStages", p.state);
                p.back();
                p.frames(5);
                Assert.Equal("menu", p.state);
                p.go("DesertStages");
                p.tap(240, 65);
                Assert.Equal("desertLevel1", p.state);
                Assert.Equal(MediaState.Playing, MediaPlayer.State);
                // Back on the stage screen, the music must have stopped within five frames.
                p.go("DesertStages");
                p.frames(5);
                Assert.Equal(MediaState.Stopped, MediaPlayer.State);
            });
        }

        [Fact]
        public void finished_levels_stay_open_after_the_game_is_closed()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.go("Junglestages");
                p.tap(90, 145);
                Assert.Equal("Junglestages", p.state);
                // The flag is written straight into the game, and two frames run before this
                // process ends.
                p.set("lev1Completed", true);
                p.frames(2);
            });
            // The second run plays in a new process with the same HOME folder, so only what was
            // written there carries over.
            play.run(p =>
            {
                p.go("Junglestages");
                p.tap(240, 65);
                Assert.Equal("jungleLevel1", p.state);
                p.frames(2);
                p.back();
                p.tap(760, 360);
                p.go("Junglestages");
                // Level 2 opens here, though the first run's screen refused it.
                p.tap(90, 145);
                Assert.Equal("jungleLevel2", p.state);
            });
        }
    }
}
