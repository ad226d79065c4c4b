/*
 * Lets clients sort non-monetary payments by code, description, variable symbol, type or last
 * change, and by the issuing company through whatever fields CompanySubSortInputType exposes.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class NonMonetaryPaymentSortInputType : SortInputType<INonMonetaryPayment>
{
    protected override void Configure(ISortInputTypeDescriptor<INonMonetaryPayment> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Code).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Description).Type<DefaultSortEnumType>();
        // Issuer is an object, so it takes a nested sort input instead of an ascending or
        // descending value directly.
        descriptor.Field(f => f.Issuer).Type<CompanySubSortInputType>();
        descriptor.Field(f => f.VariableSymbol).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Type).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}
