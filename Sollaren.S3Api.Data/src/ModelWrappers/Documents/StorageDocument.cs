/*
 * Exposes a stored document model read-only, passing Id and Content straight through and parsing
 * the stored Guid text on access.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Documents;
using Sollaren.S3Api.Data.Models.Documents;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Documents
{
	public class StorageDocument : IdentityWrapper<Models.Documents.StorageDocument>, IStorageDocument
	{
		public override int Id => OriginalEntity.Id;
		/// <summary>
		/// The parse reruns on every read, and malformed Guid text throws at that point.
		/// </summary>
		public Guid Guid => MapGuid(OriginalEntity.Guid);
		public byte[]? Content => OriginalEntity.Content;

		private StorageDocument(Models.Documents.StorageDocument originalEntity) : base(originalEntity) { }

		public static IStorageDocument Create(Models.Documents.StorageDocument storage)
		{
			return new StorageDocument(storage);
		}
	}
}
