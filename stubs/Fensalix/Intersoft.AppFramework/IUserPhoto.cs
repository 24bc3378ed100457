// Stand-in for the Fensalix framework's IUserPhoto (a user that carries its photo): written from its callers.
namespace Intersoft.AppFramework
{
    public interface IUserPhoto
    {
        byte[] ImageData { get; set; }
    }
}
