// Stand-in for the Fensalix framework's IMobileService: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IMobileService : IService
    {
        IReachability Reachability { get; }
    }
}
