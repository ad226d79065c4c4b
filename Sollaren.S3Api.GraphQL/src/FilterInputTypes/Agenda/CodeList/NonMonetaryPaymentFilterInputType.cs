using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the filterable fields of non-monetary payments. Code and VariableSymbol use the custom
/// string operation type. Issuer is matched through the company sub-filter. Description, Type and
/// LastChange keep their default operations.
/// </summary>
internal class NonMonetaryPaymentFilterInputType : FilterInputType<INonMonetaryPayment>
{
    protected override void Configure(IFilterInputTypeDescriptor<INonMonetaryPayment> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.Code).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Description);
        // Issuer filters through CompanySubFilterInputType, so only the company fields that type
        // binds are available here.
        descriptor.Field(_ => _.Issuer).Type<CompanySubFilterInputType>();
        descriptor.Field(_ => _.VariableSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.LastChange);
        descriptor.AllowAnd().AllowOr();
    }
}
