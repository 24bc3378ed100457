// Stand-in for the Fensalix framework's v7 form widget settings: written from its callers (036/037 pass one where Views.WidgetSettings is asked).
namespace Intersoft.Fensalix.Android.v7.FormBuilders
{
    public class WidgetSettings : Intersoft.Fensalix.Android.Views.WidgetSettings
    {
    }
}
