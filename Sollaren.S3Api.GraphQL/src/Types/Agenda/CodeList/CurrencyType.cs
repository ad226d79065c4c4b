/*
 * Exposes a currency as a GraphQL object type. It declares four fields after the base setup, and
 * unlike the neighbouring code-list types it attaches no agenda read policy here.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class CurrencyType : BaseS3ObjectType<ICurrency>
    {
        protected override void Configure(IObjectTypeDescriptor<ICurrency> descriptor)
        {
            base.Configure(descriptor);
            descriptor.Field(_ => _.LastChange)
                .Description("Date and time of last record change");
            descriptor.Field(_ => _.Country)
                .Description("The country or territory in which the currency is used");
            // This is the unit count the exchange rate refers to, for example a rate quoted per
            // 100 units.
            descriptor.Field(_ => _.ExchangeRateAmount)
                .Description("Quantity of units of foreign currency relative to the value of the exchange rate");
            descriptor.Field(_ => _.Code)
                .Description("ISO foreign currency code");
        }
    }
}
