/*
 * Read-only view of a stored document: its identifying Guid and its raw content bytes.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Documents;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Documents;

/// <summary>
/// Content is nullable, so a caller must handle a document that has no content.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(StorageDocument))]
public interface IStorageDocument : IIdentityWrapper<StorageDocument>
{
	/// <summary>
	/// Identification
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "Doc_Guid")]
	Guid Guid { get; }

	/// <summary>
	/// Document content
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "CompleteDoc_Doc")]
	byte[]? Content { get; }
}
