// Stand-in for the Fensalix framework's v7 list selector settings (the check mark of a row in multi-select): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public class SelectorSettings
    {
        public int IconId { get; set; }

        public bool EnableColorFilter { get; set; } = true;

        public global::Android.Graphics.Color? Color { get; set; }
    }
}
