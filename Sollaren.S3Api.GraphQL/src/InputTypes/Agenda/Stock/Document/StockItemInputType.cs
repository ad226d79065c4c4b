/*
 * Describes the GraphQL input for one stock document line in HotChocolate by mapping properties of
 * the StockItem input model onto input fields. The base configuration runs first, and then each
 * listed property is exposed. Scalar properties get a GraphQL type inferred from their CLR type,
 * while references, enums and nested objects are given explicit input types.
 * UpdateInStoreDocumentInputType uses this type as the element type of its Items list, so a field
 * added here is accepted on every item of an in-store document update.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;

public class StockItemInputType : BaseS3ObjectInputType<StockItem>
{
    protected override void Configure(IInputObjectTypeDescriptor<StockItem> descriptor)
    {
        // Calling the base first applies its configuration to the same descriptor before these
        // fields are bound; without this call that configuration would not be applied.
        base.Configure(descriptor);

        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.UnitOfMeasure);
        descriptor.Field(_ => _.UnitPriceHc);
        descriptor.Field(_ => _.UnitPrice);
        descriptor.Field(_ => _.VatRate);
        // The explicit StockPriceType replaces the type HotChocolate would otherwise infer for
        // this property.
        descriptor.Field(_ => _.PriceType).Type<StockPriceType>();
        descriptor.Field(_ => _.DiscountPercentage);
        descriptor.Field(_ => _.TransactionType);
        descriptor.Field(_ => _.Weight);
        descriptor.Field(_ => _.VatSpecialRegime);
        descriptor.Field(_ => _.VatRateSpecialRegime);
        descriptor.Field(_ => _.EetRegime);
        // Each related record is passed through its own reference input type rather than as a full
        // nested object.
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.PriceLevel).Type<PriceLevelRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.Warehouse).Type<WarehouseRefInputType>();
        // Unlike the neighbouring references, Article takes the full ArticleInputType, so the
        // client sends a nested article object here.
        descriptor.Field(_ => _.Article).Type<ArticleInputType>();
        // Debit and credit accounts share one reference input type, so a change to it affects both
        // fields.
        descriptor.Field(_ => _.AccountDebits).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.CountryOfOrigin).Type<StateRefInputType>();
        // Both collections are optional lists, since no NonNullType wraps them.
        descriptor.Field(_ => _.UserFields).Type<ListType<StockItemUserFieldInputType>>();
        descriptor.Field(_ => _.SerialNumbers).Type<ListType<SerialNumberInputType>>();
        descriptor.Field(_ => _.DiscountApplied);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.IsReverse);
        descriptor.Field(_ => _.PurchasePrice);
    }
}
