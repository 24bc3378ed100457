/*
 * Shared gzip helpers for the REST request and response filters. Text goes to UTF-8 bytes and is
 * compressed, and compressed bytes are inflated back to UTF-8 text, with both directions pumped
 * through CopyTo. The string overloads are not mirrors: Compress(string) takes plain text, while
 * Decompress(string) expects Base64 text that holds gzip bytes.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace cyleTec.Infrastructure
{
    public abstract class GZipFilter
    {
        /// <summary>
        /// Loops until Read returns 0 and writes only bytesRead each pass, so a short final chunk
        /// (for example 100 of the 4096 bytes) is copied without stale buffer contents.
        /// </summary>
        public static void CopyTo(Stream source, Stream destination)
        {
            byte[] buffer = new byte[4096];
            int bytesRead;
            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, bytesRead);
            }
        }

        public byte[] Compress(string data)
        {
            byte[] byteData = Encoding.UTF8.GetBytes(data);
            return Compress(byteData);
        }

        public byte[] Compress(byte[] bytes)
        {
            using (var ms = new MemoryStream(bytes))
            using (var outStream = new MemoryStream())
            {
                // The GZipStream is disposed before outStream.ToArray runs, which flushes the last
                // gzip block and trailer into outStream. ToArray still works on the MemoryStream
                // after GZipStream closes it.
                using (var tinyStream = new GZipStream(outStream, CompressionMode.Compress))
                {
                    CopyTo(ms, tinyStream);
                }
                return outStream.ToArray();
            }
        }

        public string Decompress(string data)
        {
            byte[] byteData = System.Convert.FromBase64String(data);
            return Decompress(byteData);
        }

        public string Decompress(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                byte[] dBuffer;
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    CopyTo(gs, mso);
                }
                dBuffer = mso.ToArray();
                return Encoding.UTF8.GetString(dBuffer, 0, dBuffer.Length);
            }
        }
    }
}
