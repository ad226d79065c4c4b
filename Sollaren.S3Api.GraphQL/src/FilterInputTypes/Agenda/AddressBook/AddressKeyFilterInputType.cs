/*
 * Exposes an address book key (IAddressKey) to GraphQL filtering through four explicitly bound
 * fields that can be combined with and/or.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.AddressBook
{
    internal class AddressKeyFilterInputType : FilterInputType<IAddressKey>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IAddressKey> descriptor)
        {
            {
                descriptor.BindFieldsExplicitly();

                // ShortCut uses HotChocolate's built-in string operations, not the equal/non-equal
                // type used for strings elsewhere, while the other three fields get operations
                // inferred from their types.
                descriptor.Field(_ => _.ShortCut).Type<StringOperationFilterInputType>();
                descriptor.Field(_ => _.Description);
                descriptor.Field(_ => _.IsPreferred);
                descriptor.Field(_ => _.LastChange);

                descriptor.AllowAnd().AllowOr();
            }
        }
    }
}
