// Stand-in for the Fensalix framework's container-lifetime manager: written from its callers.
namespace Intersoft.Fensalix.Containers
{
    /// <summary>One instance for the container's lifetime: created on first resolve, reused after.</summary>
    public class ContainerLifetime : ILifetimeManager
    {
        public bool IsSingleInstance { get { return true; } }
    }
}
