// Stand-in launcher: starts the game as Program does, with the stand-in controller attached as
// PlayerIndex.One, and taps the buttons named on standard input, one a line (A, B, X, Y, Start,
// Back, Up, Down, Left, Right); "wait N" pauses N milliseconds. When the input ends the game goes
// on until it exits.
using System;
using System.Threading;

namespace Sequel.Stubs
{
    public static class Launcher
    {
        /// <summary>
        /// Long enough for a few frames at 60 a second, so Game1 sees exactly one press.
        /// </summary>
        const int tap_time = 100;

        [STAThread]
        static void Main(string[] args)
        {
            using (Game1 game = new Game1())
            {
                VirtualController pad = new VirtualController();
                Thread input = new Thread(() => Tap(pad));
                input.IsBackground = true;
                input.Start();
                game.Run();
            }
        }

        static void Tap(VirtualController pad)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.StartsWith("wait "))
                {
                    Thread.Sleep(int.Parse(line.Substring(5)));
                }
                else if (line != "")
                {
                    VirtualController.Button button = Enum.Parse<VirtualController.Button>(line);
                    pad.Press(button);
                    Thread.Sleep(tap_time);
                    pad.Release(button);
                    Thread.Sleep(tap_time);
                }
            }
        }
    }
}
