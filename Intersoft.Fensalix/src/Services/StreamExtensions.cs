/*
 * Reads a stream's full contents into an exactly sized byte array, starting from position 0 when
 * the stream can seek. It restores the original position afterwards.
 */
using System.IO;

namespace Intersoft.Fensalix.Services
{
    internal static class StreamExtensions
    {
        internal static byte[] GetBytes(this Stream stream)
        {
            long storedPosition = 0;
            if (stream.CanSeek)
            {
                storedPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                int bufferSize = 4096, byteRead;
                byte[] buf = new byte[bufferSize], resized;

                int readBytes = 0;
                // Each read fills the rest of the current buffer, so readBytes is also the write
                // offset.
                while ((byteRead = stream.Read(buf, readBytes, buf.Length - readBytes)) > 0)
                {
                    readBytes += byteRead;

                    // A full buffer is probed with one extra byte. For a 4096-byte stream the
                    // probe returns -1 and buf is returned without copying. Otherwise the buffer
                    // doubles to 8192, the probed byte goes to index 4096, and readBytes becomes
                    // 4097.
                    if (readBytes == buf.Length)
                    {
                        int nextByte = stream.ReadByte();
                        if (nextByte == -1)
                        {
                            return buf;
                        }

                        resized = new byte[buf.Length * 2];
                        System.Buffer.BlockCopy(buf, 0, resized, 0, buf.Length);
                        System.Buffer.SetByte(resized, readBytes, (byte)nextByte);
                        buf = resized;

                        readBytes++;
                    }
                }

                resized = buf;
                // Trims the buffer to the bytes actually read, for example to 5000 bytes from an
                // 8192-byte buffer.
                if (buf.Length != readBytes)
                {
                    resized = new byte[readBytes];
                    System.Buffer.BlockCopy(buf, 0, resized, 0, readBytes);
                }
                return resized;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    // Runs on return or exception, so a seekable caller's stream keeps its prior
                    // position.
                    stream.Position = storedPosition;
                }
            }
        }
    }
}
