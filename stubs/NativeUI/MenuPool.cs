// Small working replacement of the NativeUI menu library: the pool of a script's menus, of which
// one at a time is open.
using System.Collections.Generic;

namespace NativeUI
{
    public class MenuPool
    {
        private readonly List<UIMenu> menus = new List<UIMenu>();

        public void Add(UIMenu menu)
        {
            menus.Add(menu);
        }

        /// <summary>Adds an item with that text to the menu, and returns a new menu of the pool that the item opens.</summary>
        public UIMenu AddSubMenu(UIMenu menu, string text)
        {
            UIMenuItem item = new UIMenuItem(text, "");
            menu.AddItem(item);
            UIMenu submenu = new UIMenu(menu.Title, text);
            submenu.ParentMenu = menu;
            menu.Children[item] = submenu;
            Add(submenu);
            return submenu;
        }

        /// <summary>Puts every menu's selection on its first item.</summary>
        public void RefreshIndex()
        {
            foreach (UIMenu menu in menus)
                menu.CurrentSelection = 0;
        }

        public bool IsAnyMenuOpen()
        {
            return menus.Exists(menu => menu.Visible);
        }

        /// <summary>Runs once a frame: the open menu acts on the frame's control, then the menu open after it is drawn.</summary>
        public void ProcessMenus()
        {
            menus.Find(menu => menu.Visible)?.ProcessControl();
            menus.Find(menu => menu.Visible)?.Draw();
        }
    }
}
