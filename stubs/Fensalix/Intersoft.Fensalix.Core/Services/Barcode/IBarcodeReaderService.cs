// Stand-in for the Fensalix framework's camera barcode reader service (the phone's scanning screen): written from its callers.
namespace Intersoft.Fensalix.Services.Barcode
{
    public interface IBarcodeReaderService
    {
        /// <summary>The view model (an IBarcodeViewModel, if it takes the result) that the next scan belongs to.</summary>
        void SetOwner(object owner);
    }
}
