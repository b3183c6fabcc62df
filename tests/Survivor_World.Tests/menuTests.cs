/*
 * Drives the main menu in a fresh game process for each test. Every test starts from an empty
 * player folder, touches menu points by screen coordinates between frames, and checks the game's
 * state name, a drawn rectangle or the music player.
 */
using Xunit;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;

namespace Survivor_World.Tests
{
    public class menuTests
    {
        [Fact]
        public void starts_on_the_menu_with_the_torch_burning()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.frames(2);
                Assert.Equal("menu", p.state);
                Rectangle torch = p.get<Rectangle>("torchRectangle");
                // After ten frames the torch rectangle must differ from the one read here, so the
                // torch is expected to move or change on its own.
                p.frames(10);
                Assert.NotEqual(torch, p.get<Rectangle>("torchRectangle"));
            });
        }

        [Fact]
        public void play_then_jungle_leads_to_the_jungle_stage_screen_after_the_bat()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.tap(420, 165);
                p.frames(40);
                p.tap(735, 150);
                p.frames(30);
                // Thirty frames after the touch at (735,150) the state is still menu; the jungle
                // stage screen must then come within ninety more.
                Assert.Equal("menu", p.state);
                Assert.True(p.until(() => p.state == "Junglestages", 90));
            });
        }

        [Fact]
        public void help_opens_and_back_returns_to_the_menu()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                p.tap(30, 67);
                Assert.Equal("help", p.state);
                p.back();
                p.frames(5);
                Assert.Equal("menu", p.state);
            });
        }

        [Fact]
        public void volume_button_turns_the_level_music_off_and_on()
        {
            play.newPlayer(0);
            play.run(p =>
            {
                // (420,315) is the volume button, and one tap of it leaves the level's music not
                // playing.
                p.tap(420, 315);
                p.go("Junglestages");
                p.tap(240, 65);
                p.frames(5);
                Assert.Equal("jungleLevel1", p.state);
                Assert.NotEqual(MediaState.Playing, MediaPlayer.State);
                p.back();
                // On the level's back screen, (760,360) leads to the menu, as the next assertion
                // checks.
                p.tap(760, 360);
                Assert.Equal("menu", p.state);
                // After two more taps on the same spot, the level is entered again and its music
                // must now be playing.
                p.tap(420, 315);
                p.tap(420, 315);
                p.go("Junglestages");
                p.tap(240, 65);
                p.frames(5);
                Assert.Equal(MediaState.Playing, MediaPlayer.State);
                // Leaving the level for its stage screen must stop the music within five frames.
                p.go("Junglestages");
                p.frames(5);
                Assert.Equal(MediaState.Stopped, MediaPlayer.State);
            });
        }

        [Fact]
        public void exit_button_ends_the_game()
        {
            play.newPlayer(0);
            // The test passes only if the game exits by itself during these thirty frames; if the
            // script ends first, runToEnd fails.
            play.runToEnd(p =>
            {
                p.tap(420, 245);
                p.frames(30);
            });
        }
    }
}
