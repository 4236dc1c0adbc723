// Does the game's script host's part: creates the script as the host would, then delivers the key
// presses that are typed one a line on standard input, until its end.
using System;
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        MenuExample script = new MenuExample();
        Console.WriteLine("Keys: F2: menu; Up, Down; Enter: select; Back: back; F: enter or leave a vehicle");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Keys key;
            if (Enum.TryParse(line.Trim(), true, out key) && Enum.IsDefined(typeof(Keys), key))
                script.PressKey(key);
            else
                Console.WriteLine("Unknown key: " + line);
        }
    }
}
