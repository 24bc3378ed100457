// AppInitializer registers EncryptionService for 035's IEncryptionService; nothing calls Decrypt.
using System;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// The app's decryption service. The cipher that the app's values were written with is not
    /// known here, so it is reported as unsupported and Decrypt refuses.
    /// </summary>
    public class EncryptionService : MobileComponentServiceBase, IEncryptionService
    {
        public override bool IsSupported()
        {
            return false;
        }

        public string Decrypt(string encryptedValue, string encryptionKey)
        {
            throw new NotSupportedException("Decryption is not available on this device.");
        }
    }
}
