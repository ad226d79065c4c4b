/*
 * Read-only constant symbol code list entry: a string code with a description and a note.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

/// <summary>
/// Extends the string identity wrapper. Only Code is marked read-only in its attribute; Description
/// and Note carry no access restriction.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ConstantSymbol), ForOperation = DataOperation.Consume)]
public interface IConstantSymbol : IIdentityStringWrapper<ConstantSymbol>
{
	/// <summary>
	/// Reference code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "KsId", Access = AttributeAccess.ReadOnly)]
	string Code { get; }

	/// <summary>
	/// Description
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "KsDesc")]
	string? Description { get; }

	/// <summary>
	/// Note
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "KsNote")]
	string? Note { get; }
}
