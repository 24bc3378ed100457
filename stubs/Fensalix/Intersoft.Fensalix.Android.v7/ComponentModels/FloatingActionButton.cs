// Stand-in for the Fensalix framework's v7 floating action button setting (a fragment's add button, 036's RegisterShiftFragment): written from its callers.
namespace Intersoft.Fensalix.Android.v7.ComponentModels
{
    /// <summary>Where the button shows: in the action bar it is one of the fragment's bar items.</summary>
    public enum FloatingActionButtonPosition
    {
        ActionBar
    }

    /// <summary>The side the button's actions open to.</summary>
    public enum FloatingActionButtonDirection
    {
        Left
    }

    /// <summary>A floating action button: its name (the command key that bindings use, "AddButton"), its command type and place.</summary>
    public class FloatingActionButton
    {
        public FloatingActionButton(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public FloatingActionButtonPosition Position { get; set; }

        public CommandItemType CommandItemType { get; set; }

        public FloatingActionButtonDirection Direction { get; set; }

        public bool HideOnScrollUp { get; set; }
    }
}
