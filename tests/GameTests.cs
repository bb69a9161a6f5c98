/*
 * Checks the game end to end through Pad: each test starts its own game process, presses pad
 * buttons and moves the stick through text commands, and reads back the state line as name=value
 * pairs. A button command holds the button a few frames and releases it before the next command,
 * so each one counts as a single press and a run of commands walks the menus one choice at a time.
 * Frame counts are at 60 frames a second. WaitFor checks only every 30 frames, so a state it finds
 * may have begun up to 30 frames earlier. Disposing the Pad closes input, which ends the game.
 */
using System.Linq;
using Xunit;

namespace AlphaShip.Tests
{
    /// <summary>
    /// One test a job, each through Game1 as the controller stand-in runs it, at 60 frames a second.
    /// </summary>
    public class GameTests
    {
        [Fact]
        public void SplashIgnoresAUntilItsTimerThenOpensTheMainMenu()
        {
            using (var pad = new Pad())
            {
                // The press lands while the splash timer is still running, so it is ignored and
                // the state stays Splash.
                pad.Send("a");
                Assert.Equal("Splash", pad.State()["gameState"]);

                // After 120 more frames, two seconds, the same press opens the main menu;
                // AtMainMenu relies on this timing with its wait of 121.
                pad.Send("wait 120", "a");
                Assert.Equal("MainMenu", pad.State()["gameState"]);
            }
        }

        [Fact]
        public void AbcNameFlysLevelOneToItsWinAndNextLevelStartsLevelTwo()
        {
            using (var pad = Pad.AtMainMenu())
            {
                pad.Send("a", "a", "a", "a"); // ABC Name, A-F, A, Beginner
                var state = pad.State();
                Assert.Equal("levelManagering", state["gameState"]);
                Assert.Equal("LetterName", state["gameMode"]);
                Assert.Equal("1", state["level"]);
                // The goal holds both cases of the letter, and letters reads collected over
                // needed: none of 3 yet.
                Assert.Equal("A,a", state["goal"]);
                Assert.Equal("0/3", state["letters"]);

                // The stick stays pushed right and down for the rest of the test; no other
                // steering is sent.
                pad.Send("stick 1 -1");
                // Waits up to 1800 frames, 30 seconds, for any letter to be collected, then up to
                // 2400 more for the win screen.
                pad.WaitFor(s => s["letters"] != "0/3", 1800);
                state = pad.WaitFor(s => s["gameState"] == "EndLevelWin", 2400);
                // damage reads hits over lives, so the level was won with no hits.
                Assert.Equal("0/5", state["damage"]);

                pad.Send("a"); // Next Level
                state = pad.State();
                Assert.Equal("levelManagering", state["gameState"]);
                Assert.Equal("2", state["level"]);
                Assert.Equal("0/10", state["letters"]);
            }
        }

        [Fact]
        public void AbcSoundPlaysTheLevelInLetterSoundMode()
        {
            using (var pad = Pad.AtMainMenu())
            {
                // down moves to ABC Sound on the main menu and, later, from A to B on the A-F
                // letter list.
                pad.Send("down", "a", "a", "down", "a", "a"); // ABC Sound, A-F, B, Beginner
                var state = pad.State();
                Assert.Equal("levelManagering", state["gameState"]);
                Assert.Equal("LetterSound", state["gameMode"]);
                Assert.Equal("1", state["level"]);
                Assert.Equal("B,b", state["goal"]);
            }
        }

        [Fact]
        public void IntermediateAndAdvancedStartLevelsElevenAndTwentyOne()
        {
            using (var pad = Pad.AtMainMenu())
            {
                // Intermediate is one down on the difficulty list and Advanced two.
                pad.Send("a", "a", "a", "down", "a"); // ABC Name, A-F, A, Intermediate
                Assert.Equal("11", pad.State()["level"]);

                // Start pauses the level; Main Menu is one below Continue on the pause menu.
                pad.Send("start", "down", "a"); // Pause, Main Menu
                Assert.Equal("MainMenu", pad.State()["gameState"]);

                pad.Send("a", "a", "a", "down", "down", "a"); // ABC Name, A-F, A, Advanced
                var state = pad.State();
                Assert.Equal("levelManagering", state["gameState"]);
                Assert.Equal("21", state["level"]);
            }
        }

        [Fact]
        public void HittingOtherLettersLosesTheLevelWhichRestartsOnTryAgainOrByItself()
        {
            using (var pad = Pad.AtMainMenu())
            {
                // ABC Name, A-F, B, Advanced: level 21 is mostly letters that are not B.
                pad.Send("a", "a", "down", "a", "down", "down", "a", "stick 1 -1");
                // The first hit comes while the level is still being played, not on an end screen.
                var state = pad.WaitFor(s => s["damage"] != "0/5", 2400);
                Assert.Equal("levelManagering", state["gameState"]);

                // The level is lost once damage reaches the 5 lives.
                state = pad.WaitFor(s => s["gameState"] == "EndLevelLoos", 3600);
                Assert.True(int.Parse(state["damage"].Split('/')[0]) >= 5);
                // 240 frames after the lose screen was seen it is still shown, so it does not
                // restart the level that soon.
                pad.Send("wait 240");
                Assert.Equal("EndLevelLoos", pad.State()["gameState"]);

                // Try Again restarts the same level from scratch, with no damage and the ship
                // flying in again.
                pad.Send("a"); // Try Again
                state = pad.State();
                Assert.Equal("levelManagering", state["gameState"]);
                Assert.Equal("21", state["level"]);
                Assert.Equal("0/5", state["damage"]);
                Assert.Equal("flyIn", state["ship"]);

                // Every lose screen waits the full time, however long the last one was shown.
                pad.WaitFor(s => s["gameState"] == "EndLevelLoos", 6000);
                pad.Send("wait 90");
                Assert.Equal("EndLevelLoos", pad.State()["gameState"]);
                // By 310 frames after it was seen, 90 plus 220, the second lose screen has
                // restarted level 21 by itself. Had it kept the first screen's count of 240 frames
                // or more, it would have ended before the 90-frame check.
                pad.Send("wait 220");
                state = pad.State();
                Assert.Equal("levelManagering", state["gameState"]);
                Assert.Equal("21", state["level"]);
                Assert.Equal("0/5", state["damage"]);
            }
        }

        [Fact]
        public void StartPausesTheLevelContinueResumesItAndMainMenuLeavesIt()
        {
            using (var pad = Pad.AtMainMenu())
            {
                // 60 frames into level 1 the ship is still flying in when Start pauses it.
                pad.Send("a", "a", "a", "a", "wait 60", "start");
                var state = pad.State();
                Assert.Equal("Pause", state["gameState"]);
                Assert.Equal("flyIn", state["ship"]);

                pad.Send("a"); // Continue
                // Continue is the first pause item.
                Assert.Equal("levelManagering", pad.State()["gameState"]);

                pad.Send("start", "down", "a"); // Main Menu
                Assert.Equal("MainMenu", pad.State()["gameState"]);
            }
        }

        [Fact]
        public void OptionsChangeTheVoiceAndTheVolumesAndDoneReturnsToTheMainMenu()
        {
            using (var pad = Pad.AtMainMenu())
            {
                pad.Send("down", "down", "a"); // Options
                pad.Send("a", "down", "a"); // Change Voice: Man's, below Mixed
                var state = pad.State();
                Assert.Equal("Options", state["gameState"]);
                Assert.Equal("Male", state["voice"]);

                // The voice list opens on the current voice.
                pad.Send("a", "down", "a");
                Assert.Equal("Female", pad.State()["voice"]);
                // From Female one more down gives Mixed, so the voice list wraps from its last
                // item to its first.
                pad.Send("a", "down", "a");
                Assert.Equal("Mixed", pad.State()["voice"]);

                // Volume lists run 5 down to 0 and open on the current level: voice 5, effects 2.
                pad.Send("down", "a", "down", "down", "a");
                // Voice Volume is one down from Change Voice; two downs from 5 pick 3.
                Assert.Equal("3", pad.State()["voiceVolume"]);
                // The cursor is back on Change Voice after each list closes, so two downs reach
                // Effects Volume, and one down from 2 picks 1.
                pad.Send("down", "down", "a", "down", "a");
                Assert.Equal("1", pad.State()["effectsVolume"]);

                // Four downs from Change Voice reach Done.
                pad.Send("down", "down", "down", "down", "a"); // Done
                state = pad.State();
                Assert.Equal("MainMenu", state["gameState"]);
                Assert.Equal("3", state["voiceVolume"]);
            }
        }

        [Fact]
        public void MusicVolumeChangesTheMusicAtOnceInTheMenus()
        {
            using (var pad = Pad.AtMainMenu())
            {
                pad.Send("down", "down", "a", "down", "down", "down", "a"); // Options, Music Volume
                // The music list opens on the starting level of 2, and three ups reach 5.
                pad.Send("up", "up", "up", "a"); // from 2 up to 5
                var state = pad.State();
                Assert.Equal("Options", state["gameState"]);
                Assert.Equal("5", state["musicVolume"]);
                // Level 5 reaches the media player at once as 0.5, before any level is played.
                Assert.Equal("0.5", state["mediaPlayerVolume"]);
            }
        }

        [Fact]
        public void UnpaidGameSendsEveryLetterGroupButAFAndBuyNowToTheMarketplace()
        {
            using (var pad = Pad.AtMainMenu())
            {
                pad.Send("a"); // ABC Name
                // The group list keeps its cursor after each offer, so each down reaches the next
                // group, from G-L to T-Z.
                for (int group = 1; group <= 4; group++)
                {
                    pad.Send("down", "a");
                    Assert.Equal("LetterSelect", pad.State()["gameState"]);
                    // In trial mode each of these picks prints one marketplace line and leaves the
                    // list open; Output holds every line read while waiting for a state, so the
                    // count grows by one per group.
                    Assert.Equal(group, pad.Output.Count(l => l.StartsWith("Marketplace offer asked for by player One")));
                }

                pad.Send("b", "down", "down", "down", "a"); // back, BUY NOW!
                Assert.Equal("MainMenu", pad.State()["gameState"]);
                // BUY NOW, three down on the main menu, gives the fifth offer and stays on the
                // main menu.
                Assert.Equal(5, pad.Output.Count(l => l.StartsWith("Marketplace offer asked for by player One")));
            }
        }

        [Fact]
        public void BAndBackGoBackOneMenuAndUpOnTheFirstItemWrapsToTheLast()
        {
            using (var pad = Pad.AtMainMenu())
            {
                pad.Send("a", "a"); // ABC Name, A-F
                Assert.Equal("LetterSelectA_F", pad.State()["gameState"]);
                // Back and B each go up one menu: from A-F to the group list, then to the main
                // menu.
                pad.Send("back");
                Assert.Equal("LetterSelect", pad.State()["gameState"]);
                pad.Send("b");
                Assert.Equal("MainMenu", pad.State()["gameState"]);

                pad.Send("down", "down", "a", "up", "a"); // Options, up to Done
                // Up on the first Options item wrapped to Done, whose press returned to the main
                // menu.
                Assert.Equal("MainMenu", pad.State()["gameState"]);

                // Leaving Options by B or Back puts the cursor back on the first item, ABC Name.
                pad.Send("down", "down", "a", "up", "b", "a");
                // The press after B lands on ABC Name, not on Done where the cursor was, and opens
                // the letter groups.
                Assert.Equal("LetterSelect", pad.State()["gameState"]);
                // Back resets the cursor in the same way.
                pad.Send("b", "down", "down", "a", "up", "back", "a");
                Assert.Equal("LetterSelect", pad.State()["gameState"]);
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            using (var pad = Pad.AtMainMenu())
            {
                // Exit is four down from ABC Name.
                pad.Send("down", "down", "down", "down", "a");
                // The game must end by itself with exit code 0 within 90 seconds while its input
                // is still open.
                Assert.True(pad.ExitsAlone());
            }
        }
    }
}
