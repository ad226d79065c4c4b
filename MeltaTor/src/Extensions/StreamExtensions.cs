/*
 * Reads a whole stream into a byte array of exactly the length read. When the stream can seek,
 * reading starts at the beginning and the position is restored afterwards.
 */
using System.IO;
using static System.Buffer;

namespace MeltaTor.Extensions
{
    internal static class StreamExtensions
    {
        internal static byte[] ReadToEnd(this Stream stream)
        {
            long originalPosition = 0;

            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                // Seekable streams are always read from 0, whatever their current position, while
                // non-seekable streams are read from where they stand.
                stream.Position = 0;
            }

            try
            {
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    if (totalBytesRead == readBuffer.Length)
                    {
                        // A full buffer may mean the stream has ended, so one byte is probed. If a
                        // byte comes back, the buffer doubles (4096 to 8192) and that byte goes at
                        // index 4096. If not, the next Read asks for 0 bytes, gets 0 and the loop
                        // ends.
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;
                // Trims the buffer to the bytes actually read, so an empty stream gives a
                // zero-length array.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }
    }
}
