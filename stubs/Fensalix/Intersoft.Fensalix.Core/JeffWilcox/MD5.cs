// Stand-in for the Silverlight MD5 helper (JeffWilcox.Utilities.Silverlight.MD5) that the app calls and no part holds: hashes through System.Security.Cryptography.
using System.Text;

namespace JeffWilcox.Utilities.Silverlight
{
    public static class MD5
    {
        /// <summary>The MD5 of the UTF-8 bytes of source, as 32 lower-case hex digits.</summary>
        public static string GetMd5String(string source)
        {
            byte[] hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(source ?? string.Empty));
            StringBuilder builder = new StringBuilder();
            foreach (byte b in hash)
            {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }
    }
}
