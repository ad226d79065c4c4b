using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Api;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Api;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;

/// <summary>
/// Import job record holding the uploaded data, three separate state fields and the XML and HTML
/// reports. Data and reports are nullable byte arrays, empty until filled. The completion date is
/// not nullable, so it has a value even before processing finishes. Agenda, definition and user are
/// stored as keys.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(ImportData))]
public interface IImportData : IIdentityWrapper<ImportData>
{
	/// <summary>
	/// Identification
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Key_Guid")]
	Guid Guid { get; }

	/// <summary>
	/// Type
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Type")]
	ImportType Type { get; }

	/// <summary>
	/// Description
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Caption")]
	string? Description { get; }

	/// <summary>
	/// Data files
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Data")]
	byte[]? DataContent { get; }
	
	/// <summary>
	/// State
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Status")]
	ImportState State { get; }
	
	/// <summary>
	/// State import
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StatusXml")]
	ImportStateImport StateImport { get; }

	/// <summary>
	/// State S3Api
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StatusS3api")]
	ImportStateS3Api StateS3Api { get; }

	/// <summary>
	/// State info
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "StatusInfo")]
	string? StateInfo { get; }

	/// <summary>
	/// Date time create
	/// Record creation date
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CreateDateTime")]
	DateTime DateTimeCreate { get; }

	/// <summary>
	/// Date time done
	/// Processing completion date
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "DateDone")]
	DateTime DateTimeDone { get; }

	/// <summary>
	/// Protocol XML
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ProtocolXml")]
	byte[]? ReportXml { get; }

	/// <summary>
	/// Protocol HTML
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ProtocolHtml")]
	byte[]? ReportHtml { get; }

	/// <summary>
	/// Note
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Note")]
	string? Note { get; }

	/// <summary>
	/// Agenda
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Agenda_Guid")]
	Guid Agenda_Fk { get; }

	/// <summary>
	/// Definition
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Definition_Id")]
	int DefinitionXMLTransfer_Fk { get; }
	
	/// <summary>
	/// User
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "User_Guid")]
	Guid User_Fk { get; }
}
