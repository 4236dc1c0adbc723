using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using Xunit;

// One class: the game stand-in is shared by every test. Each test creates the script and drives it
// only through the host's key presses, reading what the game shows on standard output.
public class MenuExampleTests
{
    /// <summary>
    /// Routes standard output into a buffer while the keys are delivered, so everything the keys
    /// print comes back as one string.
    /// </summary>
    private static string Press(MenuExample script, params Keys[] keys)
    {
        TextWriter screen = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            foreach (Keys key in keys)
                script.PressKey(key);
        }
        finally
        {
            // Restored in finally so a throwing key press still leaves later tests writing to the
            // real console.
            Console.SetOut(screen);
        }
        return output.ToString();
    }

    private static int Count(string output, string line)
    {
        // Counts only lines equal to the text. Escaping keeps "." in "X:-1090.786" literal, and
        // "\r?" lets Windows line ends match.
        return Regex.Matches(output, "^" + Regex.Escape(line) + "\r?$", RegexOptions.Multiline).Count;
    }

    private static Vehicle InVehicle(MenuExample script)
    {
        // F toggles the vehicle, so it is pressed only on foot; pressing it while seated would
        // leave the vehicle.
        if (Game.Player.Character.CurrentVehicle == null)
            Press(script, Keys.F);
        return Game.Player.Character.CurrentVehicle;
    }

    [Fact]
    public void F2OpensTheMainMenuAndBackClosesIt()
    {
        MenuExample script = new MenuExample();
        Assert.Contains("] Map disabler & Teleports for map mods", Press(script, Keys.F2));
        Assert.Contains("] Map disabler & Teleports for map mods", Press(script, Keys.F2));
        // Back from a submenu goes back to the main menu; Back there closes it.
        Assert.Contains("] Map disabler & Teleports for map mods", Press(script, Keys.Enter, Keys.Back));
        // Escape reads as the cancel control; an empty capture shows nothing was printed after it.
        Assert.Equal("", Press(script, Keys.Escape));
        Assert.Contains("] Map disabler & Teleports for map mods", Press(script, Keys.F2));
    }

    [Fact]
    public void FirstSubmenuMovesToTheSelectedMarkOnly()
    {
        MenuExample script = new MenuExample();
        string output = Press(script, Keys.F2, Keys.Enter, Keys.Down, Keys.Enter);
        Assert.Equal(new Vector3(-1090.786f, -2596.466f, 20.3f), Game.Player.Character.Position);
        // The last fade in must come after the last fade out, so the screen ends faded in.
        Assert.True(output.LastIndexOf("Screen fades in") > output.LastIndexOf("Screen fades out"));
        Assert.Equal(1, Count(output, "Notify: ~g~Welcome to Los Santos"));
        Assert.Equal(1, Count(output, "Player moved to X:-1090.786 Y:-2596.466 Z:20.3"));
    }

    [Fact]
    public void SecondSubmenuMovesThroughTheMidwayPointToTheMark()
    {
        MenuExample script = new MenuExample();
        // Up on the first item wraps to the last one: "Autopilot French riviera".
        string output = Press(script, Keys.F2, Keys.Down, Keys.Enter, Keys.Up, Keys.Enter);
        // Checks the order: the midway point at Z:300, a fade in, a fade out, then the final mark.
        Assert.Matches("moved to X:0 Y:0 Z:300\\s+Screen fades in.*\\s+Screen fades out.*\\s+Player moved to X:7207.663", output);
        Assert.Equal(new Vector3(7207.663f, -11009.22f, 17.6f), Game.Player.Character.Position);
        Assert.Equal(1, Count(output, "Notify: ~g~Welcome to French riviera"));
        Assert.Equal(1, Count(output, "Player moved to X:0 Y:0 Z:300"));
    }

    [Fact]
    public void ThirdSubmenuMovesThroughTheMidwayPointToTheMark()
    {
        MenuExample script = new MenuExample();
        string output = Press(script, Keys.F2, Keys.Down, Keys.Down, Keys.Enter, Keys.Down, Keys.Enter);
        Assert.Equal(new Vector3(7540.732f, -2789.443f, 6.08f), Game.Player.Character.Position);
        Assert.Equal(1, Count(output, "Notify: ~g~Welcome to Liberty city"));
        Assert.Equal(1, Count(output, "Player moved to X:0 Y:0 Z:300"));
    }

    [Fact]
    public void HoodOpensAndClosesOnlyInAVehicle()
    {
        MenuExample script = new MenuExample();
        // A vehicle left over from an earlier test is left first, so the first Enter runs on foot.
        if (Game.Player.Character.CurrentVehicle != null)
            Press(script, Keys.F);
        // Up on the first main item wraps to the last one, whose first item is then selected.
        Assert.DoesNotContain("Hood opened", Press(script, Keys.F2, Keys.Up, Keys.Enter, Keys.Enter));
        Vehicle vehicle = InVehicle(script);
        // The F press inside InVehicle maps to no control, so the same item is still selected
        // here.
        Press(script, Keys.Enter);
        Assert.True(vehicle.IsDoorOpen(VehicleDoor.Hood));
        Press(script, Keys.Enter);
        Assert.False(vehicle.IsDoorOpen(VehicleDoor.Hood));
    }

    [Fact]
    public void TrunkOpensAndClosesLeavingTheHood()
    {
        MenuExample script = new MenuExample();
        Vehicle vehicle = InVehicle(script);
        // Recorded because the vehicle may carry an open hood from the hood test.
        bool hood = vehicle.IsDoorOpen(VehicleDoor.Hood);
        Press(script, Keys.F2, Keys.Up, Keys.Enter, Keys.Down, Keys.Enter);
        Assert.True(vehicle.IsDoorOpen(VehicleDoor.Trunk));
        Press(script, Keys.Enter);
        Assert.False(vehicle.IsDoorOpen(VehicleDoor.Trunk));
        Assert.Equal(hood, vehicle.IsDoorOpen(VehicleDoor.Hood));
    }
}
