/*
 * Exposes PriceType in the schema as StockPriceType, offering every value except
 * ReservationQuotation to the members that use it.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.EnumTypes
{
    public class StockPriceType : EnumType<PriceType>
    {
        protected override void Configure(IEnumTypeDescriptor<PriceType> descriptor)
        {
            descriptor.Name("StockPriceType");

            descriptor.Ignore(PriceType.ReservationQuotation);
        }
    }
}
