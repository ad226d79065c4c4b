/*
 * Read-only bank code list entry with a name, a reference code, an account number, a SWIFT code, a
 * country code and a CSW flag.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Derives from IWrapper rather than an identity wrapper, so it has no Id. IExchangeList refers to
/// a bank through its string Bank_FK. Property names differ from field names; for example, Code
/// maps to AccountNumberValue.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Bank), ForOperation = DataOperation.Consume)]
public interface IBank : IWrapper<Bank>
{
	/// <summary>
	/// Title
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "TitleValue")]
	string? Name { get; }
	
	/// <summary>
	/// Reference code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ReferenceValue")]
	string? ShortCut { get; }

	/// <summary>
	/// Account
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "AccountNumberValue")]
	string? Code { get; }

	/// <summary>
	/// Swift
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "SwiftValue")]
	string? Swift { get; }

	/// <summary>
	/// Country
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CountryValue")]
	string? CountryCode { get; }

	/// <summary>
	/// CSW
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CheckedValue")]
	bool IsCsw { get; }
}
