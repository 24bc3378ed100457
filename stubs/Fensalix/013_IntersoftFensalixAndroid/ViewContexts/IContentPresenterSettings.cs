// Stand-in for the Fensalix framework's content presenter settings interface: written from its callers.
namespace Intersoft.Fensalix.Android
{
    public interface IContentPresenterSettings
    {
    }
}
