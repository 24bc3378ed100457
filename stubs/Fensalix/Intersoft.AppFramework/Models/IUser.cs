// Stand-in for the Fensalix framework's IUser: written from its callers.
namespace Intersoft.AppFramework
{
    public interface IUser
    {
        string Id { get; }
    }
}
