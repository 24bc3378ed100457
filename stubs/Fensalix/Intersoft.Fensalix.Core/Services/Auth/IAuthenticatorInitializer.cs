// Stand-in for the Fensalix framework's authenticator that takes request data: written from its callers.
namespace Intersoft.Fensalix.Services.Auth
{
    public interface IAuthenticatorInitializer
    {
        void InitializeAuthenticator(object requestData);
    }
}
