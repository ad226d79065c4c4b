using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Country code list, consume only, keyed by the stored Id field as Code.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Country), ForOperation = DataOperation.Consume)]
public interface ICountry : IWrapper<Country>
{
	/// <summary>
	/// Name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Nm")]
	string? Name { get; }

	/// <summary>
	/// Name [Czech]
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "NmCZ")]
	string? NameCzech { get; }

	/// <summary>
	/// Reference code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Id")]
	string Code { get; }
	
	/// <summary>
	/// Valid Eu membership
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "IsEUMember")]
	bool IsEuMember { get; }

	/// <summary>
	/// VAT code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CodeVat")]
	string? CodeVat { get; }

	/// <summary>
	/// Sepa
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Sepa")]
	bool Sepa { get; }

	/// <summary>
	/// CSW
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CheckedValue")]
	bool IsCsw { get; }
}
