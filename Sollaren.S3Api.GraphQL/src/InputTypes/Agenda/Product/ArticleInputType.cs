/*
 * Maps the Article input model onto a GraphQL input object type, so that clients can send a whole
 * article as a mutation argument. This includes its codes, texts, units, VAT settings, quantity
 * limits, accounting assignments, pricing, images and child lists. Scalar and enum fields take
 * their GraphQL types from the CLR property types. Nested objects and lists are pinned to named
 * input types with Type<>. Components points at ComponentInputType, whose Article field uses this
 * type again, so an article input can nest component articles.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Agenda.Product.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Pricing;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;

public class ArticleInputType : BaseS3ObjectInputType<Article>
{
    /// <summary>
    /// Runs while HotChocolate builds the schema, not on each request, and each Field call
    /// registers one property of Article as an input field.
    /// </summary>
    protected override void Configure(IInputObjectTypeDescriptor<Article> descriptor)
    {
        // Lets the shared S3 base input type apply its own configuration before the
        // article-specific fields are added.
        base.Configure(descriptor);
        descriptor.Field(_ => _.BarCode);
        descriptor.Field(_ => _.Catalogue);
        descriptor.Field(_ => _.PriceLookupCode);
        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.MainMeasureUnit);
        descriptor.Field(_ => _.BarCodeType);
        descriptor.Field(_ => _.WarrantyType);
        descriptor.Field(_ => _.Warranty);
        descriptor.Field(_ => _.IsGoodsKitchen);
        descriptor.Field(_ => _.IsRecordSerialNumber);
        descriptor.Field(_ => _.DecimalPlacesMeasureUnit);
        // Both picture fields use ArticleImageInputType, so small and large images are sent in the
        // same shape.
        descriptor.Field(_ => _.SmallPicture).Type<ArticleImageInputType>();
        descriptor.Field(_ => _.LargePicture).Type<ArticleImageInputType>();
        descriptor.Field(_ => _.WarehouseStockType);
        descriptor.Field(_ => _.VatSpecialRegime);
        descriptor.Field(_ => _.EetRegime);
        // ListType makes the field an array, and each element is validated against
        // OperationRefInputType.
        descriptor.Field(_ => _.Operations).Type<ListType<OperationRefInputType>>();
        descriptor.Field(_ => _.VatRateSpecialRegime);
        descriptor.Field(_ => _.PurchaseVatRate);
        descriptor.Field(_ => _.SalesVatRate);
        descriptor.Field(_ => _.IsCheckMinimumQuantity);
        descriptor.Field(_ => _.IsCheckMaximumQuantity);
        descriptor.Field(_ => _.MinimumQuantity);
        descriptor.Field(_ => _.MaximumQuantity);
        descriptor.Field(_ => _.PurchaseMeasureUnit);
        descriptor.Field(_ => _.SalesMeasureUnit);
        // The four accounting assignment fields cover purchase and sale, and each pair shares one
        // reference input type, Tr or Acc.
        descriptor.Field(_ => _.AccountAssignmentPurchaseTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentSaleTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentPurchaseAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentSaleAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(_ => _.CalculationSalePrice).Type<CalculationSalePriceInputType>();
        descriptor.Field(_ => _.PriceLevels).Type<ListType<PriceLevelRefInputType>>();
        descriptor.Field(_ => _.IsSettingFromArticle);
        descriptor.Field(_ => _.ExtendedDescription1);
        descriptor.Field(_ => _.Note1);
        descriptor.Field(_ => _.ExtendedDescription2);
        descriptor.Field(_ => _.Note2);
        descriptor.Field(_ => _.ExtendedDescription3);
        descriptor.Field(_ => _.Note3);
        descriptor.Field(_ => _.Weight);
        descriptor.Field(_ => _.Volume);
        descriptor.Field(_ => _.CombinedNomenclature).Type<CombinedNomenclatureRefInputType>();
        descriptor.Field(_ => _.ReverseChargeCode).Type<CombinedNomenclatureRefInputType>();
        descriptor.Field(_ => _.CountryOfOrigin).Type<StateRefInputType>();
        descriptor.Field(_ => _.ArticleItemType);
        // This is recursive: each component can carry a nested article that has its own Components
        // list.
        descriptor.Field(_ => _.Components).Type<ListType<ComponentInputType>>();
        descriptor.Field(_ => _.Parameters).Type<ListType<ArticleParameterInputType>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
    }
}
