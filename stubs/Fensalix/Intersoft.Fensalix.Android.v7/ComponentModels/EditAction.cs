// Stand-in for the Fensalix framework's v7 list edit action (a button revealed by swiping a row): written from its callers.
namespace Intersoft.Fensalix.Android.v7.ComponentModels
{
    public class EditAction
    {
        public EditAction()
        {
        }

        /// <summary>An action shown in the given colour.</summary>
        public EditAction(string name, global::Android.Graphics.Color color)
        {
            Name = name;
            Color = color;
        }

        /// <summary>An action that is destructive (a delete) when the flag is true.</summary>
        public EditAction(string name, bool isDestructive)
        {
            Name = name;
            IsDestructive = isDestructive;
        }

        public bool IsDestructive { get; set; }

        public string Name { get; set; }

        public global::Android.Graphics.Color Color { get; set; }

        public object CommandParameter { get; set; }
    }
}
