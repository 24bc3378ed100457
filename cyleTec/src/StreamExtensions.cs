/*
 * Reads the stream from its current position to the end and returns those bytes; the input is
 * neither rewound nor disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace cyleTec
{
    public static class StreamExtensions
    {
        public static byte[] ToByte(this Stream input)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                input.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
