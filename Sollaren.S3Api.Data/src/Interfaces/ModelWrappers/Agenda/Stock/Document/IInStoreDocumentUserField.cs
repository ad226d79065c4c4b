/*
 * Exposes the user-defined values of an in-store document as a read-only wrapper over its entity,
 * with five values, five global values and a year.
 */
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

/// <summary>
/// InStoreDocument_FK is read from the entity field named ID, not from a field named after the
/// property.
/// </summary>
[ModelWrapperMapper(EntityType = typeof(InStoreDocumentUserField))]
public interface IInStoreDocumentUserField : IYearUserField<InStoreDocumentUserField>
{
	/// <summary>
	/// Reference ID
	/// </summary>
	[ModelWrapperMapper(WrapperFieldName = "ID")]
	int InStoreDocument_FK { get; }
}
