// Stand-in for the Fensalix framework's ILocalizationService: written from its callers.
namespace Intersoft.Fensalix
{
    public interface ILocalizationService : IService
    {
        IObservableResource GetResource();
    }
}
