/*
 * Input model for a stock article. It holds identity fields, descriptions, units, VAT and EET
 * settings, quantity limits, account assignments, sale-price calculation, price levels, customs
 * and origin data, parameters, components and attached documents. Article implements
 * IAttachedDocumentsEntity alongside its AttachedDocuments collection. Components each hold
 * another Article, so one article can be described as built from others, each with an amount and a
 * warehouse reference. Every property is nullable, so a caller can supply any subset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.Pricing;
using Sollaren.S3Api.Data.InputModels.Agenda.Product.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Product;

public class Article : IAttachedDocumentsEntity
{
    public int? Id { get; set; }
    public string? BarCode { get; set; }
    public string? Catalogue { get; set; }
    public string? PriceLookupCode { get; set; }
    public Guid? Guid { get; set; }
    /// <summary>
    /// MaxLength limits strings to that many characters under DataAnnotations validation, and null
    /// passes. Unannotated strings such as BarCode and Catalogue get no length check here.
    /// </summary>
    [MaxLength(50)] public string? Description { get; set; }
    [MaxLength(20)] public string? ShortCut { get; set; }
    /// <summary>
    /// Note allows up to 65535 characters, far more than any other annotated field in this class.
    /// </summary>
    [MaxLength(65535)] public string? Note { get; set; }
    [MaxLength(10)] public string? MainMeasureUnit { get; set; }
    public BarCodeType? BarCodeType { get; set; }
    public WarrantyType? WarrantyType { get; set; }
    public int? Warranty { get; set; }
    public bool? IsGoodsKitchen { get; set; }
    public bool? IsRecordSerialNumber { get; set; }
    /// <summary>
    /// DecimalPlacesMeasureUnit carries no range attribute, so this model accepts any int,
    /// negatives included.
    /// </summary>
    public int? DecimalPlacesMeasureUnit { get; set; }
    public ArticleImage? SmallPicture { get; set; }
    public ArticleImage? LargePicture { get; set; }
    public WarehouseStockType? WarehouseStockType { get; set; }
    public VatSpecialRegime? VatSpecialRegime { get; set; }
    public EetRegime? EetRegime { get; set; }
    public IEnumerable<OperationRef>? Operations { get; set; }
    public decimal? VatRateSpecialRegime { get; set; }
    public decimal? PurchaseVatRate { get; set; }
    public decimal? SalesVatRate { get; set; }
    public bool? IsCheckMinimumQuantity { get; set; }
    public bool? IsCheckMaximumQuantity { get; set; }
    /// <summary>
    /// The model itself does not require MinimumQuantity to be at most MaximumQuantity, nor tie
    /// either one to its check flag.
    /// </summary>
    public decimal? MinimumQuantity { get; set; }
    public decimal? MaximumQuantity { get; set; }
    public ArticleMeasureUnit? PurchaseMeasureUnit { get; set; }
    public ArticleMeasureUnit? SalesMeasureUnit { get; set; }
    public AccountAssignmentTrRef? AccountAssignmentPurchaseTr { get; set; }
    public AccountAssignmentTrRef? AccountAssignmentSaleTr { get; set; }
    public AccountAssignmentAccRef? AccountAssignmentPurchaseAcc { get; set; }
    public AccountAssignmentAccRef? AccountAssignmentSaleAcc { get; set; }

    public CalculationSalePrice? CalculationSalePrice { get; set; }

    public IEnumerable<PriceLevelRef>? PriceLevels { get; set; }
    public bool? IsSettingFromArticle { get; set; }
    public string? ExtendedDescription1 { get; set; }
    public string? Note1 { get; set; }
    public string? ExtendedDescription2 { get; set; }
    public string? Note2 { get; set; }
    public string? ExtendedDescription3 { get; set; }
    public string? Note3 { get; set; }
    public decimal? Weight { get; set; }
    public decimal? Volume { get; set; }
    public CombinedNomenclatureRef? CombinedNomenclature { get; set; }
    /// <summary>
    /// CombinedNomenclature and ReverseChargeCode share the CombinedNomenclatureRef type, and only
    /// the property name tells them apart.
    /// </summary>
    public CombinedNomenclatureRef? ReverseChargeCode { get; set; }
    public StateRef? CountryOfOrigin { get; set; }

    public ArticleItemType? ArticleItemType { get; set; }

    /// <summary>
    /// Each Component holds its own Article, which may have Components again, so the structure can
    /// nest to any depth.
    /// </summary>
    public IEnumerable<Component>? Components { get; set; }

    public IEnumerable<ArticleParameter>? Parameters { get; set; }

    public IEnumerable<AttachedDocument>? AttachedDocuments { get; set; }
}

/// <summary>
/// Stores a parameter's value as a plain string next to the Parameter it belongs to.
/// </summary>
public class ArticleParameter
{
    public Parameter? Parameter { get; set; }
    public string? Value { get; set; }
}

/// <summary>
/// A component entry with an amount, an int Sequence, the article used and a warehouse reference,
/// all optional.
/// </summary>
public class Component
{
    public decimal? ComponentAmount { get; set; }
    public int? Sequence { get; set; }
    public Article? Article { get; set; }
    public WarehouseRef? Warehouse { get; set; }
}
