/*
 * Sorting input for a bank statement's partner address. It lets clients order by the partner's
 * company or by its address through their nested sort types, and exposes only those two fields.
 */
using HotChocolate.Data.Sorting;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement.Parts
{
    public class PartnerAddressSortInputType : SortInputType<IPartnerAddress>
    {
        protected override void Configure(ISortInputTypeDescriptor<IPartnerAddress> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // A class of the same name exists in the CashDocument namespace and sorts a same-named
            // interface. This explicit schema name keeps the two from clashing when the schema is
            // built.
            descriptor.Name("BankStatementPartnerAddressSortInputType");

            descriptor.Field(_ => _.Company).Type<CompanySubSortInputType>();
            descriptor.Field(_ => _.Address).Type<AddressSortInputType>();
        }
    }
}
