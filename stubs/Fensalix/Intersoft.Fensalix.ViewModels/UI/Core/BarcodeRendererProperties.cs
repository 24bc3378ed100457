// Stand-in for the Fensalix framework's barcode renderer properties (what a QR/barcode image view binds): written from its callers (035's QR payment dialog providers, 031's CustomImageViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public class BarcodeRendererProperties : BindableProperties
    {
        /// <summary>The text the view renders as a barcode (QR code).</summary>
        public static readonly BindableProperty DataProperty = new BindableProperty("Data", typeof(string));
    }
}
