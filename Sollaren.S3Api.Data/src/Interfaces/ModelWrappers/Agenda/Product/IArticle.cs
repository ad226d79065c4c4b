/*
 * Read-only view of a wrapped Article model and the hub of the product interfaces. It carries
 * descriptive, measure-unit, VAT, stock-limit and localized text fields, along with string and
 * integer keys and the objects those keys resolve to. It also reaches components, charges,
 * parameters, prepared serial numbers and sale-price settings. The WrapperMapper attribute names
 * ArticleQueryMapper as its mapper type. Several related types, such as ICharge, IComponent and
 * IEshopItemCategory, point back to it through their own Article members.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Product;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Product;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

[WrapperMapper(MapperType = typeof(ArticleQueryMapper))]
public interface IArticle : IIdentityWrapper<Article>
{
    DateTime? LastChange { get; }
    string Description { get; }
    string? Shortcut { get; }
    string? Note { get; }
    string MainMeasureUnit { get; }
    string? MinorMeasureUnit1 { get; }
    string? MinorMeasureUnit2 { get; }
    /// <summary>
    /// CoefficientMinorMeasureUnit1 and 2 pair by number with MinorMeasureUnit1 and 2 above.
    /// </summary>
    decimal CoefficientMinorMeasureUnit1 { get; }
    decimal CoefficientMinorMeasureUnit2 { get; }
    string? Plu { get; }
    Guid Guid { get; }
    string? Catalogue { get; }
    string? BarCode { get; }
    BarCodeType BarCodeType { get; }
    WarrantyType WarrantyType { get; }
    int Warranty { get; }
    ArticleItemType ArticleItemType { get; }
    bool IsRecordSerialNumber { get; }
    DecimalPlacesMeasureUnit DecimalPlacesMeasureUnit { get; }
    bool IsGoodsKitchen { get; }
    WarehouseStockType WarehouseStockType { get; }
    VatSpecialRegime VatSpecialRegime { get; }
    EetRegime EetRegime { get; }
    decimal PurchaseVatRate { get; }
    decimal SalesVatRate { get; }
    decimal VatRateSpecialRegime { get; }
    /// <summary>
    /// The IsCheck flags pair with MinimumQuantity and MaximumQuantity below. Those quantities are
    /// non-nullable decimals, so an unchecked limit still holds a number.
    /// </summary>
    bool IsCheckMinimumQuantity { get; }
    bool IsCheckMaximumQuantity { get; }
    decimal MinimumQuantity { get; }
    decimal MaximumQuantity { get; }
    ArticleMeasureUnit PurchaseMeasureUnit { get; }
    ArticleMeasureUnit SalesMeasureUnit { get; }
    bool IsSettingFromArticle { get; }
    ArticleItemTypeKasaClient ItemTypeKasaClient { get; }
    string? ExtendedDescription1 { get; }
    string? Note1 { get; }
    string? ExtendedDescription2 { get; }
    string? Note2 { get; }
    string? ExtendedDescription3 { get; }
    string? Note3 { get; }
    decimal Weight { get; }
    decimal Volume { get; }
    /// <summary>
    /// Three language slots, each a text followed by its own three measure-unit names, mirroring
    /// the main and two minor units above.
    /// </summary>
    string? Language1 { get; }
    string? Language1_MainMeasureUnit { get; }
    string? Language1_MinorMeasureUnit1 { get; }
    string? Language1_MinorMeasureUnit2 { get; }
    string? Language2 { get; }
    string? Language2_MainMeasureUnit { get; }
    string? Language2_MinorMeasureUnit1 { get; }
    string? Language2_MinorMeasureUnit2 { get; }
    string? Language3 { get; }
    string? Language3_MainMeasureUnit { get; }
    string? Language3_MinorMeasureUnit1 { get; }
    string? Language3_MinorMeasureUnit2 { get; }
    /// <summary>
    /// These key collections pair with the Operations and PriceLevels collections further down.
    /// </summary>
    IEnumerable<string> Operations_FKs { get; }
    IEnumerable<string> PriceLevels_FKs { get; }
    /// <summary>
    /// From here the keys use the Fk suffix rather than _FK. Each nullable string key pairs with a
    /// nullable resolved property below.
    /// </summary>
    string? AccountAssignmentPurchaseTrFk { get; }
    string? AccountAssignmentSaleTrFk { get; }
    string? AccountAssignmentPurchaseAccFk { get; }
    string? AccountAssignmentSaleAccFk { get; }
    string? CombinedNomenclatureFk { get; }
    string? CountryOfOriginFk { get; }
    string? ReverseChargeCodeFk { get; }
    /// <summary>
    /// The picture keys are plain ints while SmallPicture and LargePicture are nullable, so a key
    /// value alone does not show whether a picture resolves.
    /// </summary>
    int SmallPictureAttachedDocumentFk { get; }
    int LargePictureAttachedDocumentFk { get; }
    /// <summary>
    /// IParameter here means the interface declared in this same namespace, which takes precedence
    /// over the one in the imported CodeList namespace.
    /// </summary>
    IEnumerable<IParameter> Parameters { get; }
    IEnumerable<ISerialNumberPrepared> SerialNumbersPrepared { get; }
    IEnumerable<ICharge> Charges { get; }
    IEnumerable<IComponent> Components { get; }
    IEnumerable<IOperation> Operations { get; }
    IEnumerable<IPriceLevel> PriceLevels { get; }
    IAccountAssignmentTr? AccountAssignmentPurchaseTr { get; }
    IAccountAssignmentTr? AccountAssignmentSaleTr { get; }
    IAccountAssignmentAcc? AccountAssignmentPurchaseAcc { get; }
    IAccountAssignmentAcc? AccountAssignmentSaleAcc { get; }
    ICombinedNomenclature? CombinedNomenclature { get; }
    ICountry? CountryOfOrigin { get; }
    /// <summary>
    /// ReverseChargeCode uses the same ICombinedNomenclature type as CombinedNomenclature.
    /// </summary>
    ICombinedNomenclature? ReverseChargeCode { get; }
    IAttachedDocument? SmallPicture { get; }
    IAttachedDocument? LargePicture { get; }
    IEnumerable<IAttachedDocument> AttachedDocuments { get; }
    /// <summary>
    /// Not nullable, unlike the other single related objects on this interface.
    /// </summary>
    ICalculationSalePrice CalculationSalePrice { get; }
}
