// Plain stand-in for the game itself: one player, the screen and the notifications. Its screen is
// standard output: each fade and each notification prints one line.
using System;
using GTA.Native;

namespace GTA
{
    public static class Game
    {
        internal static Control? JustPressed;

        public static Player Player { get; } = new Player();

        public static bool IsControlJustPressed(Control control)
        {
            return JustPressed == control;
        }

        public static void FadeScreenOut(int time)
        {
            Console.WriteLine("Screen fades out (" + time + " ms)");
        }

        public static void FadeScreenIn(int time)
        {
            Console.WriteLine("Screen fades in (" + time + " ms)");
        }
    }

    public static class UI
    {
        public static void Notify(string message)
        {
            Console.WriteLine("Notify: " + message);
        }
    }
}
