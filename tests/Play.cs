using System;
using Sequel.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sequel.Tests
{
    /// <summary>
    /// A game started as Program starts it, with the stand-in controller as PlayerIndex.One. Each
    /// frame runs one Update and one Draw.
    /// </summary>
    public class Play : IDisposable
    {
        public Game1 game = new Game1();
        public VirtualController pad = new VirtualController();

        public Play()
        {
            game.IsFixedTimeStep = false;
        }

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                game.RunOneFrame();
            }
        }

        /// <summary>
        /// Runs frames until done, and returns how many it took.
        /// </summary>
        public int Until(Func<bool> done)
        {
            int frames = 0;
            while (!done())
            {
                Assert.True(frames < 5000, "gave up waiting");
                Frames(1);
                frames++;
            }
            return frames;
        }

        public void Tap(VirtualController.Button button)
        {
            pad.Press(button);
            Frames(1);
            pad.Release(button);
            Frames(1);
        }

        /// <summary>
        /// Taps a button and lets the move it starts finish. Returns the frames from the press.
        /// </summary>
        public int Walk(VirtualController.Button button)
        {
            Tap(button);
            return 2 + Until(() => !game.inTransition);
        }

        /// <summary>
        /// From the title screen through loading and the level 0 cutscene into play.
        /// </summary>
        public Play Begin()
        {
            Frames(1);
            Tap(VirtualController.Button.A);
            Until(() => !game.cutscene);
            return this;
        }

        /// <summary>
        /// Starts a level as finishing the one before it does: its cutscene plays, then the
        /// leave-bed move. Returns with the player standing by the bed.
        /// </summary>
        public Play Level(int level)
        {
            game.level = level - 1;
            game.cutscene = true;
            Until(() => !game.cutscene && !game.inTransition);
            return this;
        }

        public void Dispose()
        {
            game.Dispose();
        }
    }
}
