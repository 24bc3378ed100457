// Stand-in for the Fensalix framework's Android stream helpers (Intersoft.Fensalix.Android.Utilities, imported by 030's files): written from its callers.
using System.IO;

namespace Intersoft.Fensalix.Android.Utilities
{
    public static class StreamExtensions
    {
        /// <summary>All the bytes left in the stream.</summary>
        public static byte[] ToByte(this Stream input)
        {
            using (var memory = new MemoryStream())
            {
                input.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
