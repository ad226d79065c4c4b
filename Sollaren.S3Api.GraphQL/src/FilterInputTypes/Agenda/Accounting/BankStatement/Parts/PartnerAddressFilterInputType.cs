/*
 * Filter for a bank statement's partner address, used by the bank statement filter's
 * PartnerAddress field; it exposes only company and address, each through its own filter type.
 */
namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.BankStatement.Parts
{
    using Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
    using FilterInputTypes.AddressBook;
    using FilterInputTypes.Agenda.Base;
    using HotChocolate.Data.Filters;

    public class PartnerAddressFilterInputType
        : FilterInputType<IPartnerAddress>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IPartnerAddress> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // GraphQL type names must be unique in a schema, so this fixed name keeps it apart
            // from other filter types.
            descriptor.Name("BankStatementPartnerAddressFilterInputType");
            descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
            descriptor.Field(_ => _.Address).Type<AddressFilterInputType>();

            descriptor.AllowAnd().AllowOr();
        }
    }
}
