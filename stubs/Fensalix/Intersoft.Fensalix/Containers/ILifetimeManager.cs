// Stand-in for the Fensalix framework's container lifetime interface: written from its callers.
namespace Intersoft.Fensalix.Containers
{
    /// <summary>Decides whether a registration hands out one instance or a new one per resolve.</summary>
    public interface ILifetimeManager
    {
        bool IsSingleInstance { get; }
    }
}
