/*
 * Builds the GraphQL filter input a query uses to narrow ICompany records. Most text fields and
 * the ids accept only equal or not-equal matches. The business address and address group are
 * filtered through nested filter objects. The last-change moment is split into separate date and
 * time filters, and and/or combinators let a client join several conditions.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook
{
    public class CompanyFilterInputType : FilterInputType<ICompany>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICompany> descriptor)
        {
            // Without explicit binding every ICompany property would be exposed; with it, a
            // property left out of this method cannot be filtered.
            descriptor.BindFieldsExplicitly();

            //-- Id
            descriptor.Field(f => f.Id).Type<IdOperationFilterInputType>();

            //-- IdentificationNumber / Company identification: Business registration number (IČ)
            descriptor.Field(f => f.IdentificationNumber).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- VatIdentificationNumber / TAX ID - VAT number
            descriptor.Field(f => f.VatIdentificationNumber).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- Guid
            descriptor.Field(f => f.Guid).Type<GuidOperationFilterInputType>();

            //-- Code
            descriptor.Field(f => f.Code).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- Email
            descriptor.Field(f => f.Email).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- BusinessAddress
            descriptor.Field(f => f.BusinessAddress).Type<CompanyBusinessAddressFilterInputType>();

            //-- AddressGroup
            descriptor.Field(f => f.AddressGroup).Type<AddressGroupSubFilterInputType>();

            //-- BankCode
            descriptor.Field(f => f.BankCode).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- AccountNumber
            descriptor.Field(f => f.AccountNumber).Type<EqualNonEqualStringOperationFilterInputType>();

            //-- DateTime of last change - data record
            descriptor.Field(f => f.LastChangeDate).Type<DateOnlyFilterInputType>();
            // Date and time are matched independently, so a time condition alone matches that
            // clock time on any day.
            descriptor.Field(f => f.LastChangeTime).Type<TimeOnlyFilterInputType>();

            //-- Wires
            descriptor.AllowAnd().AllowOr();
        }
    }
}
