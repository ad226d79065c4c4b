/*
 * Builds the main GraphQL filter for IBank, limiting filtering to five string properties, each
 * using EqualNonEqualStringOperationFilterInputType instead of the inferred string operations.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList;

/// <summary>
/// Bank - Filtr pro banky
/// </summary>
class BankFilterInputType : FilterInputType<IBank>
{
    protected override void Configure(IFilterInputTypeDescriptor<IBank> descriptor)
    {
        // Without explicit binding, HotChocolate would pick up every public IBank property; here a
        // property added to IBank stays unfilterable until it is listed below.
        descriptor.BindFieldsExplicitly();

        descriptor.Field(_ => _.Name)
            .Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.ShortCut)
            .Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Code)
            .Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Swift)
            .Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.CountryCode)
            .Type<EqualNonEqualStringOperationFilterInputType>();
    }
}
