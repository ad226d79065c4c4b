using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Main;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

/// <summary>
/// Company record, consume only. The Guid maps to the stored field named Id, separate from the
/// integer identity. Folder, extension and display name are not nullable.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(Sollaren.S3Api.Data.Models.Main.Agenda),
	ForOperation = DataOperation.Consume)]
public interface IAgenda : IIdentityWrapper<Sollaren.S3Api.Data.Models.Main.Agenda>
{
	/// <summary>
	/// Identity
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Id")]
	Guid Guid { get; }

	/// <summary>
	/// Folder
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "File_Dir")]
	string Folder { get; }

	/// <summary>
	/// Extension
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "File_Ext")]
	string Ext { get; }

	/// <summary>
	/// Name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "File_Name")]
	string? Name { get; }

	/// <summary>
	/// Entire company's name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "File_Desc")]
	string DisplayName { get; }

	/// <summary>
	/// Code
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "File_Code")]
	string? Code { get; }

	/// <summary>
	/// Identification Number
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "File_IdNo")]
	string? IdentificationNumber { get; }
}
