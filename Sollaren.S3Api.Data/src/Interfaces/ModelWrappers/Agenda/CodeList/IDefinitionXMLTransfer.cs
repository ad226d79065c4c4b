/*
 * Read-only view of a DefinitionXMLTransfer model with an identity, bound to
 * DefinitionXMLTransferQueryMapper by its attribute. It exposes a transfer type, optional
 * shortcut, description and note, an IsCsw flag and a system-definition enum, with no navigation
 * properties.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(DefinitionXMLTransferQueryMapper))]
public interface IDefinitionXMLTransfer : IIdentityWrapper<DefinitionXMLTransfer>
{
    DefinitionXMLTransferType Type { get; }
    string? ShortCut { get; }
    string? Description { get; }
    bool IsCsw { get; }
    DefinitionXMLTransferSystemDefinition SystemDefinition { get; }
    string? Note { get; }
}
