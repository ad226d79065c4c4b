/*
 * Declares which job order properties clients may filter on. JobOrderType, Company and User are
 * filtered through their own filter input types. The remaining fields get the default operations
 * for their property types. Because binding is explicit, any property not listed here cannot
 * appear in a filter.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Main;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

internal class JobOrderFilterInputType : FilterInputType<IJobOrder>
{
    protected override void Configure(IFilterInputTypeDescriptor<IJobOrder> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.Year);
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Name);
        // The type reference lets a filter test fields of the linked job order type, using
        // JobOrderTypeFilterInputType's own field list.
        descriptor.Field(_ => _.JobOrderType).Type<JobOrderTypeFilterInputType>();
        descriptor.Field(_ => _.State);
        // Company and User use sub-filter types, so only the fields those types bind can be tested
        // on the linked record.
        descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
        descriptor.Field(_ => _.CompanyName);
        descriptor.Field(_ => _.User).Type<UserSubFilterInputType>();
        descriptor.Field(_ => _.IsBusinessCase);
        descriptor.Field(_ => _.OrderNumber);
        descriptor.Field(_ => _.LastChange);
        descriptor.AllowAnd().AllowOr();
    }
}
