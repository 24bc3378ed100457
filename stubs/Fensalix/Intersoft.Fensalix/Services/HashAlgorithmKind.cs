// Stand-in for the Fensalix framework's HashAlgorithmKind: written from its callers (035's UserPinInputViewModel signs PINs with Sha256).
namespace Intersoft.Fensalix.Services
{
    public enum HashAlgorithmKind
    {
        Sha1,
        Sha256,
        Sha512
    }
}
