// Stand-in for the Fensalix framework's v7 bar item (one toolbar or options-menu item of a fragment): written from its callers (034/036/037/040 fragments).
using Android.Views;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// A toolbar/menu item: its name (the command key that bindings use, "SaveButton"), its title or command type,
    /// its icon; the fragment makes its menu item (MenuItem) when it builds the menu and keeps the check state on it.
    /// </summary>
    public class BarItem
    {
        bool isChecked;

        public BarItem(string name, CommandItemType commandItemType)
        {
            Name = name;
            CommandItemType = commandItemType;
            Title = commandItemType.ToString();
        }

        public BarItem(string name, string title)
        {
            Name = name;
            Title = title;
            CommandItemType = CommandItemType.Action;
        }

        public BarItem(string name, string title, int iconId)
            : this(name, title)
        {
            IconId = iconId;
        }

        public string Name { get; private set; }

        public string Title { get; set; }

        public int IconId { get; set; }

        public CommandItemType CommandItemType { get; private set; }

        public ShowAsAction ShowAsAction { get; set; } = ShowAsAction.IfRoom;

        public bool IsCheckable { get; set; }

        /// <summary>The check state; kept on the menu item too once there is one.</summary>
        public bool IsChecked
        {
            get { return MenuItem != null ? MenuItem.IsChecked : isChecked; }
            set
            {
                isChecked = value;
                if (MenuItem != null)
                    MenuItem.SetChecked(value);
            }
        }

        /// <summary>The menu item made for this bar item when the fragment built its menu.</summary>
        public IMenuItem MenuItem { get; set; }
    }
}
