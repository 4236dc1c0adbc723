// Small working replacement of the NativeUI menu library: a menu of items with one selected, which
// acts on the game's frontend controls and draws itself as text on standard output.
using System;
using System.Collections.Generic;
using GTA;
using GTA.Native;

namespace NativeUI
{
    public delegate void ItemSelectEvent(UIMenu sender, UIMenuItem selectedItem, int index);

    public class UIMenu
    {
        internal readonly string Title;
        internal readonly string Subtitle;
        internal readonly List<UIMenuItem> MenuItems = new List<UIMenuItem>();
        // The submenu that each item opens, and the menu that cancel goes back to.
        internal readonly Dictionary<UIMenuItem, UIMenu> Children = new Dictionary<UIMenuItem, UIMenu>();
        internal UIMenu ParentMenu;
        internal int CurrentSelection;

        public event ItemSelectEvent OnItemSelect;

        public bool Visible { get; set; }

        public UIMenu(string title, string subtitle)
        {
            Title = title;
            Subtitle = subtitle;
        }

        public void AddItem(UIMenuItem item)
        {
            MenuItems.Add(item);
        }

        /// <summary>
        /// Acts once on this frame's control: Up and Down move the selection, wrapping at the ends;
        /// accept opens the submenu bound to the selected item, or else raises OnItemSelect; cancel
        /// closes this menu and opens its parent again.
        /// </summary>
        internal void ProcessControl()
        {
            if (Game.IsControlJustPressed(Control.FrontendUp))
                CurrentSelection = (CurrentSelection + MenuItems.Count - 1) % MenuItems.Count;
            else if (Game.IsControlJustPressed(Control.FrontendDown))
                CurrentSelection = (CurrentSelection + 1) % MenuItems.Count;
            else if (Game.IsControlJustPressed(Control.FrontendAccept))
            {
                UIMenuItem item = MenuItems[CurrentSelection];
                UIMenu child;
                if (Children.TryGetValue(item, out child))
                {
                    Visible = false;
                    child.Visible = true;
                }
                else
                    OnItemSelect?.Invoke(this, item, CurrentSelection);
            }
            else if (Game.IsControlJustPressed(Control.FrontendCancel))
            {
                Visible = false;
                if (ParentMenu != null)
                    ParentMenu.Visible = true;
            }
        }

        internal void Draw()
        {
            Console.WriteLine("[" + Title + "] " + Subtitle);
            for (int i = 0; i < MenuItems.Count; i++)
                Console.WriteLine((i == CurrentSelection ? " > " : "   ") + MenuItems[i].Text);
            Console.WriteLine("   " + MenuItems[CurrentSelection].Description);
        }
    }
}
