/*
 * Builds and parses the byte buffers passed to and from the library's CallFunction. HostRequest
 * appends a function name and tagged values to a memory stream, then copies them to unmanaged
 * memory with the real total size patched into the first four bytes. HostReply copies a reply out
 * of unmanaged memory, checks its status byte and decodes each tagged value into a .NET object,
 * with HostArray marking an array header. Strings travel as UTF-16 with a 4-byte byte count, and
 * decimals travel as invariant-culture text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace MonS3DLLHost
{
    /// <summary>
    /// The accounting program's side of the library's binary format: a request is a 4-byte total size,
    /// the function name, then values each with a 2-byte type tag; a reply is a 4-byte size, a status
    /// byte (255 = the call threw, followed by the message) and the tagged values.
    /// </summary>
    public class HostRequest
    {
        private readonly MemoryStream stream = new MemoryStream();
        private readonly BinaryWriter writer;

        public HostRequest(string funcName)
        {
            writer = new BinaryWriter(stream);
            // Placeholder for the total size; ToHGlobal overwrites it after the values are
            // written, so every value must be added before that call.
            writer.Write(0u);
            WriteStr(funcName);
        }

        private void Tag(ushort t) { writer.Write(t); }

        private void WriteStr(string s)
        {
            // A null string is written like an empty one, with length 0; the length counts bytes,
            // so "ab" is written as 4 followed by four bytes.
            byte[] bytes = Encoding.Unicode.GetBytes(s ?? "");
            writer.Write((uint)bytes.Length);
            writer.Write(bytes);
        }

        /// <summary>
        /// True goes out as 255 and false as 0; ReadValue reads 255 as true and any other byte as
        /// false.
        /// </summary>
        public HostRequest Bool(bool v) { Tag(2); writer.Write((byte)(v ? 255 : 0)); return this; }
        public HostRequest Byte(byte v) { Tag(3); writer.Write(v); return this; }
        public HostRequest Word(ushort v) { Tag(4); writer.Write(v); return this; }
        public HostRequest Int(int v) { Tag(5); writer.Write(v); return this; }
        public HostRequest Int64(long v) { Tag(6); writer.Write(v); return this; }
        public HostRequest Cardinal(uint v) { Tag(7); writer.Write(v); return this; }
        /// <summary>
        /// Ext and Curr both send the number as invariant-culture text rather than as a binary
        /// number, so 12.5m is written as the string "12.5".
        /// </summary>
        public HostRequest Ext(decimal v) { Tag(8); WriteStr(v.ToString(CultureInfo.InvariantCulture)); return this; }
        public HostRequest Curr(decimal v) { Tag(9); WriteStr(v.ToString(CultureInfo.InvariantCulture)); return this; }
        public HostRequest Str(string v) { Tag(10); WriteStr(v); return this; }
        /// <summary>
        /// Only the year, month and day are written; any time of day in v is dropped.
        /// </summary>
        public HostRequest Date(DateTime v) { Tag(11); writer.Write((ushort)v.Year); writer.Write((byte)v.Month); writer.Write((byte)v.Day); return this; }
        public HostRequest Time(DateTime v) { Tag(12); WriteTime(v); return this; }
        public HostRequest DateTime(DateTime v) { Tag(13); writer.Write((ushort)v.Year); writer.Write((byte)v.Month); writer.Write((byte)v.Day); WriteTime(v); return this; }
        public HostRequest Data(byte[] v) { Tag(14); writer.Write((uint)v.Length); writer.Write(v); return this; }
        /// <summary>
        /// Writes only the header with the count; the items are not written by this call.
        /// </summary>
        public HostRequest Array(uint count) { Tag(15); writer.Write(count); return this; }

        private void WriteTime(DateTime v)
        {
            writer.Write((byte)v.Hour); writer.Write((byte)v.Minute); writer.Write((byte)v.Second); writer.Write((ushort)v.Millisecond);
        }

        /// <summary>
        /// The request in unmanaged memory, as the accounting program passes it; free it with FreeHGlobal.
        /// </summary>
        public IntPtr ToHGlobal()
        {
            writer.Flush();
            byte[] bytes = stream.ToArray();
            // The size covers the whole buffer, including these four bytes: a function named "A"
            // with no values gives 4 + 4 + 2 = 10.
            BitConverter.GetBytes((uint)bytes.Length).CopyTo(bytes, 0);
            // The caller owns this memory and must release it with Marshal.FreeHGlobal;
            // Program.Call does so in a finally block.
            IntPtr memory = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, memory, bytes.Length);
            return memory;
        }
    }

    /// <summary>
    /// IsException and ExceptionMessage are set only when the status byte is 255, and Values is
    /// filled only when it is not.
    /// </summary>
    public class HostReply
    {
        public bool IsException;
        public string ExceptionMessage;
        public List<object> Values = new List<object>();

        /// <summary>
        /// Reads a reply buffer (it is not freed here).
        /// </summary>
        public static HostReply Read(IntPtr reply)
        {
            byte[] size = new byte[4];
            // The first four bytes give the total size, which is needed before the whole reply can
            // be copied out.
            Marshal.Copy(reply, size, 0, 4);
            byte[] bytes = new byte[BitConverter.ToUInt32(size, 0)];
            Marshal.Copy(reply, bytes, 0, bytes.Length);
            BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
            reader.ReadUInt32();
            HostReply result = new HostReply();
            // Only 255 marks an exception; any other status byte counts as success, and the values
            // follow it.
            if (reader.ReadByte() == 255)
            {
                result.IsException = true;
                result.ExceptionMessage = ReadStr(reader);
                return result;
            }
            // Values are decoded until the position reaches the declared size, so a reply with no
            // values leaves Values empty.
            while (reader.BaseStream.Position < bytes.Length)
                result.Values.Add(ReadValue(reader));
            return result;
        }

        private static string ReadStr(BinaryReader reader)
        {
            uint n = reader.ReadUInt32();
            return n == 0 ? "" : Encoding.Unicode.GetString(reader.ReadBytes((int)n));
        }

        private static DateTime ReadTime(BinaryReader reader, int year, int month, int day)
        {
            int h = reader.ReadByte(), m = reader.ReadByte(), s = reader.ReadByte(), ms = reader.ReadUInt16();
            return new DateTime(year, month, day, h, m, s, ms);
        }

        private static object ReadValue(BinaryReader reader)
        {
            ushort tag = reader.ReadUInt16();
            switch (tag)
            {
                // Tag 1 is an empty value that HostRequest never writes; it becomes null, which
                // Program.Show prints as "empty".
                case 1: return null;
                case 2: return reader.ReadByte() == 255;
                case 3: return reader.ReadByte();
                case 4: return reader.ReadUInt16();
                case 5: return reader.ReadInt32();
                case 6: return reader.ReadInt64();
                case 7: return reader.ReadUInt32();
                case 8:
                case 9: return decimal.Parse(ReadStr(reader), CultureInfo.InvariantCulture);
                case 10: return ReadStr(reader);
                // A year of 0 cannot be built into a DateTime, so it yields default(DateTime),
                // which is 0001-01-01.
                case 11: { int y = reader.ReadUInt16(), mo = reader.ReadByte(), d = reader.ReadByte(); return y < 1 ? new DateTime() : new DateTime(y, mo, d); }
                // A time without a date is placed on 0001-01-01.
                case 12: return ReadTime(reader, 1, 1, 1);
                case 13: { int y = reader.ReadUInt16(), mo = reader.ReadByte(), d = reader.ReadByte(); return ReadTime(reader, y, mo, d); }
                case 14: return reader.ReadBytes((int)reader.ReadUInt32());
                // Only the header is returned; the loop in Read then adds the Count items that
                // follow as separate entries in Values.
                case 15: return new HostArray { Count = reader.ReadUInt32() };
                // An unknown tag stops decoding, so Read throws instead of returning a partial
                // list.
                default: throw new InvalidDataException("Unknown value type " + tag);
            }
        }
    }

    /// <summary>
    /// An array header in a reply: Count items follow as plain values.
    /// </summary>
    public class HostArray
    {
        public uint Count;
        public override string ToString() { return "array[" + Count + "]"; }
    }
}
