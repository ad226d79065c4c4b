using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Api;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;

/// <summary>
/// One file of an import, linked to its import data by id. The navigation to the import data is
/// nullable even though the key is not.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ImportDocument))]
public interface IImportDocument : IIdentityWrapper<ImportDocument>
{
	/// <summary>
	/// Import data
	/// Reference ID
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Import_Dat_Id")]
	int ImportData_Fk { get; }

	/// <summary>
	/// Unique identifier
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Doc_Guid")]
	Guid Guid { get; }

	/// <summary>
	/// File name
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Doc_Name")]
	string? Name { get; }

	/// <summary>
	/// Document data
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Doc_Data")]
	byte[]? DataContent { get; }

	/// <summary>
	/// Import data
	/// </summary>
	IImportData? ImportData { get; }
}
