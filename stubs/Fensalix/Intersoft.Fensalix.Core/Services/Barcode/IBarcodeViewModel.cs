// Stand-in for the Fensalix framework's IBarcodeViewModel (a view model that takes the barcode scanner's result): written from its callers.
namespace Intersoft.Fensalix.Services.Barcode
{
    public interface IBarcodeViewModel
    {
        void Callback(Intersoft.Fensalix.Services.Barcode.Models.Result result);
    }
}
