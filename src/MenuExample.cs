/*
 * Adds an in-game menu, opened with F2, that moves the player character to fixed world coordinates
 * and opens or closes the hood and trunk of the vehicle the player is in. The constructor creates
 * one menu pool and one main menu. It then hands the main menu to Menu1, which attaches four
 * submenus and subscribes one selection handler per item. Last, it hooks the script's Tick and
 * KeyDown events. On every tick the pool handles menu input and drawing. Selecting an item fires
 * every handler of that submenu, and only the handler whose captured item matches does anything.
 * The hood and trunk handlers share two boolean fields that remember the last action this menu
 * took.
 */
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

/// <summary>
/// A Script subclass, so its constructor is where the whole menu tree is built and the Tick and
/// KeyDown handlers are attached.
/// </summary>
public class MenuExample : Script
{
    /// <summary>
    /// Owns the main menu and every submenu made through AddSubMenu. ProcessMenus and IsAnyMenuOpen
    /// work only on menus registered in this pool.
    /// </summary>
    private MenuPool _menuPool;
    public Vector3 teleportToPos { get; private set; }
    public Vector3 teleportToPos2 { get; private set; }
    /// <summary>
    /// player and playerPed are read once, when the field initializers run. The handlers below read
    /// Game.Player.Character on each selection instead, so they always act on the current
    /// character.
    /// </summary>
    Player player = Game.Player;
    Ped playerPed = Game.Player.Character;

    /// <summary>
    /// Hood and Trunk record what this menu last did, not the door's real state, and each is a
    /// single flag for all vehicles. For example, opening the hood of one car and then selecting
    /// Hood in another car takes the close branch. Both start false, so the first selection opens
    /// the door.
    /// </summary>
    private bool Hood = false;
	private bool Trunk = false;
	
    /// <summary>
    /// Builds four submenus under the given menu and wires each item. It needs _menuPool to be
    /// assigned first, because AddSubMenu registers each new submenu in that pool. Each item gets
    /// its own OnItemSelect subscription, so a submenu with n items runs n handlers per selection,
    /// and the identity check inside each one decides which handler acts.
    /// </summary>
    public void Menu1(UIMenu menu)
    {
        // Items in this submenu do a single move: fade out, wait, set the position, wait, fade in,
        // then show a notification.
        UIMenu submenu1 = _menuPool.AddSubMenu(menu, "Autopilot marks in Los Santos airport");
        UIMenuItem newButton4 = new UIMenuItem("Autopilot LC", "Fly by plane to LC");
        submenu1.AddItem(newButton4);
        // The lambda closes over newButton4, so the comparison below matches only this exact item
        // instance. Another item with the same caption would not match.
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton4)
            {
				Vector3 tp = new Vector3(-1042.373f, -2746.456f, 21.3f);
				// The fade lasts 100 ms and Script.Wait pauses this script for 1000 ms, so the
				// screen is dark before the position changes. The second wait gives the game a
				// further second at the new spot before fading back in, about 2 seconds of waiting
				// per selection.
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				// The ~g~ token is the game's text colour code, so the rest of the notification is
				// shown in green.
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton5 = new UIMenuItem("Autopilot Vice city", "Fly by plane to Vice city");
        submenu1.AddItem(newButton5);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton5)
            {
				Vector3 tp = new Vector3(-1090.786f, -2596.466f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton6 = new UIMenuItem("Autopilot Cayo Perico", "Fly by plane to Cayo Perico");
        submenu1.AddItem(newButton6);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton6)
            {
				Vector3 tp = new Vector3(-1016.275f, -2468.755f, 20.2f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton7 = new UIMenuItem("Autopilot San Fierro", "Fly by plane to San Fierro");
        submenu1.AddItem(newButton7);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton7)
            {
				Vector3 tp = new Vector3(-1040.187f, -2509.913f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton8 = new UIMenuItem("Autopilot Las Venturas", "Fly by plane to Las Venturas");
        submenu1.AddItem(newButton8);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton8)
            {
				Vector3 tp = new Vector3(-1070.386f, -2561.367f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton23 = new UIMenuItem("Autopilot Countryside", "Fly by plane to Countryside");
        submenu1.AddItem(newButton23);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton23)
            {
				Vector3 tp = new Vector3(-1057.651f, -2540.111f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton24 = new UIMenuItem("Autopilot Dubai", "Fly by plane to Dubai");
        submenu1.AddItem(newButton24);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton24)
            {
				Vector3 tp = new Vector3(-1076.779f, -2572.659f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton25 = new UIMenuItem("Autopilot North Yankton", "Fly by plane to North Yankton");
        submenu1.AddItem(newButton25);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton25)
            {
				Vector3 tp = new Vector3(-1047.561f, -2523.162f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton26 = new UIMenuItem("Autopilot GTA3 LC", "Fly by plane to GTA3 LC");
        submenu1.AddItem(newButton26);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton26)
            {
				Vector3 tp = new Vector3(-1084.837f, -2586.337f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		UIMenuItem newButton27 = new UIMenuItem("Autopilot French riviera", "Fly by plane to French riviera");
        submenu1.AddItem(newButton27);
        submenu1.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton27)
            {
				Vector3 tp = new Vector3(-1029.363f, -2491.354f, 20.3f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Los Santos");
			}
		});
		// Items in this submenu do a two-step move. The player is first placed at (0, 0, 300), 300
		// units above the world origin, with a fade-out and a fade-in. Only then are they moved to
		// the destination with a second fade cycle, so each selection waits about 4 seconds in
		// total.
		UIMenu submenu2 = _menuPool.AddSubMenu(menu, "Autopilot marks in mods maps");
        UIMenuItem newButton9 = new UIMenuItem("Autopilot LC V1.01", "Fly by plane from LC to Los Santos");
        submenu2.AddItem(newButton9);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton9)
            {
				Vector3 tp = new Vector3(7553.114f, -2879.36f, 6.1f);
				// The same intermediate point is declared in each two-step handler, so changing it
				// here affects only this item.
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				// The fade-out starts right after the previous fade-in, with no wait between them,
				// so the intermediate point is visible for little or no time.
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				// The final position is set only after the second one-second wait, once the screen
				// is dark again.
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				// The notification appears after the fade-in has started, so it shows over the
				// destination.
				UI.Notify("~g~Welcome to Liberty city");
			}
		});
		UIMenuItem newButton10 = new UIMenuItem("Autopilot LC V3.0", "Fly by plane from LC to Los Santos");
        submenu2.AddItem(newButton10);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton10)
            {
				Vector3 tp = new Vector3(7553.114f, -314.089f, 6.1f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Liberty city");
			}
		});
		UIMenuItem newButton11 = new UIMenuItem("Autopilot Vice city East", "Fly by plane from VC East to Los Santos");
        submenu2.AddItem(newButton11);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton11)
            {
				Vector3 tp = new Vector3(5328.263f, -573.8251f, 13.831f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Vice city");
			}
		});
		UIMenuItem newButton12 = new UIMenuItem("Autopilot Vice city West", "Fly by plane from VC West to Los Santos");
        submenu2.AddItem(newButton12);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton12)
            {
				Vector3 tp = new Vector3(-4919.849f, -3378.456f, 8.9f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Vice city");
			}
		});
		UIMenuItem newButton13 = new UIMenuItem("Autopilot Cayo Perico Sur", "Fly by plane from Cayo Perico Sur to Los Santos");
        submenu2.AddItem(newButton13);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton13)
            {
				Vector3 tp = new Vector3(4453.327f, -4478.764f, 7.4f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Cayo Perico");
			}
		});
		UIMenuItem newButton14 = new UIMenuItem("Autopilot Cayo Perico Norte", "Fly by plane from Cayo Perico Norte to Los Santos");
        submenu2.AddItem(newButton14);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton14)
            {
				Vector3 tp = new Vector3(4966.27f, 4225.727f, 7.6f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Cayo Perico");
			}
		});
		UIMenuItem newButton15 = new UIMenuItem("Autopilot Las Venturas", "Fly by plane from Las Venturas to Los Santos");
        submenu2.AddItem(newButton15);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton15)
            {
				Vector3 tp = new Vector3(-2823.57f, 6328.944f, 10.9f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Las Venturas");
			}
		});
		UIMenuItem newButton16 = new UIMenuItem("Autopilot San Fierro", "Fly by plane from San Fierro to Los Santos");
        submenu2.AddItem(newButton16);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton16)
            {
				Vector3 tp = new Vector3(-5919.283f, 4593.085f, 14.3f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to San Fierro");
			}
		});
		UIMenuItem newButton28 = new UIMenuItem("Autopilot Countryside", "Fly by plane from Countryside to Los Santos");
        submenu2.AddItem(newButton28);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton28)
            {
				Vector3 tp = new Vector3(2484.346f, -8535.925f, 85.5f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Countryside");
			}
		});
		UIMenuItem newButton29 = new UIMenuItem("Autopilot Dubai", "Fly by plane from Dubai to Los Santos");
        submenu2.AddItem(newButton29);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton29)
            {
				Vector3 tp = new Vector3(-5927.328f, 1518.61f, 28.643f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Dubai");
			}
		});
		UIMenuItem newButton30 = new UIMenuItem("Autopilot North Yankton", "Fly by plane from North Yankton to Los Santos");
        submenu2.AddItem(newButton30);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton30)
            {
				Vector3 tp = new Vector3(1148.076f, 7966.003f, 35.171f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to North Yankton");
			}
		});
		UIMenuItem newButton31 = new UIMenuItem("Autopilot GTA3 LC", "Fly by plane from GTA3 LC to Los Santos");
        submenu2.AddItem(newButton31);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton31)
            {
				Vector3 tp = new Vector3(5755.498f, 6534.808f, 11.296f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to GTA3 LC");
			}
		});
		UIMenuItem newButton32 = new UIMenuItem("Autopilot French riviera", "Fly by plane from French riviera to Los Santos");
        submenu2.AddItem(newButton32);
        submenu2.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton32)
            {
				Vector3 tp = new Vector3(7207.663f, -11009.22f, 17.6f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to French riviera");
			}
		});
		// Uses the same two-step sequence as the previous submenu. Its first and fourth items
		// reuse the destinations of the previous submenu's first and third items, so a coordinate
		// change meant for both has to be made in both places.
		UIMenu submenu3 = _menuPool.AddSubMenu(menu, "Autopilot marks in Liberty Cry");
        UIMenuItem newButton17 = new UIMenuItem("Autopilot LC", "Fly by plane from LC to Los Santos");
        submenu3.AddItem(newButton17);
        submenu3.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton17)
            {
				Vector3 tp = new Vector3(7553.114f, -2879.36f, 6.1f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Liberty city");
			}
		});
		UIMenuItem newButton18 = new UIMenuItem("Autopilot LC to VC", "Fly by plane from LC to Vice city");
        submenu3.AddItem(newButton18);
        submenu3.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton18)
            {
				// This destination lies about 90 units from the first item's point (7553.114,
				// -2879.36) and shares the same height band, so the two items land near each
				// other.
				Vector3 tp = new Vector3(7540.732f, -2789.443f, 6.08f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Liberty city");
			}
		});
		UIMenuItem newButton19 = new UIMenuItem("Autopilot VC to LC", "Fly by plane from Vice city to LC");
        submenu3.AddItem(newButton19);
        submenu3.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton19)
            {
				// This is close to the Vice city East point, about 29 units apart on X with the
				// same Z of 13.831.
				Vector3 tp = new Vector3(5299.191f, -574.3062f, 13.831f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Vice city");
			}
		});
		UIMenuItem newButton22 = new UIMenuItem("Autopilot Vice city East", "Fly by plane from VC to Los Santos");
        submenu3.AddItem(newButton22);
        submenu3.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			if (item == newButton22)
            {
				Vector3 tp = new Vector3(5328.263f, -573.8251f, 13.831f);
				Vector3 tp2 = new Vector3(0f, 0f, 300f);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp2;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				Game.FadeScreenOut(100);
				Script.Wait(1000);
				Game.Player.Character.Position = tp;
				Script.Wait(1000);
				Game.FadeScreenIn(100);
				UI.Notify("~g~Welcome to Vice city");
			}
		});
		// Items in this submenu toggle doors on the player's current vehicle, using the Hood and
		// Trunk fields as memory between selections.
		UIMenu submenu4 = _menuPool.AddSubMenu(menu, "Hood & Trunk controler");
        UIMenuItem newButton20 = new UIMenuItem("Hood", "OPEN-CLOSE");
        submenu4.AddItem(newButton20);
        submenu4.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			// Because of the null check, selecting Hood while on foot does nothing and leaves the
			// Hood flag unchanged. CurrentVehicle is read again inside each branch rather than
			// stored.
			if (item == newButton20 && Game.Player.Character.CurrentVehicle != null)
            {
				if (!Hood)
				{
					// The flag is set only after OpenDoor, so the next selection made in a vehicle
					// takes the close branch.
					Game.Player.Character.CurrentVehicle.OpenDoor(VehicleDoor.Hood, false, false);
					Hood = true; 
				}
				else
				{
					// Resetting the flag here makes the following selection open the hood again.
					// With the flag alone, the first selection after the door was closed by other
					// means still tries to close it.
					Game.Player.Character.CurrentVehicle.CloseDoor(VehicleDoor.Hood, false);
					Hood = false;
				}
            }
		});
		UIMenuItem newButton21 = new UIMenuItem("Trunk", "OPEN-CLOSE");
        submenu4.AddItem(newButton21);
        submenu4.OnItemSelect += new ItemSelectEvent((sender, item, index) =>
        {
			// Mirrors the hood handler and uses its own Trunk flag, so toggling one door never
			// changes the other's state.
			if (item == newButton21 && Game.Player.Character.CurrentVehicle != null)
            {
				if (!Trunk)
				{
					// Opens the trunk and sets Trunk to true, so the next selection in a vehicle
					// closes it.
					Game.Player.Character.CurrentVehicle.OpenDoor(VehicleDoor.Trunk, false, false);
					Trunk = true; 
				}
				else
				{
					// Closes the trunk and clears the flag, so the next selection opens it again.
					Game.Player.Character.CurrentVehicle.CloseDoor(VehicleDoor.Trunk, false);
					Trunk = false;
				}
            }
		});
    }

    private bool checkbox = false;
    private string extra = "Item 1";
    /// <summary>
    /// The order of steps matters. The pool must exist before Menu1 calls AddSubMenu. RefreshIndex
    /// runs after every item has been added, so each menu's selection index is reset against its
    /// full item list.
    /// </summary>
    public MenuExample()
    {
        _menuPool = new MenuPool();
        UIMenu mainMenu = new UIMenu("LC Map disabler", "Map disabler & Teleports for map mods");
        // Registering the main menu in the pool lets ProcessMenus draw it and lets IsAnyMenuOpen
        // see it.
        _menuPool.Add(mainMenu);
        Menu1(mainMenu);
        _menuPool.RefreshIndex();

        // ProcessMenus runs every tick to draw visible menus and handle their controls. Without
        // it, no menu appears even when Visible is true, and no OnItemSelect handler fires.
        Tick += (o, e) => _menuPool.ProcessMenus();
        KeyDown += (o, e) =>
        {
            // The toggle acts only while no menu in the pool is open. In practice, pressing F2
            // therefore opens the main menu, and pressing it again while any menu is showing does
            // nothing.
            if (e.KeyCode == Keys.F2 && !_menuPool.IsAnyMenuOpen()) // Our menu on/off switch
                mainMenu.Visible = !mainMenu.Visible; // Show our main menu
        };
    }
}
