/*
 * Builds the GraphQL object type for an order document item on top of BaseS3ObjectType. The base
 * configuration runs first, then each item property is bound as a field with a description. A few
 * fields get an explicit GraphQL type: the price type enum and the partner address object. Related
 * records are exposed through extension helpers that receive a selector for the matching foreign
 * key on the parent item. Sub stock items are resolved by querying the S3 database context for
 * items that point back to the parent item.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Order;
/// <summary>
/// GraphQL object type over IOrderDocumentItem; every field below reads from that interface or from
/// data reached through its keys.
/// </summary>
internal class OrderDocumentItemType : BaseS3ObjectType<IOrderDocumentItem>
{
    /// <summary>
    /// HotChocolate calls this while building the schema, so fields declared here only shape the
    /// schema and are resolved later per request.
    /// </summary>
    protected override void Configure(IObjectTypeDescriptor<IOrderDocumentItem> descriptor)
    {
        // base
        base.Configure(descriptor);

        // Item-specific scalar fields follow the base call, so anything the base registers is
        // already in place when these are added.
        descriptor.Field(x => x.Description)
            .Description("Item description");
        descriptor.Field(x => x.Note)
            .Description("Note");
        descriptor.Field(x => x.Amount)
            .Description("Number of units of measure");
        descriptor.Field(x => x.RemainAmount)
            .Description("Number of units of measure remaining to be processed");
        descriptor.Field(x => x.UnitPriceHc)
            .Description("Unit purchase or sale price, depending on the nature of the source document (receipt, dispatch), expressed in domestic currency");
        descriptor.Field(x => x.VatRate)
            .Description("VAT rate");
        // The explicit OrderPriceType makes the schema expose this property through that enum type
        // instead of the type HotChocolate would infer from the property.
        descriptor.Field(x => x.PriceType)
            .Type<OrderPriceType>()
            .Description("Price type");
        descriptor.Field(x => x.DiscountPercentage)
            .Description("Percentage discount on the item");
        descriptor.Field(x => x.EstimatedPurchasePrice)
            .Description("Estimated purchase price");
        descriptor.Field(x => x.DateOfIssue)
            .Description("Date of issue");
        descriptor.Field(x => x.DateOfSettleFirst)
            .Description("The variable specifies from which date the item can be processed");
        descriptor.Field(x => x.DateOfSettleBy)
            .Description("This variable specifies the date by which the item is to be processed");
        descriptor.Field(x => x.DateOfSettled)
            .Description("The date the item was processed");
        descriptor.Field(x => x.AmountUnit)
            .Description("The unit of measure of the inventory");
        descriptor.Field(x => x.Catalogue)
            .Description("Catalogue");
        descriptor.Field(x => x.BarCode)
            .Description("Barcode");
        descriptor.Field(x => x.BarCodeType)
            .Description("Barcode type");
        descriptor.Field(x => x.WarrantyType)
            .Description("Type of warranty period");
        descriptor.Field(x => x.Warranty)
            .Description("Warranty period");
        descriptor.Field(x => x.SubItemAmount)
            .Description("Number of units of measure of the child item per unit of measure of the parent item");
        descriptor.Field(x => x.DecimalPlacesMeasureUnit)
            .Description("Number of decimal places in the unit of measure");
        descriptor.Field(x => x.ShortCut)
            .Description("ShortCut");
        descriptor.Field(x => x.Sequence)
            .Description("Sequence of item");
        descriptor.Field(x => x.IsNotReserved)
            .Description("Information about whether the stock item should not be reserved (will not be included in the reservation list)");
        descriptor.Field(x => x.Plu)
            .Description("PLU");
        descriptor.Field(x => x.UnitPrice)
            .Description("Unit purchase or sale price, depending on the nature of the source document (receipt, issue), expressed in the currency of the document");
        descriptor.Field(x => x.TransactionType)
            .Description("Type of the transaction");
        descriptor.Field(x => x.Weight)
            .Description("Weight");
        descriptor.Field(x => x.SerialNumber)
            .Description("Production number ");
        descriptor.Field(x => x.DateOfExpiration)
            .Description("Expiry date");
        descriptor.Field(x => x.DateOfPurchase)
            .Description("Date of purchase");
        descriptor.Field(x => x.IsUserPrice)
            .Description("Price entered by the user");
        descriptor.Field(x => x.MovementUnit)
            .Description("Unit of measure (secondary) movement");
        descriptor.Field(x => x.AmountMovementUnit)
            .Description("Number of units of motion rounded to the number of decimal places according to the value of the SizeDecPoh variable");
        descriptor.Field(x => x.CoefficientMovementUnit)
            .Description("Coefficient of movement. This is the conversion ratio between the main and secondary unit of motion");
        descriptor.Field(x => x.PriceMovementUnit)
            .Description("Unit price per unit of movement ");
        descriptor.Field(x => x.VatSpecialRegime)
            .Description("Special VAT regime");
        descriptor.Field(x => x.VatRateSpecialRegime)
            .Description("VAT rate for the special regime");
        descriptor.Field(x => x.Year)
               .Description("Year");
        // The address is exposed through its own object type, so clients select its sub-fields
        // rather than getting a scalar.
        descriptor.Field(x => x.PartnerAddress)
            .Type<OrderDocumentItemPartnerAddressType>()
            .Description("Customer address including billing address");
        // Each reference helper gets a lambda that picks the foreign key from the parent item,
        // which the helper uses to reach the related record; the description is applied after the
        // helper so it stays on the field.
        descriptor.Field(_ => _.Article)
            .AsArticleField<IOrderDocumentItem>(odi => odi.Article_FK)
            .Description("Article");
        descriptor.Field(_ => _.Warehouse)
            .AsWarehouseField<IOrderDocumentItem>(odi => odi.Warehouse_FK)
            .Description("Warehouse");
        descriptor.Field(_ => _.Centre)
            .AsCentreField<IOrderDocumentItem>(odi => odi.Centre_FK)
            .Description("Centre");
        descriptor.Field(_ => _.JobOrder)
            .AsJobOrderField<IOrderDocumentItem>(odi => odi.JobOrder_FK)
            .Description("Job order");
        descriptor.Field(_ => _.Operation)
            .AsOperationField<IOrderDocumentItem>(odi => odi.Operation_FK)
            .Description("Operation");
        descriptor.Field(_ => _.PriceLevel)
            .AsPriceLevelField<IOrderDocumentItem>(odi => odi.PriceLevel_FK)
            .Description("Price level");
        descriptor.Field(_ => _.PriceList)
            .AsWarehouseField<IOrderDocumentItem>(odi => odi.PriceList_FK)
            .Description("Price list");
        descriptor.Field(_ => _.CountryOfOrigin)
            .AsStateField<IOrderDocumentItem>(odi => odi.CountryOfOrigin_FK)
            .Description("Country of origin");
        descriptor.Field(_ => _.Supplier)
            .AsCompanyField<IOrderDocumentItem>(odi => odi.Supplier_FK)
            .Description("Address of the supplier");
        // Serial numbers are matched by two values taken from the parent, the item Number and the
        // owning document key, because an item number alone is only read together with its
        // document here.
        descriptor.Field(_ => _.ItemSerialNumbers)
            .AsOrderDocumentItemSerialNumbersField<IOrderDocumentItem>(odi => odi.Number, odi => odi.OrderDocument_FK)
            .Description("Serial numbers on the item");
        // The list element type is this same class, so a subitem exposes its own SubStockItems and
        // clients can nest the query to any depth they request.
        descriptor.Field(_ => _.SubStockItems)
            .Type<ListType<OrderDocumentItemType>>()
            .ResolveOnS3DbContext<IQueryable<IOrderDocumentItem>>((context, s3context) =>
            {
                // Parent returns the item currently being resolved, whose keys define which rows
                // count as its children.
                var orderDocumentItem = context.Parent<IOrderDocumentItem>();
                // Child rows must share the parent's document key and Year and carry the parent's
                // Number as MasterNumber; for example a parent with OrderDocument_FK 7 and Number
                // 3 yields items of document 7 in the same Year whose MasterNumber is 3. The
                // result is an IQueryable, so the filter is composed into the query and runs when
                // the list is read; a parent with no children yields an empty list.
                return s3context.OrderDocumentItems
                    .Where(odi => odi.OrderDocument_FK == orderDocumentItem.OrderDocument_FK
                        && odi.Year == orderDocumentItem.Year
                        && odi.MasterNumber == orderDocumentItem.Number);
            })
            .Description("Stock subitems");
    }
}
