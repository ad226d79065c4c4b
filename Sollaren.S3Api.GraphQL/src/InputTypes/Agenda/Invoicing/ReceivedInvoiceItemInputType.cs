/*
 * Describes to HotChocolate how a GraphQL input object maps onto a ReceivedInvoiceItem, so that
 * client-supplied invoice-line data can be bound to that model. It first applies the shared setup
 * from BaseS3ObjectInputType, then declares each item property as an input field. Most fields keep
 * the type inferred from the property, while some are given an explicit GraphQL type.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

public class ReceivedInvoiceItemInputType : BaseS3ObjectInputType<ReceivedInvoiceItem>
{
    protected override void Configure(IInputObjectTypeDescriptor<ReceivedInvoiceItem> descriptor)
    {
        // The base configuration runs first, so inherited settings are in place before this item's
        // fields are declared; removing the call would drop whatever the base type configures.
        base.Configure(descriptor);

        descriptor.Field(p => p.Description);
        descriptor.Field(p => p.Note);
        descriptor.Field(p => p.Amount);
        descriptor.Field(p => p.VatRate);
        descriptor.Field(p => p.UnitPriceHc);
        // An explicit Type<> replaces the GraphQL type HotChocolate would infer from the property,
        // so PriceType is exposed through AllPriceType.
        descriptor.Field(p => p.PriceType).Type<AllPriceType>();
        descriptor.Field(p => p.DiscountPercentage);
        // Fields like this one take a nested input object whose shape comes from the named input
        // type, rather than a scalar.
        descriptor.Field(p => p.Operation).Type<OperationRefInputType>();
        descriptor.Field(p => p.Sequence);
        descriptor.Field(p => p.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(p => p.Centre).Type<CentreRefInputType>();
        descriptor.Field(p => p.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(p => p.AccountAssignment).Type<AccountAssignmentInputType>();
        descriptor.Field(p => p.UnitPrice);
        descriptor.Field(p => p.PriceAfterDiscount);
        descriptor.Field(p => p.VatSpecialRegime);
        descriptor.Field(p => p.VatRateSpecialRegime);
        descriptor.Field(p => p.EetRegime);
        descriptor.Field(p => p.StockItem).Type<StockItemInputType>();
        descriptor.Field(p => p.RelatedDocuments).Type<RelationInputType>();
        // Fields declared without Type<> keep the input type inferred from their property.
        descriptor.Field(p => p.AmountUnit);
        descriptor.Field(p => p.Catalogue);
        descriptor.Field(p => p.IsDeposit);
        descriptor.Field(p => p.IsTaxed);
        descriptor.Field(p => p.WarrantyType);
        descriptor.Field(p => p.Warranty);
        descriptor.Field(p => p.IsInverse);
        descriptor.Field(p => p.BarCode);
        descriptor.Field(p => p.ShortCut);
        descriptor.Field(p => p.Plu);
        descriptor.Field(p => p.Weight);
        descriptor.Field(p => p.DateOfDepositTax);
        descriptor.Field(p => p.IsFinalDeposit);
        descriptor.Field(p => p.SerialNumber);
        descriptor.Field(p => p.DateOfExpiration);
        descriptor.Field(p => p.ReverseChargeCode).Type<CombinedNomenclatureRefInputType>();
    }
}
