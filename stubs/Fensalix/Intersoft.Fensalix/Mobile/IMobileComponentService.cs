// Stand-in for the Fensalix framework's IMobileComponentService: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    /// <summary>
    /// A device-bound service (Bluetooth, USB, printer, card reader, ...); IsSupported tells whether
    /// the device offers it.
    /// </summary>
    public interface IMobileComponentService : IService
    {
        bool IsSupported();

        /// <summary>The view model the service presents its screen for (035's TransactionViewModel.OpenS1Dialog before scanning); MobileComponentServiceBase keeps it as Owner.</summary>
        void SetOwner(object owner)
        {
        }
    }
}
