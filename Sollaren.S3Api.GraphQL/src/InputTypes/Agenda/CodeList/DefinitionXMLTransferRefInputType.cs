/*
 * Defines the GraphQL input that references an XML transfer definition by its shortcut, with an
 * optional year.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DefinitionXMLTransferRefInputType : InputObjectType<DefinitionXMLTransferRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<DefinitionXMLTransferRef> descriptor)
        {
            base.Configure(descriptor);

            // Only ShortCut is declared non-null here. Year keeps the type inferred from its
            // property.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
            descriptor.Field(_ => _.Year);
        }
    }
}
