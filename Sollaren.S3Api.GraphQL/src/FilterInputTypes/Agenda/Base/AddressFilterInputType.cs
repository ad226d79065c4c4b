/*
 * Declares the filter shape for addresses: only Name can be filtered, and filters can be combined
 * with and/or.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;

internal class AddressFilterInputType : FilterInputType<IAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IAddress> descriptor)
    {
        // The base configuration runs first, so the explicit binding and field list below apply
        // after it.
        base.Configure(descriptor);
        descriptor.BindFieldsExplicitly();
        // Name uses the custom string operation type instead of the default string operations.
        descriptor.Field(_ => _.Name).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
