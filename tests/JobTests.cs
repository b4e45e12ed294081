/*
 * Plays each job of Game1 through the virtual controller and the Play helper, then reads the
 * game's public fields to check the outcome. Every test builds its own Play, whose controller
 * attaches first and so is expected to be PlayerIndex.One, while a second VirtualController made
 * after it is expected to be PlayerIndex.Two. Most tests go through Play.Begin to reach level 0 in
 * the dining room, or through Begin().Level(n) to stand by the bed on level n, and then tap or
 * walk with buttons and count frames. Walk's count includes the press frame, so the expected
 * lengths are written as one frame plus whole 15-frame steps.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Sequel.Stubs;
using Xunit;
using static Sequel.Stubs.VirtualController.Button;

namespace Sequel.Tests
{
    /// <summary>
    /// One test a job of the game, each played as a player would from the title screen.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void TitleScreen_WaitsForA_ThenMakesThatControllerThePlayer()
        {
            using (Play play = new Play())
            {
                // It is made after play.pad, so it is the second controller MonoGame reports. The
                // title screen must pick whichever controller presses A, not just the first one.
                VirtualController second = new VirtualController();
                // Thirty idle frames: with no A pressed, the title screen neither picks a player
                // nor starts loading.
                play.Frames(30);
                Assert.False(play.game.thePlayer);
                Assert.False(play.game.loading);

                second.Press(A);
                // One frame is enough, because the frame that sees A both records PlayerIndex.Two
                // in myIndex and sets loading.
                play.Frames(1);

                Assert.True(play.game.thePlayer);
                Assert.Equal(PlayerIndex.Two, play.game.myIndex);
                Assert.True(play.game.loading);
            }
        }

        [Fact]
        public void Loading_ShowsOneFrame_ThenLoadsEveryImage_AndFacesTheKitchen()
        {
            using (Play play = new Play())
            {
                // One title frame runs first, so the A press falls on a later frame, as it does in
                // Play.Begin.
                play.Frames(1);
                play.pad.Press(A);
                play.Frames(1);
                // The frame that saw A only sets loading. Dining[18] is still null, so no image
                // has been loaded yet and the loading screen gets one frame drawn before the load.
                Assert.True(play.game.loading);
                Assert.Null(play.game.Dining[18]);

                // The next frame does the whole load at once and leaves loading.
                play.Frames(1);

                Assert.False(play.game.loading);
                Game1 g = play.game;
                // Every image array must be filled, with no null entry left.
                foreach (Texture2D[] images in new[] { g.Beginning, g.Camera_Images, g.Hiding_Spots, g.Lose, g.Scares, g.Basement, g.Bathroom, g.Bedroom, g.Dining, g.Family, g.Garage, g.Hall_1, g.Hall_2, g.Kitchen, g.Office })
                {
                    Assert.DoesNotContain(null, images);
                }
                // The opening view must be the very same Texture2D object as Dining[18], the
                // dining room facing the kitchen.
                Assert.Same(g.Dining[18], g.myView);
            }
        }

        /// <summary>
        /// Each row gives the level being entered, the frames until cutscene goes false, and which
        /// intruders are active afterwards. Levels 3, 7 and 8 share a 240-frame cutscene. The horse
        /// is active on level 2, and both intruders are active on levels 7 and 8.
        /// </summary>
        [Theory]
        [InlineData(0, 49, false, false)]
        [InlineData(1, 1199, true, false)]
        [InlineData(2, 399, false, true)]
        [InlineData(3, 240, true, false)]
        [InlineData(7, 240, true, true)]
        [InlineData(8, 240, true, true)]
        public void Cutscene_RunsItsLength_ThenStartsTheLevel(int level, int length, bool wolf, bool horse)
        {
            using (Play play = new Play())
            {
                play.Begin();
                // Setting level one below the target and cutscene to true mimics finishing the
                // previous level, so the end of the cutscene should raise level to the row's
                // value. For level 0 this starts from -1.
                play.game.level = level - 1;
                play.game.cutscene = true;

                // Until counts the frames run while cutscene stays true; for example, level 1
                // takes 1199 frames.
                Assert.Equal(length, play.Until(() => !play.game.cutscene));

                Assert.Equal(level, play.game.level);
                Assert.Equal(wolf, play.game.w_active);
                Assert.Equal(horse, play.game.h_active);
                // Level 0 starts in the dining room with the snack quest. Later levels start with
                // a move from Beginning[6] toward the bed and a "Level: N" warning.
                if (level == 0)
                {
                    Assert.Equal("You're hungry. Get food from fridge.", play.game.quest_update);
                    Assert.Equal("Dining", play.game.myPos);
                }
                else
                {
                    Assert.Same(play.game.Beginning[6], play.game.myView);
                    Assert.Equal("Level: " + level, play.game.warning);
                    Assert.True(play.game.inTransition);
                    Assert.Equal("Bed", play.game.destFace);
                }
            }
        }

        [Fact]
        public void Walking_TurnsInPlace_WalksThroughDoorways_AndOpensDoors()
        {
            using (Play play = new Play())
            {
                play.Begin();
                // Right turns in place: myFace stays Kitchen while destFace already names Family,
                // so a turn is a transition between two faces.
                play.Tap(Right);
                Assert.Equal("Kitchen", play.game.myFace);
                Assert.Equal("Family", play.game.destFace);

                // Tap used two frames, so the turn lasts 2 + Until frames from the press. The
                // expected 61 is one frame plus four 15-frame steps. A turn leaves destPos empty,
                // because it does not change room.
                Assert.Equal(1 + 4 * 15, 2 + play.Until(() => !play.game.inTransition));
                Assert.Equal("Family", play.game.myFace);
                Assert.Equal("", play.game.destPos);

                play.Walk(Left);
                Assert.Equal("Kitchen", play.game.myFace);
                // Walking Up from the dining room, facing the kitchen, enters the Kitchen in 166
                // frames: one plus eleven 15-frame steps, far longer than a turn.
                Assert.Equal(1 + 11 * 15, play.Walk(Up));
                Assert.Equal("Kitchen", play.game.myPos);
                play.Walk(Up);
                Assert.Equal("Hall 1", play.game.myPos);
                play.Walk(Up);
                Assert.Equal("Hall 2", play.game.myPos);
                Assert.Equal("Bedroom", play.game.myFace);
                // X at the Bedroom face in Hall 2 opens the door and ends inside the bedroom,
                // facing the bed.
                play.Walk(X);
                Assert.Equal("Bedroom", play.game.myPos);
                Assert.Equal("Bed", play.game.myFace);
            }
        }

        [Fact]
        public void Collecting_TheSnackOnLevel0_SendsThePlayerToBed()
        {
            using (Play play = new Play())
            {
                play.Begin();
                // Up leads into the Kitchen, and then two right turns bring the fridge into view.
                play.Walk(Up);
                play.Walk(Right);
                play.Walk(Right);
                Assert.Equal("Fridge", play.game.myFace);

                // Taking an item with Y is also a transition: 211 frames, one plus fourteen steps.
                // The player still faces the fridge afterwards.
                Assert.Equal(1 + 14 * 15, play.Walk(Y));

                Assert.True(play.game.have_snack);
                Assert.Equal("You're tired. Go to bed.", play.game.quest_update);
                Assert.Equal("Fridge", play.game.myFace);
            }
        }

        [Fact]
        public void Phone_SlidesUp_MovesTheCamera_AndCloses()
        {
            using (Play play = new Play())
            {
                play.Begin();
                // A opens the phone at once. The camera shows the interference text until a room
                // is chosen, and phone_timer is expected to read 10 after ten more frames.
                play.Tap(A);
                Assert.True(play.game.onPhone);
                play.Frames(10);
                Assert.Equal(10, play.game.phone_timer);
                Assert.Equal("Error: S. Interferance", play.game.cam_text);

                // Right moves the camera to looklocation 6, named Basement, and starts cam_timer.
                // Ten frames later the timer is back at 0 and show_image is set.
                play.Tap(Right);
                Assert.Equal(6, play.game.looklocation);
                Assert.NotEqual(0, play.game.cam_timer);
                Assert.Equal("Basement", play.game.cam_text);
                play.Frames(10);
                Assert.Equal(0, play.game.cam_timer);
                Assert.True(play.game.show_image);

                // A closes the phone, and phone_timer falls back to 0 within ten frames.
                play.Tap(A);
                Assert.False(play.game.onPhone);
                play.Frames(10);
                Assert.Equal(0, play.game.phone_timer);
            }
        }

        [Fact]
        public void Hiding_InTheCoversAndUnderTheTable_ComesOutWithB()
        {
            using (Play play = new Play())
            {
                // Level(1) returns with the player by the bed. There, B hides under the covers and
                // a second B comes out.
                play.Begin().Level(1);
                Assert.Equal("Bed", play.game.myFace);

                play.Walk(B);
                Assert.True(play.game.hidden);
                Assert.Equal("Covers", play.game.myFace);
                play.Walk(B);
                Assert.False(play.game.hidden);
                Assert.Equal("Bed", play.game.myFace);

                // Setting myPos and myFace directly skips the walk to the garage. At the table, B
                // hides under it and B again brings the player back to the Table face.
                play.game.myPos = "Garage";
                play.game.myFace = "Table";
                play.Walk(B);
                Assert.True(play.game.hidden);
                Assert.Equal("Under Table", play.game.myFace);
                play.Walk(B);
                Assert.False(play.game.hidden);
                Assert.Equal("Table", play.game.myFace);
            }
        }

        [Fact]
        public void Intruder_Spawns_WarnsAndTurnsTheCamera_ThenMovesEvery800Frames()
        {
            using (Play play = new Play())
            {
                play.Begin().Level(1);
                // The player hides under the covers, so the wolf, active from level 1, can appear
                // without catching anyone.
                play.Walk(B);

                // Waits for the wolf to spawn, up to Play's limit of 5000 frames.
                play.Until(() => play.game.wlocation != -1);

                int room = play.game.wlocation;
                Assert.Equal("WARNING: Press A to View Intruder.", play.game.warning);
                // The spawn sets the warning and turns the phone camera to the wolf's room. That
                // room must not be 3, the bedroom where the player hides.
                Assert.Equal(room, play.game.looklocation);
                Assert.NotEqual(3, room);
                // The spawn frame is the first of the 800.
                Assert.Equal(800, 1 + play.Until(() => play.game.wlocation != room));
            }
        }

        [Fact]
        public void Caught_StandingInTheWolfsRoom_ScaresThenRestartsTheLevel()
        {
            using (Play play = new Play())
            {
                play.Begin().Level(1);
                // Putting the wolf in room 3, the bedroom where Level(1) leaves the player,
                // catches the player on the next frame: death becomes 700 and killer becomes
                // "wolf".
                play.game.wlocation = 3;
                play.Frames(1);
                Assert.Equal(700, play.game.death);
                Assert.Equal("wolf", play.game.killer);
                play.Frames(1);
                // From the frame after the catch, the view shows the wolf's first scare image,
                // Scares[25].
                Assert.Same(play.game.Scares[25], play.game.myView);

                // death counts down to 0. Then the same level restarts: the wolf is cleared to -1,
                // killer is emptied, and a new "Level: 1" move to the bed begins.
                play.Until(() => play.game.death == 0);

                Assert.Equal(1, play.game.level);
                Assert.Equal(-1, play.game.wlocation);
                Assert.Equal("", play.game.killer);
                Assert.True(play.game.inTransition);
                Assert.Equal("Level: 1", play.game.warning);
            }
        }

        [Fact]
        public void LevelComplete_InTheCoversWithTheSnack_StartsTheNextCutscene()
        {
            using (Play play = new Play())
            {
                play.Begin();
                // The full level 0 route: into the Kitchen, turn to the fridge, take the snack,
                // turn back, go up through Hall 1 to Hall 2, open the bedroom door and hide in the
                // covers.
                play.Walk(Up);
                play.Walk(Right);
                play.Walk(Right);
                play.Walk(Y);
                play.Walk(Left);
                play.Walk(Left);
                play.Walk(Up);
                play.Walk(Up);
                play.Walk(X);
                play.Walk(B);
                // One frame in the covers while holding the snack ends level 0 by setting
                // cutscene. The next frame already has level 1 and shows Beginning[5].
                play.Frames(1);
                Assert.True(play.game.cutscene);

                play.Frames(1);

                Assert.Equal(1, play.game.level);
                Assert.Same(play.game.Beginning[5], play.game.myView);
            }
        }

        [Fact]
        public void WinScreen_Start_ReplaysFromLevel0()
        {
            using (Play play = new Play())
            {
                play.Begin().Level(8);
                // win is set directly. Five frames pass with no change of level, so the win screen
                // waits for input.
                play.game.win = true;
                play.Frames(5);
                Assert.Equal(8, play.game.level);

                // Start replays from level 0. After the cutscene, win is cleared, the snack quest
                // is back and neither intruder is active.
                play.Tap(Start);
                play.Until(() => !play.game.cutscene);

                Assert.False(play.game.win);
                Assert.Equal(0, play.game.level);
                Assert.Equal("You're hungry. Get food from fridge.", play.game.quest_update);
                Assert.False(play.game.w_active || play.game.h_active);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Quit_BackOnTheTitleScreenAndDuringPlay_ExitsTheGame(bool playing)
        {
            using (Play play = new Play())
            {
                // The theory runs once on the title screen and once during play.
                if (playing)
                {
                    play.Begin();
                }
                bool exited = false;
                // Game raises Exiting when the game exits, so the flag shows whether Back quit it.
                // Five frames without input must not quit.
                play.game.Exiting += (sender, args) => exited = true;
                play.Frames(5);
                Assert.False(exited);

                play.Tap(Back);

                Assert.True(exited);
                // thePlayer shows which screen Back came from; it is false only when no player had
                // been chosen yet.
                Assert.Equal(playing, play.game.thePlayer);
            }
        }
    }
}
