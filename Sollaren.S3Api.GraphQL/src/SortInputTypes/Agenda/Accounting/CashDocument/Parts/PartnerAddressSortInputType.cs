/*
 * Sorting input for a cash voucher's partner address. Clients can order by the partner's company
 * or its address, and only those two fields are exposed.
 */
using HotChocolate.Data.Sorting;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument.Parts
{
    public class PartnerAddressSortInputType : SortInputType<IPartnerAddress>
    {
        protected override void Configure(ISortInputTypeDescriptor<IPartnerAddress> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // Gives a schema name that differs from the same-named bank statement class, so the
            // two types do not collide in the GraphQL schema.
            descriptor.Name("CashVoucherPartnerAddressSortInputType");

            descriptor.Field(_ => _.Company).Type<CompanySubSortInputType>();
            descriptor.Field(_ => _.Address).Type<AddressSortInputType>();
        }
    }
}
