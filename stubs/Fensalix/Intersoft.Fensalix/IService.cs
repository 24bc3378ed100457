// Stand-in for the Fensalix framework's IService: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>Marks a framework service that ServiceProvider hands out.</summary>
    public interface IService
    {
    }
}
