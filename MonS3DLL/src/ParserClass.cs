using System;
using System.Text;
using System.Globalization;
using System.IO;
using System.ServiceModel;

namespace MonS3DLL
{
	// -------------------------------------------------------------------------
	public class ParserClass
	{
		/// <summary>
		/// These numbers are the 2-byte tags on the wire. Changing one breaks agreement with the
		/// other side of the buffer.
		/// </summary>
		private enum ValType 
		{
			Empty = 1,	// asociuje hodnotu Empty typu ValType s konstantou 1
			Bool = 2, // asociuje hodnotu Bool typu ValType s konstantou 2
			Byte = 3, // asociuje hodnotu Byte typu ValType s konstantou 3
			Word = 4,	// asociuje hodnotu Word typu ValType s konstantou 4
			Int  = 5, // asociuje hodnotu Int typu ValType s konstantou 5
			Int64 = 6, // asociuje hodnotu Int64 typu ValType s konstantou 6
			Cardinal = 7, // asociuje hodnotu Cardinal typu ValType s konstantou 7
			Ext  = 8, // asociuje hodnotu Ext typu ValType s konstantou 8
			Curr = 9, // asociuje hodnotu Curr typu ValType s konstantou 9
			Str  = 10, // asociuje hodnotu Str typu ValType s konstantou 10
			Date = 11, // asociuje hodnotu Date typu ValType s konstantou 11
			Time = 12, // asociuje hodnotu Time typu ValType s konstantou 12
			DateTime = 13, // asociuje hodnotu DateTime typu ValType s konstantou 13
			Data = 14, // asociuje hodnotu Data typu ValType s konstantou 14
			Array = 15, // asociuje hodnotu Array typu ValType s konstantou 15
		}
		// -------------------------------------------------------------------------
		/// Instance formatovace cisel
		private CultureInfo cInfo;
		// -------------------------------------------------------------------------
		/// Konstruktor
		public ParserClass()
		{
			// The decimal separator is fixed to '.' with no grouping. Decimals written by
			// _WriteDecimal and parsed by _ReadDecimal then use the same text whatever the current
			// culture is.
			cInfo = new CultureInfo(CultureInfo.InvariantCulture.Name);
			cInfo.NumberFormat.CurrencyDecimalDigits = 4;
			cInfo.NumberFormat.CurrencyDecimalSeparator = ".";
			cInfo.NumberFormat.CurrencyGroupSeparator = "";
			cInfo.NumberFormat.CurrencySymbol = "";
			cInfo.NumberFormat.NumberDecimalDigits = 4;
			cInfo.NumberFormat.NumberDecimalSeparator = ".";
			cInfo.NumberFormat.NumberGroupSeparator = "";

          // inicializace prvku vystupni vyrovnavaci pameti
			outputStream.WriteByte(0);
			// With the byte written above, this makes five zero bytes. GetBuffer overwrites the
			// first four with the total length. The fifth stays 0 for a normal reply, and
			// SetException puts 255 there.
			outputStream.WriteByte(0);
			outputStream.WriteByte(0);
			outputStream.WriteByte(0);
			outputStream.WriteByte(0);
		}
		// -------------------------------------------------------------------------
      #region Vyrovnavaci pamet vstup
      /// Vstupni vyrovnavaci pamet
      private byte[] inputBuffer;
      /// Velikost vstupni vyrovnavaci pameti
      private uint inputBufferSize;
      /// Pozice v ramci vstupni vyrovnavaci pameti
		private uint inputPos;
      #endregion
      // -------------------------------------------------------------------------
      #region Vyrovnavaci pamet vystup
		/// Vystupni vyrovnavaci pamet
		private MemoryStream outputStream = new MemoryStream(1024);
      #endregion
      // -------------------------------------------------------------------------
		/// Nahraje vstupni buffer zadany jako adresa v pameti (prvni 4 bajty udavaji jeho velikost) a nastavi pozici za tyto 4 bajty
		public void LoadBuffer(IntPtr input)
		{
			// The length is read first, and it includes its own 4 bytes. The whole block is copied
			// and reading starts at offset 4. For example, a prefix of 10 leaves payload at
			// offsets 4 to 9. The caller must make input point to at least that many readable
			// bytes.
			byte[] lenByte = new Byte[4];
			System.Runtime.InteropServices.Marshal.Copy(input, lenByte, 0, 4);
			inputBufferSize = BitConverter.ToUInt32(lenByte, 0);
			inputBuffer = new byte[inputBufferSize];
			System.Runtime.InteropServices.Marshal.Copy(input, inputBuffer, 0, (int)inputBufferSize);
			inputPos = 4;
		}
		// -------------------------------------------------------------------------
		/// Precte nazev funkce
		public string GetFuncName()
		{
			// The function name comes first and has no 2-byte type tag. It must be read before any
			// Get call.
			return _ReadStr();
		}
		// -------------------------------------------------------------------------
		/// Vyskoci zadany pocet bajtu a vrati offset, kde jsou data, ktera prave preskocil
		private int Skip(uint size)
		{
			// This only moves the cursor. Reading past inputBufferSize fails in the following
			// array access or BitConverter call, which throws.
			uint prev = inputPos;
			inputPos += size;
			return (int)prev;
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte bool hodnotu
		public bool GetBool()
		{
			// The type tag is skipped, not checked. Values must be requested in exactly the order
			// and types the sender wrote them.
			Skip(2);
			return _ReadBool();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte byte hodnotu
		public byte GetByte()
		{
			Skip(2);
			return _ReadByte();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte int16 hodnotu
		public ushort GetWord()
		{
			Skip(2);
			return _ReadWord();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte celociselnou hodnotu INT
		public int GetInt()
		{
			Skip(2);
			return _ReadInt();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte int64 hodnotu
		public Int64 GetInt64()
		{
			Skip(2);
			return _ReadInt64();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte celociselnou hodnotu bez znamenka, cili 32 bitovou cela cisla
		public uint GetCardinal()
		{
			Skip(2);
			return _ReadCardinal();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte desetinne cislo
		public decimal GetDecimal()
		{
			Skip(2);
			return _ReadDecimal();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte retezec
		public string GetStr()
		{
			Skip(2);
			return _ReadStr();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte Date
		public DateTime GetDate()
		{
			Skip(2);
			return _ReadDate();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte Time
		public DateTime GetTime()
		{
			Skip(2);
			return _ReadTime();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte DateTime
		public DateTime GetDateTime()
		{
			Skip(2);
			return _ReadDateTime();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte blok dat nacte byte[]
		public byte[] GetData()
		{
			Skip(2);
			return _ReadData();
		}
		// -------------------------------------------------------------------------
		/// prv3 2 bajty typu a pak nacte pocet prvku pole
		public uint GetArray()
		{
			Skip(2);
			return _ReadArray();
		}
		// -------------------------------------------------------------------------
		//------- Privatni nactecci funkce -----------
		// -------------------------------------------------------------------------
		/// precte bool hodnotu
		private bool _ReadBool()
		{
			// Only 255 means true. Any other byte, including 1, reads as false, which matches
			// _WriteBool.
			return _ReadByte() == byte.MaxValue;
		}
		// -------------------------------------------------------------------------
		/// precte byte hodnotu
		private byte _ReadByte()
		{
			int pos = Skip(1);
			return inputBuffer[pos];
		}
		// -------------------------------------------------------------------------
		/// precte int16 hodnotu
		private ushort _ReadWord()
		{
			int pos = Skip(2);
			return BitConverter.ToUInt16(inputBuffer, pos);
		}
		// -------------------------------------------------------------------------
		/// nacte celociselnou hodnotu INT
		private int _ReadInt()
		{
			int pos = Skip(4);
			return BitConverter.ToInt32(inputBuffer, pos);
		}
		// -------------------------------------------------------------------------
		/// precte int64 hodnotu
		private Int64 _ReadInt64()
		{
			int pos = Skip(8);
			return BitConverter.ToInt64(inputBuffer, pos);
		}
		// -------------------------------------------------------------------------
		/// nacte celociselnou hodnotu bez znamenka, cili 32 bitovou cela cisla
		private uint _ReadCardinal()
		{
			int pos = Skip(4);
			return BitConverter.ToUInt32(inputBuffer, pos);
		}
		// -------------------------------------------------------------------------
		/// precte desetinne cislo
		/** nejprve se nacte retezec ve kterem je zakodovana decimal hodnota pomoci funkce _ReadStr a na jeho zaklade je pomoci formatovace cInfo vytvorena hodnota typu decimal funkci decimal.Parse */ 
		private decimal _ReadDecimal()
		{
			// The text must use cInfo's format; anything else throws FormatException.
			return decimal.Parse(_ReadStr(), cInfo);
		}
		// -------------------------------------------------------------------------
	/** nacte cardinal s poctem bajtu retezce; pokud je nulovy, vraci prazdny retezec, jinak nacte tolik bajtu a dekoduje je jako Unicode (UTF-16) */
		private string _ReadStr()
		{
			// The count is in bytes, not characters. UTF-16 uses two per character, so "AB" is
			// stored as count 4.
			uint count = _ReadCardinal();
			if (count == 0)
			{
				return "";
			}
			else
			{
				int pos = Skip(count);
				return Encoding.Unicode.GetString(this.inputBuffer, pos, (int)count);
			}
		}
		// -------------------------------------------------------------------------
		/// Nacte datum
		/** Pokud je letopocet mensi nez 1900 tak vraci prazdne datum */
		private DateTime _ReadDate()
		{
			// Month and day are read even when the year is rejected, which keeps the cursor
			// aligned. A year below 1900 gives default(DateTime), so a written DateTime.MinValue
			// comes back as the same value.
			int year = _ReadWord();
			int month = _ReadByte();
			int day = _ReadByte();
			if (year < 1900)
				return new DateTime();
			else
				return new DateTime(year, month, day);
		}
		// -------------------------------------------------------------------------
		/// Nacte cas
		/** nacte postupne hodinu, minutu, sekundu a milisekundu */
		private DateTime _ReadTime()
		{
			// Five bytes: hour, minute and second as bytes, then milliseconds as a word. The date
			// part is always 0001-01-01.
			int hour = _ReadByte();
			int min = _ReadByte();
			int sec = _ReadByte();
			int msec = _ReadWord();
			return new DateTime(1, 1, 1, hour, min, sec, msec);
		}
		// -------------------------------------------------------------------------
		/// nacte datum a cas
		/** vsechna data se nactou poporadi a vytvori se z nich DateTime */
		private DateTime _ReadDateTime()
		{
			// Nine bytes. There is no 1900 rule here, so a zero year or out-of-range fields throw
			// ArgumentOutOfRangeException.
			UInt16 year = _ReadWord();
			int month = _ReadByte();
			int day = _ReadByte();
			int hour = _ReadByte();
			int min = _ReadByte();
			int sec = _ReadByte();
			int msec = _ReadWord();
			return new DateTime(year, month, day, hour, min, sec, msec);
		}
		// -------------------------------------------------------------------------
		/// Nacte blok dat do pole bytu
		/** nejprve cislo dlouhe 4 byty s velikosti pole, pak tolik bajtu dat */
		private byte[] _ReadData()
		{
			uint count = _ReadCardinal();
			if (count == 0)
				return new byte[0];
			byte[] addr = new byte[count];
			// Skip returns the offset before advancing, so it serves as the source index.
			Array.Copy(this.inputBuffer, Skip((uint)count), addr, 0, (int)count);
			return addr;
		}
		// -------------------------------------------------------------------------
		/// Precte pocet polozek v poli
		/** pouze vraci pocet polozek v poli, ktere nasleduji*/
		private uint _ReadArray()
		{
			// Only the count is returned. The elements follow as separately tagged values that the
			// caller reads itself.
			return _ReadCardinal();
		}
      // -------------------------------------------------------------------------
		// ------------ Zapisovaci metody -----------
		// -------------------------------------------------------------------------
		/// Zapise typ Empty
		public void AddEmpty()
		{
			_WriteWord((ushort)ValType.Empty);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a novou bool hodnotu
		public void AddBool(bool val)
		{
			_WriteWord((ushort)ValType.Bool);
			_WriteBool(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a byte hodnotu
		public void AddByte(byte val)
		{
			_WriteWord((ushort)ValType.Byte);
			_WriteByte(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a novou int16 hodnotu
		public void AddWord(ushort val)
		{
			_WriteWord((ushort)ValType.Word);
			_WriteWord(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a celociselnou hodnotu INT
		public void AddInt(int val)
		{
			_WriteWord((ushort)ValType.Int);
			_WriteInt(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a novou int64 hodnotu
		public void AddInt64(Int64 val)
		{
			_WriteWord((ushort)ValType.Int64);
			_WriteInt64(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a celociselnou hodnotu bez znamenka, cili 32 bitovou cela cisla
		public void AddCardinal(uint val)
		{
			_WriteWord((ushort)ValType.Cardinal);
			_WriteCardinal(val);
		}
		// -------------------------------------------------------------------------	
		/// Zapis 2 nove desetinne cislo
		/** zapise (+2) bytu typem zapsaneho objektu a sam objekt*/
		public void AddExt(decimal val)
		{
			// Ext and Curr differ only in the tag. Both carry the decimal as a length-prefixed
			// UTF-16 string.
			_WriteWord((ushort)ValType.Ext);
			_WriteDecimal(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 nove desetinne cislo
		/** zapise (+2) bytu typem zapsaneho objektu a sam objekt*/
		public void AddCurr(decimal val)
		{
			_WriteWord((ushort)ValType.Curr);
			_WriteDecimal(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a novy retezec
		/** zapise (+2) bytu typem zapsaneho objektu a pomoci _WriteStr objekt Str*/
		public void AddStr(string val)
		{
			_WriteWord((ushort)ValType.Str);
			_WriteStr(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a novy retezec
		/** zapise (+2) bytu typem zapsaneho objektu a pomoci _WriteStr objekt Str*/
		public void AddStr(string val, int offset, int count)
		{
			_WriteWord((ushort)ValType.Str);
			_WriteStr(val, offset, count);
		}
		// -------------------------------------------------------------------------
		/// Zapise nove 2 bajty typu a novou Date hodnotu
		public void AddDate(DateTime val)
		{
			_WriteWord((ushort)ValType.Date);
			_WriteDate(val);
		}
		// -------------------------------------------------------------------------
		/// Zapise nove 2 bajty typu a novy cas
		public void AddTime(DateTime val)
		{
			_WriteWord((ushort)ValType.Time);
			_WriteTime(val);
		}
		// -------------------------------------------------------------------------
		/// Zapis 2 bajty typu a novy blok ulozenych informaci DateTime
		public void AddDateTime(DateTime val)
		{
			_WriteWord((ushort)ValType.DateTime);
			_WriteDateTime(val);
		}
		// -------------------------------------------------------------------------
		/// Pouziva se pro binarni data; zapise se nejprve velikost dat jako cardinal a pak se data poslou na vystup
		/** +2 bajty z typem a 4 bajty dat, ktere obsahuje bufer*/
		public void AddData(byte[] val)
		{
			_WriteWord((ushort)ValType.Data);
			_WriteData(val);
		}
		// -------------------------------------------------------------------------
		/// Definice noveho pole
		/** 4 bajty s poctem prvku pole, pak nasleduji jeho jednotlive prvky*/
		public void AddArray(uint count)
		{
			_WriteWord((ushort)ValType.Array);
			_WriteArray(count);
		}
		// -------------------------------------------------------------------------
		//------- Privatni zapisovaci metody -----------
		// -------------------------------------------------------------------------
		/// Zapise bool hodnotu
		private void _WriteBool(bool val)
		{
			if (val)
			{
				_WriteByte(255);
			}
			else
			{
				_WriteByte(0);
			}
		}
		// -------------------------------------------------------------------------
		/// Zapise byte hodnotu
		private void _WriteByte(byte val)
		{
			outputStream.WriteByte(val);
		}
		// -------------------------------------------------------------------------
		/// Zapise int16 hodnotu
		private void _WriteWord(ushort val)
		{
			// BitConverter uses the host byte order, and the reading side decodes with
			// BitConverter too.
			byte[] b = BitConverter.GetBytes(val);
			outputStream.Write(b, 0, 2);
		}
		// -------------------------------------------------------------------------
		/// Zapise celociselnou hodnotu INT
		private void _WriteInt(int val)
		{
			byte[] b = BitConverter.GetBytes(val);
			outputStream.Write(b, 0, 4);
		}
		// -------------------------------------------------------------------------
		/// Zapise int64 hodnotu
		private void _WriteInt64(Int64 val)
		{
			byte[] b = BitConverter.GetBytes(val);
			outputStream.Write(b, 0, 8);
		}
		// -------------------------------------------------------------------------
		/// Zapise celociselnou hodnotu bez znamenka, cili 32 bitovou cela cisla
		private void _WriteCardinal(uint val)
		{
			byte[] b = BitConverter.GetBytes(val);
			outputStream.Write(b, 0, 4);
		}
		// -------------------------------------------------------------------------
		/// Zapise decimal val jako retezec znaku Unicode
		/// @param val desetinne cislo
		private void _WriteDecimal(decimal val)
		{
			_WriteStr(val.ToString(cInfo));
		}
		// -------------------------------------------------------------------------
		/// Zapise retezec - cardinal
		/** - pokud je empty, pak zapise cardinal 0, - jinak zapise cardinal s poctem bajtu
	  - zapise to WideChars
	  @param str zapisovany retezec*/
		private void _WriteStr(string str)
		{
			// Null and empty are both written as length 0 and read back as "".
			if (String.IsNullOrEmpty(str))
			{
				_WriteCardinal(0);
			}
			else
			{
				byte[] b = Encoding.Unicode.GetBytes(str);
				_WriteCardinal((uint)b.Length);
				outputStream.Write(b, 0, b.Length);
			}
		}
		// -------------------------------------------------------------------------
		/// Zapise cast retezce jako [pocet bajtu][znak1], [znak2], ...
		/// @param str zapisovany retezec
		private void _WriteStr(string str, int offset, int count)
		{
			// Emptiness is tested on the whole string, not on the slice. A zero count still writes
			// length 0. Substring throws if offset plus count exceeds the string length.
			if (String.IsNullOrEmpty(str))
			{
				_WriteCardinal(0);
			}
			else
			{
				byte[] b = Encoding.Unicode.GetBytes(str.Substring(offset, count));
				_WriteCardinal((uint)b.Length);
				outputStream.Write(b, 0, b.Length);
			}
		}
		// -------------------------------------------------------------------------
		/// Zapise Date hodnotu - 2 bajty rok, 1 byte mesic a 1 byte dnu
		private void _WriteDate(DateTime val)
		{
			// A DateTime year is at most 9999, so it fits a word. Month and day fit a byte.
			_WriteWord((ushort)val.Year);
			_WriteByte((byte)val.Month);
			_WriteByte((byte)val.Day);
		}
		// -------------------------------------------------------------------------
		/// Zapise Time hodnotu - 1 bajt hodina, 1 byte minuta, 1 byte sekunda a 2 byte milisekund
		private void _WriteTime(DateTime val)
		{
			_WriteByte((byte)val.Hour);
			_WriteByte((byte)val.Minute);
			_WriteByte((byte)val.Second);
			// Milliseconds 0 to 999 fit a word. Ticks below one millisecond are dropped.
			_WriteWord((ushort)val.Millisecond);
		}
		// -------------------------------------------------------------------------
		/// Zapise DateTime hodnotu - 4 byty datum, 5 bajtu cas
		private void _WriteDateTime(DateTime val)
		{
			_WriteDate(val);
			_WriteTime(val);
		}
		// -------------------------------------------------------------------------
		/// Zapise na vystup 4 bajty udavajici velikost pole a pole bytu
		private void _WriteData(byte[] val)
		{
			// A zero-length array writes only the count 0, which _ReadData turns back into an
			// empty array.
			_WriteCardinal((uint)val.Length);
			outputStream.Write(val, 0, val.Length);
		}
		// -------------------------------------------------------------------------
		/// Zapise na vystup velikost pole
		private void _WriteArray(uint count)
		{
			_WriteCardinal(count);
		}
		// -------------------------------------------------------------------------
		/// Nastavi priznak vyjimky
		public void SetException(Exception E)
		{
			// Everything written so far is dropped. The reply becomes the length placeholder, the
			// 255 flag and the message as an untagged string.
			outputStream.SetLength(0);
			outputStream.WriteByte(0);
		 	outputStream.WriteByte(0);
		 	outputStream.WriteByte(0);
		 	outputStream.WriteByte(0);
		 	outputStream.WriteByte(255);
		 	_WriteStr(E.Message);
		}
		// -------------------------------------------------------------------------
      /// Vrati adresu bufferu odesilanych dat, v prvnich 4 bajtech je jeho velikost
		public IntPtr GetBuffer()
		{
		 	// The length counts the 4-byte prefix itself. For example, the five header bytes plus
		 	// AddInt (2-byte tag and 4-byte value) give 11.
		 	uint len = (uint)outputStream.Length;
		 	outputStream.Seek(0, SeekOrigin.Begin);
		 	outputStream.Write(BitConverter.GetBytes(len), 0, 4);
		 	// Each call allocates a new unmanaged block. The caller owns it and must free it with
		 	// Marshal.FreeHGlobal.
		 	System.IntPtr output = System.Runtime.InteropServices.Marshal.AllocHGlobal((int)len);
		 	// ToArray copies the whole stream whatever the position left by Seek, so all len bytes
		 	// are taken.
		 	System.Runtime.InteropServices.Marshal.Copy(outputStream.ToArray(), 0, output, (int)len);
		 	return output;
		}
		// --------------------------------------------------------------------------
	}
}
