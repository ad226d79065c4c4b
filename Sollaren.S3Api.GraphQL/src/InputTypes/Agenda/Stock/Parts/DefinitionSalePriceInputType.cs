/*
 * Declares the GraphQL input for a sale-price definition. The price level and currency go through
 * reference input types, the remaining settings are inferred from the model, and the individual
 * prices arrive as a nested list of SalePriceInputType entries.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Parts;

public class DefinitionSalePriceInputType : InputObjectType<DefinitionSalePrice>
{
    protected override void Configure(IInputObjectTypeDescriptor<DefinitionSalePrice> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor.Field(_ => _.PriceLevel).Type<PriceLevelRefInputType>();
        descriptor.Field(_ => _.IsWithVat);
        descriptor.Field(_ => _.RoundingSystem);
        descriptor.Field(_ => _.RoundingMode);
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.SalePricesMethod);
        descriptor.Field(_ => _.PriceCalculation);
        // SalePrices is declared as a plain list with no NonNullType, so a definition may be sent
        // with no prices at all.
        descriptor.Field(_ => _.SalePrices).Type<ListType<SalePriceInputType>>();
    }
}
