/*
 * Read-only entry of the combined nomenclature code list: a string code with a name, a measure
 * unit and a type.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Only Code is declared non-nullable. There is no Id property, because the interface extends
/// IWrapper directly.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(CombinedNomenclature), ForOperation = DataOperation.Consume)]
public interface ICombinedNomenclature : IWrapper<CombinedNomenclature>
{
	/// <summary>
	/// Code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CnId")]
	string Code { get; }

	/// <summary>
	/// Name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CnName")]
	string? Name { get; }

	/// <summary>
	/// Measure unit
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CnMeasureUnit")]
	string? MeasureUnit { get; }

	/// <summary>
	/// Type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CnType")]
	string? Type { get; }
}
