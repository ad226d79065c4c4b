/*
 * Extension helpers that convert .NET values to MonS3APIValue and back, look up per-type table and
 * column names from two static maps, turn an IRight into a claim and normalize a version string.
 * The conversions are meant as a pair: ConvertToApiValue picks a MonS3APIValue factory by runtime
 * type, and ConvertToObject maps the value's ValType back to a .NET type.
 */
using MonS3API;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using System.Security.Claims;
using Sollaren.S3Api.Definition;

namespace Sollaren.S3Api.Data.Extensions;

public static partial class Extensions
{
	private static readonly IDictionary<Type, string> _tableTypeMap;
	private static readonly IDictionary<Type, Dictionary<string, string>> _tableColumnsTypeMap;

	public static string? GetTableName(this Type type)
	{
		// An unmapped type yields null rather than throwing.
		if(_tableTypeMap.TryGetValue(type, out string name))
		{
			return name;
		}
		return null;
	}

	public static Dictionary<string, string> GetColumnNames(this Type type)
	{
		// A mapped type returns the stored dictionary itself, so edits by the caller change the
		// shared map; an unmapped type gets a fresh empty dictionary on each call.
		if (_tableColumnsTypeMap.TryGetValue(type, out Dictionary<string, string> map))
		{
			return map;
		}
		return new Dictionary<string, string>();
	}

	public static bool TryConvertToClaim(this IRight right, out Claim rightClaim)
	{
		// Create/update outranks read, so a right with both flags gets only the CreateUpdate
		// claim; a right with neither gives null and false.
		rightClaim = right.CanCreateUpdate
			? new Claim(right.Name, Right.CreateUpdate.Name)
			: right.CanRead
			? new Claim(right.Name, Right.Read.Name)
			: null;

		return rightClaim != null;
	}
    public static MonS3APIValue ConvertToApiValue(this object value)
    {
        switch (value)
        {
            case bool logical:
                return MonS3APIValue.CreateBool(logical);
            // Only byte, ushort and int widen to int here; sbyte, short, uint and ulong match no
            // case and fall through to an empty value.
            case byte or ushort or int:
            {
                int rawValue = value switch
                {
                    byte byteValue => Convert.ToInt32(byteValue),
                    ushort uint16Byte => Convert.ToInt32(uint16Byte),
                    int int32Value => int32Value,
                    _ => throw new Exception($"Int convert failed for value type '{value.GetType().FullName}'")
                };
                return MonS3APIValue.CreateInt(rawValue);
            }
            case long int64:
                return MonS3APIValue.CreateInt64(int64);
            case string text:
                return MonS3APIValue.CreateString(text);
            case Guid guid:
                // Format "B" wraps the GUID in braces, and the hex digits are uppercased.
                return MonS3APIValue.CreateString(guid.ToString("B").ToUpper());
            case decimal or float or double:
            {
                // Convert.ToDecimal throws OverflowException for NaN, infinity or magnitudes
                // beyond the decimal range.
                decimal rawNumber = value switch
                {
                    float floatValue => Convert.ToDecimal(floatValue),
                    double doubleValue => Convert.ToDecimal(doubleValue),
                    decimal decimalValue => decimalValue,
                    _ => throw new Exception($"Decimal convert failed for value type '{value.GetType().FullName}'")
                };
                return MonS3APIValue.CreateDecimal(rawNumber);
            }
            case DateTime dateTime:
                // A value at exactly midnight is sent as a date only; this test runs before any
                // UTC conversion, so a UTC midnight is sent unconverted.
                if (dateTime.Date == dateTime)
                {
                    return MonS3APIValue.CreateDate(dateTime);
                }
                return MonS3APIValue.CreateDateTime(dateTime.Kind == DateTimeKind.Utc ? dateTime.ToLocalTime() : dateTime);
            case TimeSpan timeSpan:
                return MonS3APIValue.CreateTime(timeSpan);
            case DateOnly dateOnly:
                return MonS3APIValue.CreateDate(dateOnly.ToDateTime(TimeOnly.MinValue));
            case TimeOnly timeOnly:
                return MonS3APIValue.CreateTime(timeOnly.ToTimeSpan());
            case byte[] data:
                return MonS3APIValue.CreateData(data);
        }
        // Null and any unmatched type, such as char or an enum, become an empty value.
        return MonS3APIValue.CreateEmpty();
    }



    public static object? ConvertToObject(this MonS3APIValue value)
    {
	    if (value == null)
	    {
		    return null;
	    }
	    // 8-, 16- and 32-bit integers come back as int, 64-bit and iuType as long, and both float
	    // widths as decimal, so float values do not round-trip to their original type.
	    switch (value.ValType)
	    {
		    case MonS3API._MonS3APIParser.ValType.bType: return value.AsBool;
		    case MonS3API._MonS3APIParser.ValType.sType: return value.AsString;
		    case MonS3API._MonS3APIParser.ValType.i8Type:
		    case MonS3API._MonS3APIParser.ValType.i16Type:
		    case MonS3API._MonS3APIParser.ValType.i32Type: return value.AsInt;
		    case MonS3API._MonS3APIParser.ValType.i64Type:
		    case MonS3API._MonS3APIParser.ValType.iuType: return value.AsInt64;
		    case MonS3API._MonS3APIParser.ValType.f32Type:
		    case MonS3API._MonS3APIParser.ValType.f64Type: return value.AsDecimal;
		    case MonS3API._MonS3APIParser.ValType.dType: return value.AsDate.Date;
		    case MonS3API._MonS3APIParser.ValType.tType: return value.AsTime;
		    case MonS3API._MonS3APIParser.ValType.ddtType: return value.AsDateTime;
		    case MonS3API._MonS3APIParser.ValType.memType:
		    case MonS3API._MonS3APIParser.ValType.bmemType: return value.AsData;
		    default: return null;
	    }
    }

	/// <summary>
	/// The minor part keeps at most its first two digits, right-padded with zeros to three, so
	/// "5.1" gives 5.100, "5.123" gives 5.120 and "5.03" gives 5.30; build and revision are always
	/// zero, and unparsable input gives 1.0.0.0.
	/// </summary>
	public static Version ParseMS3Version(this string ms3Ver)
	{
		if (Version.TryParse(ms3Ver, out Version? clientMS3Ver))
		{
			string[] parts = ms3Ver.Split(".", StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length > 1 && parts[1].Length > 0)
			{
				return new Version(int.Parse(parts[0]), int.Parse(parts[1].Substring(0, Math.Min(2, parts[1].Length)).PadRight(3, '0')), 0, 0);
			}
			return new Version(clientMS3Ver.Major, clientMS3Ver.Minor, 0, 0);
		}
		return new Version(1, 0, 0, 0);
	}
}
