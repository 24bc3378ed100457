// Stand-in for the Fensalix framework's hash service: written from its callers. The framework's start registers it (013's PlatformInitializer.AddFrameworkServices).
using System;
using System.Security.Cryptography;
using System.Text;

namespace Intersoft.Fensalix.Services
{
    public class HashCryptographicService : IHashCryptographicService
    {
        public string CreateSignature(HashAlgorithmKind algorithm, string text, byte[] key)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
            key = key ?? new byte[0];
            using (HMAC hmac = algorithm == HashAlgorithmKind.Sha1 ? new HMACSHA1(key) : algorithm == HashAlgorithmKind.Sha512 ? (HMAC)new HMACSHA512(key) : new HMACSHA256(key))
                return Convert.ToBase64String(hmac.ComputeHash(data));
        }
    }
}
