/*
 * Exposes stock document items as a HotChocolate GraphQL object type, with read access gated by
 * the stock documents agenda policy. Plain properties are mapped directly with descriptions.
 * Related records are resolved through extension helpers, each keyed by a foreign key property of
 * the item. Two fields run their own queries against the S3 database context. Serial numbers are
 * gathered by walking from the item to its stock movements, then to serial number movements, then
 * to serial numbers, while subitems are found by matching this item's identity as their parent;
 * both of these resolvers read the already resolved parent item from the resolver context.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.EnumTypes;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document
{
    public class StockItemType : BaseS3ObjectType<IStockItem>
    {
        protected override void Configure(IObjectTypeDescriptor<IStockItem> descriptor)
        {
            // Runs the base configuration first, so the authorization and field definitions below
            // are added on top of whatever the base type registers.
            base.Configure(descriptor);

            // Applies the stock documents read policy through the agenda-aware helper to the type
            // as a whole, so every field defined below falls under it.
            descriptor.AuthorizeWithAgenda(StockDocumentsPolicy.ReadPolicy);

            descriptor.Field(x => x.Description).Description("Item description");
            descriptor.Field(x => x.DocumentType).Description("The variable specifies the type of source document on the basis of which the stock item was created");
            descriptor.Field(x => x.DocumentId).Description("ID of the source document on which the stock item was created");
            descriptor.Field(x => x.StockItemType).Description("Item type");
            descriptor.Field(x => x.Description).Description("Item description");
            descriptor.Field(x => x.AmountUnit).Description("Stock unit of measure");
            descriptor.Field(x => x.Catalogue).Description("Catalogue");
            descriptor.Field(x => x.BarCode).Description("Barcode");
            descriptor.Field(x => x.BarCodeType).Description("Barcode type");
            descriptor.Field(x => x.WarrantyType).Description("Type of warranty period");
            descriptor.Field(x => x.Warranty).Description("Warranty period");
            descriptor.Field(x => x.Amount).Description("Number of units of measure");
            descriptor.Field(x => x.UnitPriceHc).Description("Unit purchase or sale price according to the nature of the source document (receipt, issue) expressed in domestic currency");
            descriptor.Field(x => x.VatRate).Description("VAT rate");
            // Binds the price type explicitly to the StockPriceType GraphQL enum rather than
            // leaving the mapping to inference.
            descriptor.Field(x => x.PriceType).Type<StockPriceType>().Description("Price type");
            descriptor.Field(x => x.SubItemAmount).Description("Number of units of measurement of the subordinate item per unit of measurement of the parent item");
            descriptor.Field(x => x.DecimalPlacesMeasureUnit).Description("Number of decimal places in the unit of measurement");
            descriptor.Field(x => x.DiscountPercentage).Description("Percentage discount per item");
            descriptor.Field(x => x.ShortCut).Description("ShortCut");
            descriptor.Field(x => x.Sequence).Description("Sequence of item");
            descriptor.Field(x => x.Note).Description("Note");
            descriptor.Field(x => x.Plu).Description("PLU");
            descriptor.Field(x => x.IsReverse).Description("The variable determines whether the stock document is a return (only for sales or issued delivery note)");
            descriptor.Field(x => x.UnitPrice).Description("Unit purchase or sale price, depending on the nature of the source document (receipt, issue), expressed in the currency of the document");
            descriptor.Field(x => x.DateOfStockMovement).Description("Date of stock movement");
            descriptor.Field(x => x.IsCosts).Description("Incidental costs dissolved into the cost of the item");
            descriptor.Field(x => x.TransactionType).Description("Type of transaction");
            descriptor.Field(x => x.Weight).Description("Weight");
            descriptor.Field(x => x.IntrastatCorrectionPrice).Description("Correction of the invoice price in the Intrastat statement");
            descriptor.Field(x => x.IsUserPrice).Description("Price entered by the user");
            descriptor.Field(x => x.MovementUnit).Description("Unit of measure (secondary) of movement");
            descriptor.Field(x => x.AmountMovementUnit).Description("The number of units of motion rounded to the number of decimal places");
            descriptor.Field(x => x.CoefficientMovementUnit).Description("Movement coefficient");
            descriptor.Field(x => x.PriceMovementUnit).Description("Unit price per unit of movement");
            descriptor.Field(x => x.VatSpecialRegime).Description("Special VAT regime");
            descriptor.Field(x => x.VatRateSpecialRegime).Description("VAT rate for the special regime");
            descriptor.Field(x => x.EetRegime).Description("EET regime");
            descriptor.Field(x => x.Year).Description("Year");

            // Each relation field passes the helper a lambda that selects the matching foreign key
            // property of the item, and the helper uses that key to produce the related record.
            descriptor.Field(x => x.Article).AsArticleField<IStockItem>(si => si.Article_FK).Description("Article");
            descriptor.Field(x => x.Warehouse).AsWarehouseField<IStockItem>(si => si.Warehouse_FK).Description("Warehouse");
            descriptor.Field(x => x.Centre).AsCentreField<IStockItem>(si => si.Centre_FK).Description("Centre");
            descriptor.Field(x => x.PriceLevel).AsPriceLevelField<IStockItem>(si => si.PriceLevel_FK).Description("Price level");
            descriptor.Field(x => x.JobOrder).AsJobOrderField<IStockItem>(si => si.JobOrder_FK).Description("Job order");
            descriptor.Field(x => x.Operation).AsOperationField<IStockItem>(si => si.Operation_FK).Description("Operation");
            descriptor.Field(x => x.PriceList).AsWarehouseField<IStockItem>(si => si.PriceList_FK).Description("Price list");
            descriptor.Field(x => x.AccountDebits).AsAccountChartField<IStockItem>(si => si.AccountDebits_FK).Description("Account debit");
            descriptor.Field(x => x.AccountCredits).AsAccountChartField<IStockItem>(si => si.AccountCredits_FK).Description("Account credit");
            descriptor.Field(x => x.CountryOfOrigin).AsStateField<IStockItem>(si => si.CountryOfOrigin_FK).Description("Country of origin");
            
            // Issues one query for the movements, then one per movement and one per serial number
            // movement, so the number of database round trips grows with the amount of linked
            // data.
            descriptor.Field(x => x.ItemSerialNumbers)
                .Type<ListType<SerialNumberType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                    // Accumulates results across all movements and is returned empty when nothing
                    // matches at any level.
                    var serialNumbers = new List<ISerialNumber>();

                    var stockItem = context.Parent<IStockItem>();
                    // Key values are copied into locals so the Where lambdas below capture plain
                    // values instead of reaching into the parent object.
                    var sourceDocumentType = stockItem.DocumentType;
                    var documentId = stockItem.DocumentId;
                    var stockItemId = stockItem.Id;
                    var year = stockItem.Year;

                    // A movement belongs to this item only when document type, document id, item
                    // id and year all match; because year is part of the key, equal ids in
                    // different years stay apart.
                    var stockMovements = s3context.StockMovements
                        .Where(sm =>
                            sm.SourceDocumentType == sourceDocumentType
                            && sm.DocumentId == documentId
                            && sm.StockItemId == stockItemId
                            && sm.Year == year
                        )
                        .ToList();

                    // The movement query has already run through ToList, so the results are held
                    // in memory before the per-movement queries in this loop are issued.
                    foreach(var stockMovement in stockMovements)
                    {
                        var movementId = stockMovement.MovementId;
                        var articleFk = stockMovement.Article_FK;
                        var warehouseFk = stockMovement.Warehouse_FK;
                        var movementYear = stockMovement.Year;

                        // Serial number movements are matched on the movement id together with the
                        // article, warehouse and year taken from the stock movement, not from the
                        // item.
                        var serialNumberMovements = s3context.SerialNumberMovements
                            .Where(snm =>
                                snm.StockMovement_FK == movementId
                                && snm.Article_FK == articleFk
                                && snm.Warehouse_FK == warehouseFk
                                && snm.Year == movementYear
                            )
                            .ToList();

                        foreach(var snm in serialNumberMovements)
                        {
                            var serialNumberFk = snm.SerialNumber_FK;
                            var movementArticleFk = snm.Article_FK;

                            // The serial number must match both the referenced id and the
                            // movement's article, so a serial number with that id under a
                            // different article is left out.
                            var serialNumbersList = s3context.SerialNumbers
                                .Where(sn =>
                                    sn.Id == serialNumberFk
                                    && sn.Article_FK == movementArticleFk
                                )
                                .ToList();

                            // Nothing is deduplicated: if two serial number movements reference
                            // the same serial number, it appears twice in the result.
                            serialNumbers.AddRange(serialNumbersList);
                        }
                    }

                    // Example: one movement with two serial number movements, each matching one
                    // serial number, yields a list of two entries.
                    return serialNumbers;
                })
                .Description("Serial numbers on the item");


            // Subitems are stock items with the same document type, document id and year whose
            // ParentId equals this item's Id. Using StockItemType as the element type lets
            // subitems expose every field here, including their own subitems.
            descriptor.Field(x => x.SubStockItems)
                .Type<ListType<StockItemType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                    var stockItem = context.Parent<IStockItem>();
                    var sourceDocumentType = stockItem.DocumentType;
                    var documentId = stockItem.DocumentId;
                    var stockItemId = stockItem.Id;
                    var year = stockItem.Year;

                    // Returns the query itself without ToList, so it runs only when HotChocolate
                    // enumerates the result; an item with no children yields an empty list.
                    return s3context.StockItems
                        .Where(si =>
                            si.DocumentType == sourceDocumentType
                            && si.DocumentId == documentId
                            && si.ParentId == stockItemId    
                            && si.Year == year
                        );
                })
                .Description("Stock subitems");
        }
    }
}
