/*
 * Input model contract that carries a sequence of attached document inputs.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.InputModels.Base;

public interface IAttachedDocumentsEntity
{
    IEnumerable<AttachedDocument> AttachedDocuments { get; }
}
