// Stand-in for the Fensalix framework's bindable properties of the currency editor: written from its callers (031's CurrencyEditor and widget).
namespace Intersoft.Fensalix.UI.Android.v7
{
    public static class CurrencyEditorViewProperties
    {
        public static readonly BindableProperty ResetDefaultValueOnNumericInputProperty = new BindableProperty("ResetDefaultValueOnNumericInput", typeof(bool));
        public static readonly BindableProperty FormatProperty = new BindableProperty("Format", typeof(string));
        public static readonly BindableProperty MaxValueProperty = new BindableProperty("MaxValue", typeof(decimal));
        public static readonly BindableProperty MinValueProperty = new BindableProperty("MinValue", typeof(decimal));
    }
}
