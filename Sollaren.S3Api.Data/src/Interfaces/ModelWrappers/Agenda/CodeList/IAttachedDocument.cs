/*
 * Read-only, year-referenced view of an AttachedDocument model with an identity, tying a document
 * to an entity through an integer key and entity type. It exposes a guid, name, path and raw byte
 * content, and a Guid user key beside a non-null IUser navigation.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface IAttachedDocument : IIdentityWrapper<AttachedDocument>, IYearReferenceModel
{
    DateTime? LastChange { get; }
    Guid User_FK { get; }
    int Entity_FK { get; }
    AttachedDocumentEntityType EntityType { get; }
    AttachedDocumentDocumentType DocumentType { get; }
    Guid Guid { get; }
    string? Name { get; }
    string? Path { get; }
    IUser User { get; }
    byte[] Content { get; }
}
