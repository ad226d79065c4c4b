/*
 * Filters a cash voucher's partner address (IPartnerAddress) by its company and postal address,
 * each through its own nested filter type.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument.Parts
{
    /// <summary>
    /// Filter input type for <see cref="IPartnerAddress"/>.
    /// </summary>
    public class PartnerAddressFilterInputType : FilterInputType<IPartnerAddress>
    {
        /// <inheritdoc/>
        protected override void Configure(IFilterInputTypeDescriptor<IPartnerAddress> descriptor)
        {
            {
                descriptor.BindFieldsExplicitly();

                // The schema name is set explicitly because GraphQL type names must be unique, and
                // another filter type with the same inferred name would stop the schema from
                // building.
                descriptor.Name("CashVoucherPartnerAddressFilterInputType");

                descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
                descriptor.Field(_ => _.Address).Type<AddressFilterInputType>();

                // Enables and/or within the address filter, so company and address conditions can
                // be mixed.
                descriptor.AllowAnd().AllowOr();
            }
        }
    }
}
