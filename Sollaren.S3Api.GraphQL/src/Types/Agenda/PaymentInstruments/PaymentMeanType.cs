/*
 * Declares the GraphQL object type for a payment-instrument entry, exposing its price,
 * currency-unit count, non-monetary payment code and year. The base type's setup runs before these
 * fields are added.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.PaymentInstruments
{
    public class PaymentMeanType : BaseS3ObjectType<IPaymentMean>
    {
        protected override void Configure(IObjectTypeDescriptor<IPaymentMean> descriptor)
        {
            base.Configure(descriptor);
            descriptor.Field(x => x.Price)
                      .Description("Total monetary amount of the payment instrument in domestic currency by number of units of measure");

            descriptor.Field(x => x.Amount)
                      .Description("Number of currency units of the payment instrument");

            // AsNonMonetaryPaymentField receives the NonMonetaryPayment_FK selector; because
            // Description is chained after it, that extension must return the field descriptor.
            descriptor.Field(x => x.NonMonetaryPayment)
                .AsNonMonetaryPaymentField<IPaymentMean>(pm => pm.NonMonetaryPayment_FK)
                      .Description("Non-monetary payment code");

            descriptor.Field(x => x.Year)
                      .Description("Year");
        }
    }
}
