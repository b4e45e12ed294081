/*
 * Checks the rules beneath Game1's jobs by setting its public fields directly, running single
 * frames through Play and reading the results. Rooms gives the names of the ten room indices, and
 * Ways is the expected room graph over those indices; the intruder and music tests compare the
 * game against it. Random outcomes are made repeatable by replacing Game1.r with a seeded Random
 * before each frame. A SortedSet gathers the results so they compare in ascending order with the
 * rows of Ways.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Sequel.Stubs;
using Xunit;
using static Sequel.Stubs.VirtualController.Button;

namespace Sequel.Tests
{
    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Order matters here, because wlocation, hlocation and looklocation hold these indices: 3
        /// is the bedroom, and 6 is the basement, matching the camera text that JobTests expects.
        /// </summary>
        static readonly string[] Rooms = { "Office", "Hall 1", "Family", "Bedroom", "Hall 2", "Dining", "Basement", "Bathroom", "Kitchen", "Garage" };

        /// <summary>
        /// The rooms next to each room, by index; -1 is out of the house.
        /// </summary>
        static readonly int[][] Ways =
        {
            new[] { 4 },
            new[] { -1, 2, 4, 8 },
            new[] { 1, 5 },
            new[] { -1, 4 },
            new[] { 0, 1, 3, 7 },
            new[] { 2, 8 },
            new[] { 8, 9 },
            new[] { 4 },
            new[] { -1, 1, 5, 6 },
            new[] { -1, 6 },
        };

        [Fact]
        public void TitleScreen_LowestControllerWins_WhenSeveralPressAOnOneFrame()
        {
            using (Play play = new Play())
            {
                // Both controllers press A on the same frame, and the test expects
                // PlayerIndex.One, the lower index, to be chosen.
                VirtualController second = new VirtualController();
                play.Frames(1);
                second.Press(A);
                play.pad.Press(A);
                play.Frames(1);

                Assert.Equal(PlayerIndex.One, play.game.myIndex);
            }
        }

        [Fact]
        public void Intruders_WalkTheRoomGraph_LeaveByItsExits_AndNeverShareARoom()
        {
            using (Play play = new Play())
            {
                // Level 8 has both intruders active. The player hides in the covers so their moves
                // can be watched without a catch.
                Game1 g = play.Begin().Level(8).game;
                play.Walk(B);
                foreach (bool horse in new[] { false, true })
                {
                    for (int room = 0; room < 10; room++)
                    {
                        SortedSet<int> seen = new SortedSet<int>();
                        for (int seed = 0; seed < 40; seed++)
                        {
                            // For each of 40 seeds, one intruder is put in the room with its move
                            // timer at 1 and its bad timer at 0, so the next frame moves it once;
                            // the other intruder is kept out at -1.
                            g.r = new Random(seed);
                            g.warning = "";
                            g.w_bad_timer = g.h_bad_timer = 0;
                            g.w_move_timer = g.h_move_timer = 1;
                            g.wlocation = horse ? -1 : room;
                            g.hlocation = horse ? room : -1;
                            play.Frames(1);
                            int to = horse ? g.hlocation : g.wlocation;
                            seen.Add(to);
                            // A move to -1 means leaving the house: the warning is shown and that
                            // intruder's bad timer is set to max_bad_timer.
                            if (to == -1)
                            {
                                Assert.Equal("An intruder has left the house.", g.warning);
                                Assert.Equal(g.max_bad_timer, horse ? g.h_bad_timer : g.w_bad_timer);
                            }
                        }
                        // The seeds must reach every neighbour and nothing else. The rows of Ways
                        // are in ascending order to match the SortedSet; for example, from Hall 1
                        // (index 1) the set must be exactly -1, 2, 4 and 8.
                        Assert.Equal(Ways[room], seen);
                    }
                }

                // The wolf in the office, whose only way out is Hall 2 (4), must stay put while
                // the horse is there. A move timer of 100 keeps the horse still meanwhile. The
                // second case has the horse in the bathroom (7) with the wolf in Hall 2.
                g.wlocation = 0;
                g.hlocation = 4;
                g.w_move_timer = 1;
                g.h_move_timer = 100;
                play.Frames(1);
                Assert.Equal(0, g.wlocation);
                g.hlocation = 7;
                g.wlocation = 4;
                g.h_move_timer = 1;
                play.Frames(1);
                Assert.Equal(7, g.hlocation);
            }
        }

        [Fact]
        public void Intruders_NeverSpawnInThePlayersRoom_TheDestination_OrTheOtherIntruder()
        {
            using (Play play = new Play())
            {
                Game1 g = play.Begin().Level(8).game;
                play.Walk(Right);
                // Right and then X start the move from the bedroom into Hall 2. destPos is
                // therefore Hall 2 while the player is still in the bedroom for the whole loop.
                play.Tap(X);
                Assert.Equal("Hall 2", g.destPos);
                SortedSet<int> wolf = new SortedSet<int>();
                for (int seed = 0; seed < 60; seed++)
                {
                    g.r = new Random(seed);
                    g.wlocation = g.hlocation = -1;
                    // Both intruders are out with bad timers at 2, and each frame is expected to
                    // spawn both. Across 60 seeds the wolf must never land in 3 or 4, and the
                    // horse never there or in the wolf's room.
                    g.w_bad_timer = g.h_bad_timer = 2;
                    play.Frames(1);
                    Assert.DoesNotContain(g.wlocation, new[] { -1, 3, 4 });
                    Assert.DoesNotContain(g.hlocation, new[] { -1, 3, 4, g.wlocation });
                    wolf.Add(g.wlocation);
                }
                // Eight rooms seen means every room other than the bedroom and Hall 2 was chosen
                // at least once.
                Assert.Equal(8, wolf.Count);
                // The transition is still running, so all 60 spawn frames fell inside the one
                // move.
                Assert.True(g.inTransition);
            }
        }

        [Fact]
        public void Catch_NotWhileHiddenOrMoving_ButOnStandingStillOrOpeningTheDoor()
        {
            using (Play play = new Play())
            {
                Game1 g = play.Begin().Level(7).game;
                // Only the horse is active from here on.
                g.w_active = false;
                play.Walk(B);
                g.hlocation = 3;
                // The horse is in the bedroom with a long move timer, but the player is under the
                // covers, so five frames bring no death.
                g.h_move_timer = 1000;
                play.Frames(5);
                Assert.Equal(0, g.death);

                // Leaving the covers is a move. There is no catch while it lasts, only on the
                // first frame after it, when death is set to max_death with the horse as killer.
                play.Tap(B);
                Assert.False(g.hidden);
                Assert.Equal(0, g.death);
                play.Until(() => !g.inTransition);
                play.Frames(1);
                Assert.Equal(g.max_death, g.death);
                Assert.Equal("horse", g.killer);
            }
            using (Play play = new Play())
            {
                Game1 g = play.Begin().Level(7).game;
                // Each row gives the player's room, the face with the door, and the index of the
                // room beyond the door; for example, Garage facing Basement leads to 6.
                string[,] doors =
                {
                    { "Garage", "Basement", "6" }, { "Basement", "Garage", "9" }, { "Bathroom", "Hall 2", "4" },
                    { "Bedroom", "Door", "4" }, { "Hall 2", "Bedroom", "3" }, { "Hall 2", "Bathroom", "7" },
                    { "Hall 2", "Office", "0" }, { "Office", "Hall 2", "4" },
                };
                for (int door = 0; door < doors.GetLength(0); door++)
                {
                    foreach (bool horse in new[] { false, true })
                    {
                        g.myPos = doors[door, 0];
                        g.myFace = doors[door, 1];
                        g.wlocation = horse ? -1 : int.Parse(doors[door, 2]);
                        g.hlocation = horse ? int.Parse(doors[door, 2]) : -1;

                        // X opens the door onto an intruder, and killer becomes that intruder's
                        // door kind at once, for the wolf and then for the horse.
                        play.Tap(X);

                        Assert.Equal(horse ? "horse_door" : "wolf_door", g.killer);
                        // Waits for the scare and its restart move to end before trying the next
                        // door. myPos and myFace are set again at the top of each loop.
                        play.Until(() => g.death == 0 && !g.inTransition);
                    }
                }
            }
        }

        [Fact]
        public void Music_PlaysOnlyWhileAnIntruderIsInARoomNextToThePlayers()
        {
            using (Play play = new Play())
            {
                // Only level 0 runs here; the intruder locations are set by hand before each
                // frame.
                Game1 g = play.Begin().game;
                for (int player = 0; player < 10; player++)
                {
                    for (int room = 0; room < 10; room++)
                    {
                        foreach (bool horse in new[] { false, true })
                        {
                            g.myPos = Rooms[player];
                            g.wlocation = horse ? -1 : room;
                            g.hlocation = horse ? room : -1;
                            play.Frames(1);
                            // near comes from Ways. No row lists its own room, so an intruder in
                            // the player's own room counts as far and the music must be stopped.
                            bool near = Ways[player].Contains(room);
                            Assert.True(near == g.creepy_on, Rooms[player] + " with an intruder in " + Rooms[room]);
                            // MediaPlayer.State must follow creepy_on after each single frame,
                            // both when the music starts and when it stops.
                            Assert.Equal(near ? MediaState.Playing : MediaState.Stopped, MediaPlayer.State);
                        }
                    }
                }
            }
        }

        [Fact]
        public void Items_AreTakenWithYAtTheirSpots_AndLeaveTheRequestList()
        {
            using (Play play = new Play())
            {
                Game1 g = play.Begin().Level(8).game;
                // Intruders are switched off so the items can be collected without interruption.
                // The frame after lets quest_update list all five requests.
                g.w_active = g.h_active = false;
                play.Frames(1);
                Assert.Equal("Spider Wants: [Snack] [Pawn] [Game] [Ball] [Medicine].", g.quest_update);

                // Each item taken drops its bracket from the list, and the remaining items keep
                // their order.
                Take(play, "Family", "Chess");
                Assert.True(g.have_pawn);
                Assert.Equal("Spider Wants: [Snack] [Game] [Ball] [Medicine].", g.quest_update);
                Take(play, "Kitchen", "Fridge");
                Assert.True(g.have_snack);
                Take(play, "Office", "Closet");
                Assert.True(g.have_game);
                Assert.Equal("Spider Wants: [Ball] [Medicine].", g.quest_update);

                g.myPos = "Garage";
                g.myFace = "Table";
                // Under the table, Y does nothing: no move starts and the ball is not taken.
                // Coming out first lets Y take it.
                play.Walk(B);
                play.Tap(Y);
                Assert.False(g.inTransition);
                Assert.False(g.have_ball);
                play.Walk(B);
                Take(play, "Garage", "Table");
                Assert.True(g.have_ball);
                Take(play, "Bathroom", "Sink");
                Assert.True(g.have_medicine);
                // Once all five items are held, the quest becomes "Return to bed."
                Assert.Equal("Return to bed.", g.quest_update);

                g.myPos = "Kitchen";
                g.myFace = "Fridge";
                // Facing the fridge again after the snack has been taken, Y starts no move.
                play.Tap(Y);
                Assert.False(g.inTransition);
            }
        }

        /// <summary>
        /// Sets the place directly, takes the item with Y and waits for the move to end. It then
        /// runs one extra frame, since the check at 774 also needs a frame before quest_update is
        /// read.
        /// </summary>
        static void Take(Play play, string room, string face)
        {
            play.game.myPos = room;
            play.game.myFace = face;
            play.Walk(Y);
            play.Frames(1);
        }

        [Fact]
        public void Phone_IgnoresAWhileSliding_AndTheCameraStaysOnItsGrid()
        {
            using (Play play = new Play())
            {
                Game1 g = play.Begin().game;
                // The second A falls while the phone is still sliding up and is ignored, so the
                // phone stays open.
                play.Tap(A);
                play.Tap(A);
                Assert.True(g.onPhone);
                // Ten frames let the slide finish before the camera is moved.
                play.Frames(10);

                // The camera moves over the ten looklocation indices in rows three apart: Up from
                // 3 gives 0 and Down from 6 gives 9. At the edges it holds still, as with Left and
                // Up at 0, Down at 7 and Right at 9, while Right from 2 goes on to 3.
                Camera(play, 0, Left, 0);
                Camera(play, 0, Up, 0);
                Camera(play, 2, Right, 3);
                Camera(play, 3, Up, 0);
                Camera(play, 6, Down, 9);
                Camera(play, 7, Down, 7);
                Camera(play, 9, Right, 9);
                Camera(play, 9, Up, 6);
                // Left from 6, where the previous Up left the camera, gives 5.
                play.Tap(Left);
                Assert.Equal(5, g.looklocation);

                // Closing ignores the A that falls during the slide down in the same way, so the
                // phone stays closed.
                play.Tap(A);
                Assert.False(g.onPhone);
                play.Tap(A);
                Assert.False(g.onPhone);
            }
        }

        /// <summary>
        /// Sets the starting location directly, taps the button and checks the result. It then
        /// waits ten frames so cam_timer runs out before the next move.
        /// </summary>
        static void Camera(Play play, int from, VirtualController.Button button, int to)
        {
            play.game.looklocation = from;
            play.Tap(button);
            Assert.Equal(to, play.game.looklocation);
            play.Frames(10);
        }

        [Fact]
        public void Scare_ShowsTheKillersOwnImages()
        {
            using (Play play = new Play())
            {
                Game1 g = play.Begin().Level(1).game;
                // Each killer maps to its four Scares indices in the order they are shown; the two
                // door scares skip indices 1 and 6.
                Dictionary<string, int[]> scares = new Dictionary<string, int[]>
                {
                    { "wolf", new[] { 25, 26, 27, 28 } },
                    { "horse", new[] { 21, 22, 23, 24 } },
                    { "wolf_door", new[] { 0, 2, 3, 4 } },
                    { "horse_door", new[] { 5, 7, 8, 9 } },
                };
                foreach (KeyValuePair<string, int[]> scare in scares)
                {
                    g.killer = scare.Key;
                    // Setting death to max_death starts a scare by hand. The first image shows
                    // after one frame, and each later image appears ten frames after the one
                    // before.
                    g.death = g.max_death;
                    play.Frames(1);
                    foreach (int image in scare.Value)
                    {
                        Assert.Same(g.Scares[image], g.myView);
                        play.Frames(10);
                    }
                    // Waits out the scare and the level restart before trying the next killer.
                    play.Until(() => g.death == 0 && !g.inTransition);
                }
            }
        }

        [Fact]
        public void Level8_InTheCoversWithEverything_Wins()
        {
            using (Play play = new Play())
            {
                Game1 g = play.Begin().Level(8).game;
                g.w_active = g.h_active = false;
                // With all five items held and the intruders off, hiding in the covers on level 8
                // sets win on the next frame without starting another cutscene.
                g.have_snack = g.have_pawn = g.have_game = g.have_ball = g.have_medicine = true;

                play.Walk(B);
                play.Frames(1);

                Assert.True(g.win);
                Assert.False(g.cutscene);
            }
        }
    }
}
