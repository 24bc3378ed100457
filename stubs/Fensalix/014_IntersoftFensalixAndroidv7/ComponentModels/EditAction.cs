// Stand-in for the Fensalix framework's v7 list edit action (a button revealed by swiping a row): written from its callers.
namespace Intersoft.Fensalix.Android.v7.ComponentModels
{
    public class EditAction
    {
        public string Name { get; set; }

        public global::Android.Graphics.Color Color { get; set; }

        public object CommandParameter { get; set; }
    }
}
