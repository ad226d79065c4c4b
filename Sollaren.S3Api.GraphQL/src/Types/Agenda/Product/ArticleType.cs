/*
 * Exposes article records as a GraphQL object type by describing, field by field, how an IArticle
 * is shown to clients. Configure applies the base configuration, then the article read policy,
 * then plain scalar fields, then relational fields. Relational fields either query IS3DbContext
 * with the parent article's Id or a stored foreign key, or use shared extension helpers that are
 * given a foreign-key selector. Every resolver reads the article through
 * context.Parent<IArticle>(), so it runs only after an article has been resolved higher in the
 * query.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Pricing;
using AccountAssignmentAccType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.AccountAssignmentAccType;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

public class ArticleType : BaseS3ObjectType<IArticle>
{
    /// <summary>
    /// HotChocolate calls this while it builds the schema, not for each request, so the lambdas
    /// below are resolver definitions rather than code that runs here.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IArticle> descriptor)
    {
        // The base configuration is applied first, so its settings are already in place when
        // authorization and the fields are added below.
        base.Configure(descriptor);     

        // Authorization is attached to the type as a whole through the agenda-aware helper with
        // the article read policy, so every field declared below sits behind it.
        descriptor.AuthorizeWithAgenda(ArticlePolicy.ReadPolicy);

        // Each scalar field is bound by a member expression, so HotChocolate infers the GraphQL
        // type from the CLR property type and resolves the value straight from the IArticle
        // instance; the description only documents it.
        descriptor.Field(_ => _.Id)
            .Description("ID (unique identifier) of the article");
        descriptor.Field(_ => _.LastChange)
            .Description("Date and time of last record change");
        descriptor.Field(_ => _.Description)
            .Description("Description");
        descriptor.Field(_ => _.Shortcut)
            .Description("Shortcut");
        descriptor.Field(_ => _.Note)
            .Description("Note");
        descriptor.Field(_ => _.MainMeasureUnit)
            .Description("Main unit of measure");
        descriptor.Field(_ => _.MinorMeasureUnit1)
            .Description("First secondary unit of measure");
        descriptor.Field(_ => _.MinorMeasureUnit2)
            .Description("Second secondary unit of measure");
        // Following the description, a coefficient of 12 would mean one MinorMeasureUnit1 equals
        // 12 MainMeasureUnits, and a quantity of 3 in that unit would be 36 main units.
        descriptor.Field(_ => _.CoefficientMinorMeasureUnit1)
            .Description("Number of main units of measure (atribute MainMeasureUnit) per secondary unit of measure MinorMeasureUnit1");
        descriptor.Field(_ => _.CoefficientMinorMeasureUnit2)
            .Description("Number of main units of measurement (atribute MainMeasureUnit) per secondary unit of measure MinorMeasureUnit2");
        descriptor.Field(_ => _.Plu)
            .Description("PLU code");
        descriptor.Field(_ => _.Guid)
            .Description("GUID");
        descriptor.Field(_ => _.Catalogue)
            .Description("Catalogue");
        descriptor.Field(_ => _.BarCode)
            .Description("Barcode");
        descriptor.Field(_ => _.BarCodeType)
            .Description("Barcode type");
        descriptor.Field(_ => _.WarrantyType)
            .Description("Type of warranty period");
        descriptor.Field(_ => _.Warranty)
            .Description("Length of the warranty period according to the set warranty period type");
        descriptor.Field(_ => _.ArticleItemType)
           .Description("Type of article");
        descriptor.Field(_ => _.IsRecordSerialNumber)
           .Description("Register of serial number");
        descriptor.Field(_ => _.DecimalPlacesMeasureUnit)
           .Description("Number of decimal places of the unit of measure");
        descriptor.Field(_ => _.IsGoodsKitchen)
           .Description("Goods for the kitchen - for SQL Shop purposes only");
        descriptor.Field(_ => _.WarehouseStockType)
           .Description("Type of warehouse stock");
        descriptor.Field(_ => _.VatSpecialRegime)
           .Description("Special VAT regime");
        descriptor.Field(_ => _.EetRegime)
           .Description("EET mode");
        descriptor.Field(_ => _.PurchaseVatRate)
           .Description("VAT rate for purchases ");
        descriptor.Field(_ => _.SalesVatRate)
           .Description("VAT rate for sales");
        descriptor.Field(_ => _.VatRateSpecialRegime)
           .Description("VAT rate for special regime");
        descriptor.Field(_ => _.IsCheckMinimumQuantity)
           .Description("This variable determines whether the minimum limit (quantity) of stock is checked");
        descriptor.Field(_ => _.IsCheckMaximumQuantity)
           .Description("This variable specifies whether the maximum limit (quantity) of the stock is checked");
        descriptor.Field(_ => _.MinimumQuantity)
           .Description("The minimum limit (quantity) of the stock");
        descriptor.Field(_ => _.MaximumQuantity)
           .Description("The maximum limit (quantity) of the stock");
        descriptor.Field(_ => _.PurchaseMeasureUnit)
           .Description("Default unit of measure for purchase documents");
        descriptor.Field(_ => _.SalesMeasureUnit)
           .Description("Default unit of measure for sales documents");
        // This is the only scalar field routed through RestrictForSkLegislation, which matches its
        // SK-only description. The restriction itself is defined in that extension.
        descriptor.Field(_ => _.ItemTypeKasaClient).RestrictForSkLegislation()
           .Description("Item type for eKasa client (only SK version)");
        descriptor.Field(_ => _.IsSettingFromArticle)
           .Description("The variable determines whether the variable settings from the article is used when creating the warehouse stock");
        descriptor.Field(_ => _.ExtendedDescription1)
           .Description("Extended description 1");
        descriptor.Field(_ => _.Note1)
           .Description("Note on extended description 1");
        descriptor.Field(_ => _.ExtendedDescription2)
           .Description("Extended description 2");
        descriptor.Field(_ => _.Note2)
           .Description("Note to Extended Description 2");
        descriptor.Field(_ => _.ExtendedDescription3)
           .Description("Extended description 3");
        descriptor.Field(_ => _.Note3)
           .Description("Note to extended description 3");
        descriptor.Field(_ => _.Weight)
           .Description("Weight");
        descriptor.Field(_ => _.Volume)
           .Description("Volume");
        descriptor.Field(_ => _.Language1)
           .Description("Shortcut of the first language mutation");
        descriptor.Field(_ => _.Language1_MainMeasureUnit)
           .Description("First language version of the main unit of measure");
        descriptor.Field(_ => _.Language1_MinorMeasureUnit1)
           .Description("First language version of the first secondary unit of measure");
        descriptor.Field(_ => _.Language1_MinorMeasureUnit2)
           .Description("First language version of the second secondary unit of measure");
        descriptor.Field(_ => _.Language2)
           .Description("Shortcut of the second language mutation");
        descriptor.Field(_ => _.Language2_MainMeasureUnit)
           .Description("Second language version of the main unit of measure");
        descriptor.Field(_ => _.Language2_MinorMeasureUnit1)
           .Description("Second language version of the first secondary unit of measure");
        descriptor.Field(_ => _.Language2_MinorMeasureUnit2)
           .Description("Second language version of the second secondary unit of measure");
        descriptor.Field(_ => _.Language3)
           .Description("Shortcut of the third language mutation");
        descriptor.Field(_ => _.Language3_MainMeasureUnit)
           .Description("Third language version of the main unit of measure");
        descriptor.Field(_ => _.Language3_MinorMeasureUnit1)
           .Description("Third language mutation of the first secondary unit of measure");
        descriptor.Field(_ => _.Language3_MinorMeasureUnit2)
           .Description("Third language mutation of the second secondary unit of measure");

        // An explicit GraphQL type is set but no resolver, so the value still comes from the
        // IArticle property itself.
        descriptor.Field(_ => _.CalculationSalePrice)
            .Type<CalculationSalePriceType>()
            .Description("Sale price calculation");
        // The child rows are loaded by a query on the S3 context and not read from the article's
        // own property, so the Parameters member acts only as the field's name and binding.
        descriptor.Field(_ => _.Parameters)
            .Type<ListType<ParameterType>>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                // The Id is copied into a local first, so the predicate captures a plain int
                // instead of the resolver context. For example, parent Id 42 selects the parameter
                // rows whose SrcID is 42. An article with no matching rows gives an empty list,
                // not null.
                int articleId = context.Parent<IArticle>().Id;
                // Where is deferred, so the filtered sequence is returned unexecuted and
                // enumerated later, after the resolver returns.
                return s3context.ProductParameters.Where(s => s.SrcID == articleId);
            })
            .Description("Parameters");
        descriptor.Field(_ => _.SerialNumbersPrepared)
            .Type<ListType<SerialNumberPreparedType>>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                int articleId = context.Parent<IArticle>().Id;
                // Prepared serial numbers are linked through an ArticleId column, not SrcID or
                // ArticleFK. Each child table uses its own key name, so copying a resolver between
                // fields needs the column adjusted.
                return s3context.SerialNumbersPrepared.Where(s => s.ArticleId == articleId);
            })
            .Description("Serial numbers prepared");
        descriptor.Field(_ => _.Charges)
            .Type<ListType<ChargeType>>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                int articleId = context.Parent<IArticle>().Id;
                // Charges are matched on ArticleFK against the parent article's Id, with the same
                // deferred Where as the fields above.
                return s3context.Charges.Where(c => c.ArticleFK == articleId);
            })
            .Description("Charges");
        descriptor.Field(_ => _.Components)
            .Type<ListType<ComponentType>>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                int articleId = context.Parent<IArticle>().Id;
                // Components use the same ArticleFK pattern as Charges, but against the Components
                // set.
                return s3context.Components.Where(c => c.ArticleFK == articleId);
            })
            .Description("Components");
        // The helper is handed the collection of operation foreign keys, not the article Id, so
        // the linked operations are found from keys stored on the article.
        descriptor.Field(a => a.Operations)
            .AsOperationsField<IArticle>(a => a.Operations_FKs)
            .Description("Operations");
        // Price levels follow the same pattern as operations, driven by the PriceLevels_FKs
        // collection on the article.
        descriptor.Field(a => a.PriceLevels)
            .AsPriceLevelsField<IArticle>(a => a.PriceLevels_FKs)
            .Description("Price levels");
        // The Tr and Acc account-assignment variants use separate helpers, each given its own
        // single foreign key on the article.
        descriptor.Field(a => a.AccountAssignmentPurchaseTr)
            .AsAccountAssignmentTrField<IArticle>(a => a.AccountAssignmentPurchaseTrFk)
            .Description("Shortcut of account assignment for purchase documents (tax records only)");
        descriptor.Field(a => a.AccountAssignmentSaleTr)
            .AsAccountAssignmentTrField<IArticle>(a => a.AccountAssignmentSaleTrFk)
            .Description("Shortcut of account assignment for purchase documents (accounting only)");
        descriptor.Field(a => a.AccountAssignmentPurchaseAcc)
            .AsAccountAssignmentAccField<IArticle>(a => a.AccountAssignmentPurchaseAccFk)
            .Description("Shortcut of account assignment for purchase documents (accounting only)");
        // Only this account-assignment field sets its type explicitly. The name refers to the
        // alias declared with the usings, which pins it to the Agenda code-list type.
        descriptor.Field(a => a.AccountAssignmentSaleAcc)
            .Type<AccountAssignmentAccType>()
            .AsAccountAssignmentAccField<IArticle>(a => a.AccountAssignmentSaleAccFk)
            .Description("Shortcut of account assignment for sales documents (accounting only)");
        // Combined nomenclature goes through the same reverse-charge-code helper as
        // ReverseChargeCode below. Only the foreign key differs: CombinedNomenclatureFk here,
        // ReverseChargeCodeFk there.
        descriptor.Field(a => a.CombinedNomenclature)
            .AsReverseChargeCodeField<IArticle>(a => a.CombinedNomenclatureFk)
            .Description("Combined nomenclature");
        // The country of origin is resolved by the state helper from CountryOfOriginFk.
        descriptor.Field(a => a.CountryOfOrigin)
            .AsStateField<IArticle>(a => a.CountryOfOriginFk)
            .Description("Country of origin (country code)");
        descriptor.Field(a => a.ReverseChargeCode)
            .AsReverseChargeCodeField<IArticle>(a => a.ReverseChargeCodeFk)
            .Description("Reverse charge code");
        descriptor.Field(_ => _.SmallPicture)
            .Type<AttachedDocumentType>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                // Unlike the list fields, this reads a single foreign key stored on the article
                // and looks up one attached document by it.
                int smallImageAttachedDocumentFk = context.Parent<IArticle>().SmallPictureAttachedDocumentFk;
                // FirstOrDefault runs at once and returns one document. When no attached document
                // has that Id, the result is null, so the field resolves to null and not to an
                // error.
                return s3context.AttachedDocuments.FirstOrDefault(ad => ad.Id == smallImageAttachedDocumentFk);
            })
            .Description("Small picture");
        descriptor.Field(_ => _.LargePicture)
            .Type<AttachedDocumentType>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                int largeImageAttachedDocumentFk = context.Parent<IArticle>().LargePictureAttachedDocumentFk;
                // LargePicture mirrors SmallPicture and differs only in using
                // LargePictureAttachedDocumentFk, so a change to one lookup should be made in
                // both.
                return s3context.AttachedDocuments.FirstOrDefault(ad => ad.Id == largeImageAttachedDocumentFk);
            })
            .Description("Large picture");
        // The helper gets the article's own Id together with AttachedDocumentEntityType.Article,
        // so this lookup uses that pair instead of a stored document key as the two picture fields
        // do.
        descriptor.Field(a => a.AttachedDocuments)
            .AsAttachedDocumentsField<IArticle>(a => a.Id, AttachedDocumentEntityType.Article)
            .Description("Attached documents");
    }
}
