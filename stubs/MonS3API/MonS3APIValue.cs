// Stand-in for the host program's data library (not served here): typed column values and value lists.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MonS3API
{
    public static class _MonS3APIParser
    {
        public enum ValType
        {
            emptyType,
            bType,
            sType,
            i8Type,
            i16Type,
            i32Type,
            i64Type,
            iuType,
            f32Type,
            f64Type,
            dType,
            tType,
            ddtType,
            memType,
            bmemType,
        }
    }

    /// <summary>One typed value of a column; the As* readers convert between the kinds.</summary>
    public class MonS3APIValue
    {
        private readonly object _value;

        private MonS3APIValue(_MonS3APIParser.ValType valType, object value)
        {
            ValType = valType;
            _value = value;
        }

        public _MonS3APIParser.ValType ValType { get; }

        public bool IsEmpty => ValType == _MonS3APIParser.ValType.emptyType;

        internal object RawValue => _value;

        public static MonS3APIValue CreateEmpty() => new MonS3APIValue(_MonS3APIParser.ValType.emptyType, null);
        public static MonS3APIValue CreateInt(int value) => new MonS3APIValue(_MonS3APIParser.ValType.i32Type, value);
        public static MonS3APIValue CreateInt64(long value) => new MonS3APIValue(_MonS3APIParser.ValType.i64Type, value);
        public static MonS3APIValue CreateDecimal(decimal value) => new MonS3APIValue(_MonS3APIParser.ValType.f64Type, value);
        public static MonS3APIValue CreateString(string value) => value == null ? CreateEmpty() : new MonS3APIValue(_MonS3APIParser.ValType.sType, value);
        public static MonS3APIValue CreateBool(bool value) => new MonS3APIValue(_MonS3APIParser.ValType.bType, value);
        public static MonS3APIValue CreateDate(DateTime value) => new MonS3APIValue(_MonS3APIParser.ValType.dType, value.Date);
        public static MonS3APIValue CreateTime(TimeSpan value) => new MonS3APIValue(_MonS3APIParser.ValType.tType, value);
        public static MonS3APIValue CreateDateTime(DateTime value) => new MonS3APIValue(_MonS3APIParser.ValType.ddtType, value);
        public static MonS3APIValue CreateData(byte[] value) => value == null ? CreateEmpty() : new MonS3APIValue(_MonS3APIParser.ValType.bmemType, value);

        public int AsInt => (int)AsInt64;

        public long AsInt64
        {
            get
            {
                switch (_value)
                {
                    case null: return 0;
                    case bool b: return b ? 1 : 0;
                    case int i: return i;
                    case long l: return l;
                    case decimal d: return (long)decimal.Truncate(d);
                    case string s:
                        if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l2)) return l2;
                        if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var d2)) return (long)decimal.Truncate(d2);
                        return 0;
                    default: return 0;
                }
            }
        }

        public decimal AsDecimal
        {
            get
            {
                switch (_value)
                {
                    case null: return 0m;
                    case bool b: return b ? 1m : 0m;
                    case int i: return i;
                    case long l: return l;
                    case decimal d: return d;
                    case string s: return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var d2) ? d2 : 0m;
                    default: return 0m;
                }
            }
        }

        public bool AsBool
        {
            get
            {
                switch (_value)
                {
                    case null: return false;
                    case bool b: return b;
                    case string s: return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "A", StringComparison.OrdinalIgnoreCase);
                    default: return AsInt64 != 0;
                }
            }
        }

        public string AsString
        {
            get
            {
                switch (_value)
                {
                    case null: return string.Empty;
                    case string s: return s;
                    case bool b: return b ? "1" : "0";
                    case decimal d: return d.ToString(CultureInfo.InvariantCulture);
                    case DateTime dt: return ValType == _MonS3APIParser.ValType.dType ? dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : dt.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    case TimeSpan ts: return ts.ToString("c", CultureInfo.InvariantCulture);
                    case byte[] data: return Convert.ToBase64String(data);
                    default: return Convert.ToString(_value, CultureInfo.InvariantCulture);
                }
            }
        }

        public DateTime AsDateTime
        {
            get
            {
                switch (_value)
                {
                    case DateTime dt: return dt;
                    case TimeSpan ts: return DateTime.MinValue + ts;
                    case string s: return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt2) ? dt2 : DateTime.MinValue;
                    default: return DateTime.MinValue;
                }
            }
        }

        public DateTime AsDate => AsDateTime.Date;

        public TimeSpan AsTime
        {
            get
            {
                switch (_value)
                {
                    case TimeSpan ts: return ts;
                    case DateTime dt: return dt.TimeOfDay;
                    case string s:
                        if (TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out var ts2)) return ts2;
                        return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt2) ? dt2.TimeOfDay : TimeSpan.Zero;
                    default: return TimeSpan.Zero;
                }
            }
        }

        public byte[] AsData
        {
            get
            {
                switch (_value)
                {
                    case byte[] data: return data;
                    case string s:
                        try { return Convert.FromBase64String(s); }
                        catch (FormatException) { return System.Text.Encoding.UTF8.GetBytes(s); }
                    default: return Array.Empty<byte>();
                }
            }
        }

        public override string ToString() => AsString;
    }

    public class MonS3APIValueList : List<MonS3APIValue>
    {
    }

    /// <summary>Named column values of one row, as given to AddRow.</summary>
    public class MonS3APIDataValueList : List<KeyValuePair<string, MonS3APIValue>>
    {
        public void AddValue(string colName, MonS3APIValue value)
        {
            Add(new KeyValuePair<string, MonS3APIValue>(colName, value ?? MonS3APIValue.CreateEmpty()));
        }
    }
}
