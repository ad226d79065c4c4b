/*
 * A second, narrower filter over IBank that allows only ShortCut, compared through
 * EqualNonEqualStringOperationFilterInputType.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList;

/// <summary>
/// Bank - Typ vnoreného filtru
/// </summary>
class BankSubFilterInputType : FilterInputType<IBank>
{
    protected override void Configure(IFilterInputTypeDescriptor<IBank> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // The explicit name keeps this type from clashing with BankFilterInputType, which also
        // filters IBank and keeps the default name derived from it.
        descriptor.Name("BankSubFilterInputType");

        descriptor.Field(_ => _.ShortCut)
            .Type<EqualNonEqualStringOperationFilterInputType>();
    }
}
