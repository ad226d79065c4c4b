/*
 * Exposes an XML transfer definition as a GraphQL object type. After the base setup, the type is
 * placed under the XML transfer definitions read policy and maps the identifier, type, shortcut,
 * description, system flag, system definition type and note.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class DefinitionXMLTransferType : BaseS3ObjectType<IDefinitionXMLTransfer>
    {
        protected override void Configure(IObjectTypeDescriptor<IDefinitionXMLTransfer> descriptor)
        {
            base.Configure(descriptor);
            // Applied to the whole type, so any field that returns a transfer definition needs the
            // same read right.
            descriptor.AuthorizeWithAgenda(DefinitionXMLTransfersPolicy.ReadPolicy);
            descriptor.Field(_ => _.Id)
                .Description("Unique identifier of the XML transfer definition");
            descriptor.Field(_ => _.Type)
                .Description("XML transfer definition type");
            descriptor.Field(_ => _.ShortCut)
                .Description("Shortcut of the XML transfer definition");
            descriptor.Field(_ => _.Description)
                .Description("Description of the XML transfer definition");
            // IsCsw marks a system definition; SystemDefinition then tells which kind of system
            // definition it is.
            descriptor.Field(_ => _.IsCsw)
                .Description("System XML transfer definition");
            descriptor.Field(_ => _.SystemDefinition)
                .Description("Type of the system XML transfer definition");
            descriptor.Field(_ => _.Note)
                .Description("Note");
        }
    }
}
