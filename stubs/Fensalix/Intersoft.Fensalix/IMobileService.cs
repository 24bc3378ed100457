// Stand-in for the Fensalix framework's IMobileService: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IMobileService : IService
    {
        IReachability Reachability { get; }
        Intersoft.Fensalix.Mobile.ILocalStorageService LocalStorage { get; }
        Intersoft.Fensalix.Mobile.IMailService Mail { get; }
        Intersoft.Fensalix.Mobile.IBrowserService Browser { get; }
        Intersoft.Fensalix.Mobile.IMediaLibraryService MediaLibrary { get; }
        Intersoft.Fensalix.Mobile.IMessagingService Messaging { get; }
        Intersoft.Fensalix.Mobile.ITelephonyService Telephony { get; }
    }
}
