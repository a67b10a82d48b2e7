/*
 * Reads the whole content of a stream into a byte array.
 */
using System;
using System.IO;

namespace RALNONO.FundRaising.Extensions
{
    public static class StreamExtensions
    {
        public static byte[] ToByteArray(this Stream stream)
        {
            // Rewinds first, so the result holds the full content wherever the caller left the
            // position.
            stream.Position = 0;

            var buffer = new byte[stream.Length];
            var totalBytesCopied = 0;

            // Loops because Read may return fewer bytes than requested.
            while (totalBytesCopied < stream.Length)
            {
                totalBytesCopied += stream.Read(buffer, totalBytesCopied, Convert.ToInt32(stream.Length) - totalBytesCopied);
            }

            return buffer;
        }
    }
}
