using System;

namespace Sequel
{
    /// <summary>
    /// The main entry point: creates Game1 and runs it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            using (Game1 game = new Game1())
            {
                game.Run();
            }
        }
    }
}
