/*
 * Defines the GraphQL input accepted when updating an Article, built on BaseUpdateInputObjectType
 * and composed from the other input types: pricing comes through CalculationSalePriceInputType,
 * pictures through ArticleImageInputType, and related records through the various Ref input types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Pricing;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;

public class UpdateArticleInputType : BaseUpdateInputObjectType<Article>
{
    protected override void Configure(IInputObjectTypeDescriptor<Article> descriptor)
    {
        // The base configuration runs before the article fields are declared, so whatever
        // BaseUpdateInputObjectType adds to the descriptor is set up first.
        base.Configure(descriptor);

        // Fields declared without a Type call, like these, get GraphQL types that HotChocolate
        // infers from the Article property types.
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
        // SmallPicture and LargePicture share ArticleImageInputType, so each picture is sent as
        // its own object with a Path and a SaveImageInStorage flag.
        descriptor.Field(_ => _.SmallPicture).Type<ArticleImageInputType>();

        descriptor.Field(_ => _.LargePicture).Type<ArticleImageInputType>();
        descriptor.Field(_ => _.WarehouseStockType);
        descriptor.Field(_ => _.VatSpecialRegime);
        descriptor.Field(_ => _.EetRegime);
        // ListType wraps the element input type, so Operations is a GraphQL list of
        // OperationRefInputType objects rather than a single value; PriceLevels, Components,
        // Parameters and AttachedDocuments follow the same pattern.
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
        // The purchase and sale account assignments use two separate ref input types, one for the
        // Tr pair and one for the Acc pair, so each pair accepts its own input shape.
        descriptor.Field(_ => _.AccountAssignmentPurchaseTr).Type<AccountAssignmentTrRefInputType>();

        descriptor.Field(_ => _.AccountAssignmentSaleTr).Type<AccountAssignmentTrRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentPurchaseAcc).Type<AccountAssignmentAccRefInputType>();
        descriptor.Field(_ => _.AccountAssignmentSaleAcc).Type<AccountAssignmentAccRefInputType>();
        // CalculationSalePrice nests a further level, because CalculationSalePriceInputType itself
        // holds a list of CalculationLimitInputType entries.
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
        descriptor.Field(_ => _.Components).Type<ListType<ComponentInputType>>();
        descriptor.Field(_ => _.Parameters).Type<ListType<ArticleParameterInputType>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
    }
}
