// Stand-in for the Fensalix framework's IHashCryptographicService: written from its callers (035's UserPinInputViewModel compares PIN signatures).
namespace Intersoft.Fensalix.Services
{
    public interface IHashCryptographicService
    {
        /// <summary>The keyed hash (HMAC) of the UTF-8 text, Base64-encoded.</summary>
        string CreateSignature(HashAlgorithmKind algorithm, string text, byte[] key);
    }
}
