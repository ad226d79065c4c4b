/*
 * Defines the GraphQL sort input for IDefinitionXMLTransfer, letting clients order entries
 * ascending or descending by Id, Type or ShortCut. No other property can be sorted, because fields
 * are bound explicitly.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class DefinitionXMLTransferSortInputType
    : SortInputType<IDefinitionXMLTransfer>
{
    protected override void Configure(ISortInputTypeDescriptor<IDefinitionXMLTransfer> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Id)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Type)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();
    }
}
