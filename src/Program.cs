using System;

namespace Survivor_World
{
    public static class Program
    {
        //does what the Android activity did on the phone: makes the game, with the phone, and runs it
        [STAThread]
        static void Main()
        {
            using (Game1 game = new Game1())
            {
                game.Components.Add(new phone(game));
                game.Run();
            }
        }
    }
}
