/*
 * Defines the GraphQL filter for IAgenda; explicit binding means only the six properties declared
 * below can be used in a filter.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main;

/// <summary>
/// IAgenda - Typ filtru
/// </summary>
class AgendaFilterInputType : FilterInputType<IAgenda>
{
    protected override void Configure(IFilterInputTypeDescriptor<IAgenda> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.Folder);
        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.DisplayName);
        // Code alone swaps its inferred string operations for
        // EqualNonEqualStringOperationFilterInputType; the other fields keep the operations
        // HotChocolate infers from their property types.
        descriptor.Field(_ => _.Code)
            .Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.IdentificationNumber);
    }
}
