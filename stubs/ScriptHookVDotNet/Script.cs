// Plain stand-in for the game's script host: it does not run the game. The host creates a
// script, raises its KeyDown for each key and its Tick every frame; PressKey does that for one
// key press, as the game does.
using System;
using System.Threading;
using System.Windows.Forms;
using Control = GTA.Native.Control;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event KeyEventHandler KeyDown;

        /// <summary>Holds the calling script for that many milliseconds.</summary>
        public static void Wait(int ms)
        {
            Thread.Sleep(ms);
        }

        /// <summary>
        /// Delivers one key press: raises KeyDown with the key, makes the frontend control that the
        /// key maps to read as just pressed for one frame, runs that frame's Tick, then clears the
        /// control. F enters a vehicle, or leaves it, as the game's enter-vehicle key does.
        /// </summary>
        public void PressKey(Keys key)
        {
            KeyDown?.Invoke(this, new KeyEventArgs(key));
            if (key == Keys.F)
                Game.Player.Character.EnterOrLeaveVehicle();
            Game.JustPressed = ControlOf(key);
            Tick?.Invoke(this, EventArgs.Empty);
            Game.JustPressed = null;
        }

        private static Control? ControlOf(Keys key)
        {
            switch (key)
            {
                case Keys.Up: return Control.FrontendUp;
                case Keys.Down: return Control.FrontendDown;
                case Keys.Enter: return Control.FrontendAccept;
                case Keys.Back:
                case Keys.Escape: return Control.FrontendCancel;
                default: return null;
            }
        }
    }
}
