/*
 * Read-only exchange rate list: a numbered list with an optional date, the bank that issued it,
 * and its rates.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Bank_FK holds the bank's reference code, and Bank holds the resolved entry, which may be null.
/// ExchangeListQueryMapper is attached for queries. Each rate in ExchangeRates carries its own
/// currency.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ExchangeList), ForOperation = DataOperation.Consume)]
[WrapperMapper(MapperType = typeof(ExchangeListQueryMapper))]
public interface IExchangeList : IWrapper<ExchangeList>
{
	/// <summary>
	/// Number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "List")]
	int Sequence { get; }

	/// <summary>
	/// Date
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "FirstDay")]
	DateOnly? Date { get; }

	/// <summary>
	/// Reference code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Bank_FK")]
	string Bank_FK { get; }

	/// <summary>
	/// Bank
	/// </summary>
	IBank? Bank { get; }

	/// <summary>
	/// Rates
	/// </summary>
	IEnumerable<IExchangeRate> ExchangeRates { get; }
}
