// Stand-in for the Fensalix framework's barcode formats (Intersoft.Fensalix.UI.Core, its port of ZXing's): written from its callers (031's CustomImageViewBindingAdapter); encoding goes to the served ZXing.Net package.
namespace Intersoft.Fensalix.UI.Core
{
    public enum BarcodeFormat
    {
        QR_CODE
    }
}
