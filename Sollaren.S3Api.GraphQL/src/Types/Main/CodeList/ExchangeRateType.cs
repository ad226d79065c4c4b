/*
 * Exposes one exchange rate as a GraphQL object: country, amount and five rate fields are plain,
 * and the currency field is built by a shared extension from its key.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using HotChocolate.Types;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// ExchangeRate.
/// </summary>
public class ExchangeRateType : BaseS3ObjectType<IExchangeRate>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<IExchangeRate> descriptor)
    {
        // Explicit binding means Currency_FK itself stays out of the schema, since it is not
        // declared below.
        base.Configure(descriptor);

        // Read access follows the bank list policy, as for exchange lists.
        descriptor.AuthorizeWithAgenda(BankListPolicy.ReadPolicy);

        descriptor.Field(_ => _.Country).Description("The country or territory in which the currency is used");
        descriptor.Field(_ => _.ExchangeRateAmount).Description("Quantity of units of foreign currency relative to the value of the exchange rate");
        descriptor.Field(_ => _.ForeignExchangeAverage).Description("Exchange rate - foreign exchange centre");
        descriptor.Field(_ => _.ForeignExchangePurchase).Description("Exchange rate - foreign exchange purchase");
        descriptor.Field(_ => _.ForeignExchangeSale).Description("Exchange rate - foreign exchange sale");
        descriptor.Field(_ => _.CurrencyPurchase).Description("Exchange rate - currency purchase");
        descriptor.Field(_ => _.CurrencySale).Description("Exchange rate - currency sale");

        // AsCurrencyField receives a selector for Currency_FK, the key it is given to work from,
        // and the description is chained after that call.
        descriptor.Field(_ => _.Currency).AsCurrencyField<IExchangeRate>(dsp => dsp.Currency_FK).Description("ISO currency code");
    }
}
