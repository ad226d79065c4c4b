/*
 * Filters exchange-rate tickets by bank, validity date and ticket sequence. The bank goes through
 * a nested bank filter, and the date uses comparable Date operations.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class ExchangeListFilterInputType : FilterInputType<IExchangeList>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IExchangeList> descriptor)
        {
            // Sequence has no explicit type, so the filter convention chooses its operations from
            // the property's type; the descriptions below are published in the schema.
            descriptor.BindFieldsExplicitly();

            //-- Bank/... 
            descriptor.Field(f => f.Bank).Type<BankSubFilterInputType>()
                .Description("Alphanumeric code of the bank for which the rate ticket is defined");

            //-- Date
            descriptor.Field(f => f.Date).Type<DateOnlyFilterInputType>()
                .Description("Date of validity of the course ticket");

            //-- Sequence
            descriptor.Field(f => f.Sequence)
                .Description("Ticket serial number");

        }
    }
}
