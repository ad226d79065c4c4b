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
        private readonly MemoryStream ms = new MemoryStream();
        private readonly BinaryWriter w;

        public HostRequest(string funcName)
        {
            w = new BinaryWriter(ms);
            w.Write(0u);
            WriteStr(funcName);
        }

        private void Tag(ushort t) { w.Write(t); }

        private void WriteStr(string s)
        {
            byte[] b = Encoding.Unicode.GetBytes(s ?? "");
            w.Write((uint)b.Length);
            w.Write(b);
        }

        public HostRequest Bool(bool v) { Tag(2); w.Write((byte)(v ? 255 : 0)); return this; }
        public HostRequest Byte(byte v) { Tag(3); w.Write(v); return this; }
        public HostRequest Word(ushort v) { Tag(4); w.Write(v); return this; }
        public HostRequest Int(int v) { Tag(5); w.Write(v); return this; }
        public HostRequest Int64(long v) { Tag(6); w.Write(v); return this; }
        public HostRequest Cardinal(uint v) { Tag(7); w.Write(v); return this; }
        public HostRequest Ext(decimal v) { Tag(8); WriteStr(v.ToString(CultureInfo.InvariantCulture)); return this; }
        public HostRequest Curr(decimal v) { Tag(9); WriteStr(v.ToString(CultureInfo.InvariantCulture)); return this; }
        public HostRequest Str(string v) { Tag(10); WriteStr(v); return this; }
        public HostRequest Date(DateTime v) { Tag(11); w.Write((ushort)v.Year); w.Write((byte)v.Month); w.Write((byte)v.Day); return this; }
        public HostRequest Time(DateTime v) { Tag(12); WriteTime(v); return this; }
        public HostRequest DateTime(DateTime v) { Tag(13); w.Write((ushort)v.Year); w.Write((byte)v.Month); w.Write((byte)v.Day); WriteTime(v); return this; }
        public HostRequest Data(byte[] v) { Tag(14); w.Write((uint)v.Length); w.Write(v); return this; }
        public HostRequest Array(uint count) { Tag(15); w.Write(count); return this; }

        private void WriteTime(DateTime v)
        {
            w.Write((byte)v.Hour); w.Write((byte)v.Minute); w.Write((byte)v.Second); w.Write((ushort)v.Millisecond);
        }

        /// <summary>
        /// The request in unmanaged memory, as the accounting program passes it; free it with FreeHGlobal.
        /// </summary>
        public IntPtr ToHGlobal()
        {
            w.Flush();
            byte[] b = ms.ToArray();
            BitConverter.GetBytes((uint)b.Length).CopyTo(b, 0);
            IntPtr p = Marshal.AllocHGlobal(b.Length);
            Marshal.Copy(b, 0, p, b.Length);
            return p;
        }
    }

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
            Marshal.Copy(reply, size, 0, 4);
            byte[] b = new byte[BitConverter.ToUInt32(size, 0)];
            Marshal.Copy(reply, b, 0, b.Length);
            BinaryReader r = new BinaryReader(new MemoryStream(b));
            r.ReadUInt32();
            HostReply result = new HostReply();
            if (r.ReadByte() == 255)
            {
                result.IsException = true;
                result.ExceptionMessage = ReadStr(r);
                return result;
            }
            while (r.BaseStream.Position < b.Length)
                result.Values.Add(ReadValue(r));
            return result;
        }

        private static string ReadStr(BinaryReader r)
        {
            uint n = r.ReadUInt32();
            return n == 0 ? "" : Encoding.Unicode.GetString(r.ReadBytes((int)n));
        }

        private static DateTime ReadTime(BinaryReader r, int year, int month, int day)
        {
            int h = r.ReadByte(), m = r.ReadByte(), s = r.ReadByte(), ms = r.ReadUInt16();
            return new DateTime(year, month, day, h, m, s, ms);
        }

        private static object ReadValue(BinaryReader r)
        {
            ushort tag = r.ReadUInt16();
            switch (tag)
            {
                case 1: return null;
                case 2: return r.ReadByte() == 255;
                case 3: return r.ReadByte();
                case 4: return r.ReadUInt16();
                case 5: return r.ReadInt32();
                case 6: return r.ReadInt64();
                case 7: return r.ReadUInt32();
                case 8:
                case 9: return decimal.Parse(ReadStr(r), CultureInfo.InvariantCulture);
                case 10: return ReadStr(r);
                case 11: { int y = r.ReadUInt16(), mo = r.ReadByte(), d = r.ReadByte(); return y < 1 ? new DateTime() : new DateTime(y, mo, d); }
                case 12: return ReadTime(r, 1, 1, 1);
                case 13: { int y = r.ReadUInt16(), mo = r.ReadByte(), d = r.ReadByte(); return ReadTime(r, y, mo, d); }
                case 14: return r.ReadBytes((int)r.ReadUInt32());
                case 15: return new HostArray { Count = r.ReadUInt32() };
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
