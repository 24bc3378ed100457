// Stand-in for the Fensalix framework's social failure kind: written from its callers.
namespace Intersoft.Fensalix.Services.Social
{
    public enum SocialExceptionKind
    {
        Other,
        Unauthorized,
        Forbidden,
        InvalidResponse,
        InvalidCredential,
        Generic
    }
}
