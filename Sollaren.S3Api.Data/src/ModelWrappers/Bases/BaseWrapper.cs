/*
 * Supplies the conversion helpers that derived wrappers call inside their property getters. They
 * turn raw model values into nullable dates and times, Guids, and sequences split out of
 * semicolon-separated text. The nullable helpers are layered: the time helper checks the date
 * helper, which checks the DateTime helper, so a default DateTime yields null at every level.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using System.Linq;

namespace Sollaren.S3Api.Data.ModelWrappers.Bases
{
	/// <summary>
	/// Bázová třída wrapperů poskytující sdílené pomocné metody pro mapování hodnot
	/// z Main/Agenda modelů na provozní typy a pro manipulaci se separovanými řetězci.
	/// </summary>
	public abstract class BaseWrapper : IWrapper
	{
		/// <inheritdoc/>
		public virtual string MapWrapperFieldName(string fieldName)
		{
			// The base mapping returns the name unchanged; overrides translate a wrapper property
			// name to the model's field name.
			return fieldName;
		}

		protected DateTime? MapNullableDateTime(DateTime dt)
		{
			// A default DateTime, that is DateTime.MinValue, counts as no value and becomes null.
			return dt == default
				? null
				: dt;
		}

		protected DateOnly? MapNullableDateOnly(DateTime dt)
		{
			return MapNullableDateTime(dt) is DateTime value
				? DateOnly.FromDateTime(value)
				: null;
		}

		protected TimeOnly? MapNullableTimeOnly(DateTime dt, TimeSpan ts)
		{
			// Only dt decides whether a time is returned; ts is never checked, so a set date with
			// a zero TimeSpan gives midnight.
			return MapNullableDateOnly(dt) != null
				? MapTimeOnly(ts)
				: null;
		}

		protected DateOnly MapDateOnly(DateTime dt)
		{
			return DateOnly.FromDateTime(dt);
		}

		protected TimeOnly MapTimeOnly(DateTime dt)
		{
			return TimeOnly.FromDateTime(dt);
		}

		protected TimeOnly MapTimeOnly(TimeSpan ts)
		{
			return TimeOnly.FromTimeSpan(ts);
		}

		protected Guid MapGuid(string data)
		{
			// Guid.Parse throws on null or malformed text.
			return Guid.Parse(data);
		}

		protected IEnumerable<string> ParseSeparatorData(string data)
		{
			return ParseSeparatorData(data, b => b);
		}

		protected IEnumerable<T> ParseSeparatorData<T>(string data, Func<string, T> valueSelector)
		{
			if (valueSelector == null)
			{
				throw new ArgumentNullException(nameof(valueSelector));
			}

			// Empty parts are dropped, so "a;;b;" yields "a" and "b", and null data gives an empty
			// sequence. The selector runs lazily, each time the result is enumerated.
			return data
				?.Split(";")
				?.Where(part => !string.IsNullOrEmpty(part))
				?.Select(part => valueSelector(part)) ?? Enumerable.Empty<T>();
		}
	}
}
