// Stand-in for the Fensalix framework's form widget settings: written from its callers.
namespace Intersoft.Fensalix.Android.Views
{
    public class WidgetSettings
    {
        public bool ShowLabel { get; set; } = true;
    }
}
