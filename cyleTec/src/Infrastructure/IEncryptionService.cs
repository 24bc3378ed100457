/*
 * Declares a mobile component that decrypts a value with a key the caller supplies.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Infrastructure
{
    public interface IEncryptionService : IMobileComponentService
    {
        string Decrypt(string encryptedValue,string encryptionKey);
    }
}
