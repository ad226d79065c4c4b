/*
 * Lets tests call the library's exported entry points with the same binary buffers the host
 * program uses. Request writes a length header, the function name and then tagged values. DllHost
 * copies those bytes into unmanaged memory, calls MainClass.CallFunction, and copies the reply out
 * before handing it to FreeFunctionMem. Reply then reads the values back in the order the function
 * wrote them. Values carry a two-byte type tag but no names or lengths, so every field must be
 * read in sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace MonS3DLL.Soap.Tests
{
    /// <summary>
    /// Plays the host program: builds a request in the library's binary layout, calls MainClass.CallFunction inside
    /// an application domain whose configuration file is the host's, and reads the reply.
    /// </summary>
    public class DllHost : MarshalByRefObject
    {
        public byte[] Call(byte[] request)
        {
            IntPtr input = Marshal.AllocHGlobal(request.Length);
            Marshal.Copy(request, 0, input, request.Length);
            IntPtr output = MainClass.CallFunction(input);
            Marshal.FreeHGlobal(input);
            // The reply's first four bytes hold its full length, prefix included, so copying that
            // many bytes captures the whole reply before the library's memory is released.
            int length = Marshal.ReadInt32(output);
            byte[] reply = new byte[length];
            Marshal.Copy(output, reply, 0, length);
            MainClass.FreeFunctionMem(output);
            return reply;
        }
    }

    public class Request
    {
        private readonly MemoryStream stream = new MemoryStream();

        public Request(string function)
        {
            // Reserves four bytes for the total length, which ToArray fills in once all values are
            // written.
            stream.Write(new byte[4], 0, 4);
            RawStr(function);
        }

        private void Tag(ushort type) => Raw(BitConverter.GetBytes(type));
        private void Raw(byte[] b) => stream.Write(b, 0, b.Length);
        private void RawStr(string s)
        {
            // Strings are a four-byte byte count followed by UTF-16 bytes, with null written as
            // empty; the function name gets no type tag, so Request("F").ToArray() is 4 + 4 + 2 =
            // 10 bytes with 10 in its header.
            byte[] b = Encoding.Unicode.GetBytes(s ?? "");
            Raw(BitConverter.GetBytes((uint)b.Length));
            Raw(b);
        }

        /// <summary>
        /// Each value is its two-byte type tag followed by its payload; true is sent as 255 and
        /// false as 0.
        /// </summary>
        public Request Bool(bool v) { Tag(2); stream.WriteByte(v ? (byte)255 : (byte)0); return this; }
        public Request Byte(byte v) { Tag(3); stream.WriteByte(v); return this; }
        public Request Int(int v) { Tag(5); Raw(BitConverter.GetBytes(v)); return this; }
        public Request Cardinal(uint v) { Tag(7); Raw(BitConverter.GetBytes(v)); return this; }
        public Request Str(string v) { Tag(10); RawStr(v); return this; }
        /// <summary>
        /// A date is a two-byte year followed by one byte each for month and day.
        /// </summary>
        public Request Date(DateTime v) { Tag(11); Raw(BitConverter.GetBytes((ushort)v.Year)); stream.WriteByte((byte)v.Month); stream.WriteByte((byte)v.Day); return this; }
        public Request Array(uint count) { Tag(15); Raw(BitConverter.GetBytes(count)); return this; }

        public byte[] ToArray()
        {
            byte[] b = stream.ToArray();
            // The header counts the whole buffer, including its own four bytes.
            System.Array.Copy(BitConverter.GetBytes((uint)b.Length), b, 4);
            return b;
        }
    }

    public class Reply
    {
        private readonly byte[] data;
        /// <summary>
        /// Reading starts after the four-byte length and the status byte at offset 4.
        /// </summary>
        private int pos = 5;

        public Reply(byte[] data)
        {
            this.data = data;
            // A status byte of 255 marks an exception reply, whose message follows as an untagged
            // string at offset 5.
            if (data[4] == 255) throw new InvalidOperationException("Library exception: " + RawStr());
        }

        public bool AtEnd => pos >= data.Length;

        private void Tag(ushort expected)
        {
            ushort tag = BitConverter.ToUInt16(data, pos);
            // With no field names in the layout, a wrong tag here shows that reader and writer
            // disagree on the field order.
            if (tag != expected) throw new InvalidOperationException($"Expected type {expected}, got {tag} at {pos}");
            pos += 2;
        }
        private uint RawCardinal() { uint v = BitConverter.ToUInt32(data, pos); pos += 4; return v; }
        private string RawStr() { int n = (int)RawCardinal(); string s = Encoding.Unicode.GetString(data, pos, n); pos += n; return s; }
        /// <summary>
        /// A year below 1 yields the default DateTime, so an empty date needs no valid month or
        /// day.
        /// </summary>
        private DateTime RawDate() { int y = BitConverter.ToUInt16(data, pos); int m = data[pos + 2], d = data[pos + 3]; pos += 4; return y < 1 ? new DateTime() : new DateTime(y, m, d); }
        /// <summary>
        /// A time is five bytes: hour, minute and second, then a two-byte millisecond count.
        /// </summary>
        private TimeSpan RawTime() { var t = new TimeSpan(0, data[pos], data[pos + 1], data[pos + 2], BitConverter.ToUInt16(data, pos + 3)); pos += 5; return t; }

        public bool Bool() { Tag(2); return data[pos++] == 255; }
        public byte Byte() { Tag(3); return data[pos++]; }
        public int Int() { Tag(5); int v = BitConverter.ToInt32(data, pos); pos += 4; return v; }
        public uint Cardinal() { Tag(7); return RawCardinal(); }
        public string Str() { Tag(10); return RawStr(); }
        public DateTime Date() { Tag(11); return RawDate(); }
        public TimeSpan Time() { Tag(12); return RawTime(); }
        /// <summary>
        /// Tag 13 holds a date payload followed directly by a time payload, and the two are added
        /// together.
        /// </summary>
        public DateTime DateTime() { Tag(13); DateTime d = RawDate(); return d + RawTime(); }
        /// <summary>
        /// Only the element count is returned; the elements follow as separately tagged values.
        /// </summary>
        public uint Array() { Tag(15); return RawCardinal(); }
    }
}
