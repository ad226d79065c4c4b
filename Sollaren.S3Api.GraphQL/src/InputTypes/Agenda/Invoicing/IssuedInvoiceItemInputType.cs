/*
 * Exposes the IssuedInvoiceItem model to HotChocolate as a GraphQL input object type, so an
 * invoice item can be passed in as an argument. Configure first lets the base class configure the
 * descriptor, then declares the item's own fields. Fields declared without Type<> get their
 * GraphQL type inferred from the property's CLR type. Fields that point to other entities or
 * enumerations are given explicit input types.
 */
using System;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.EnumTypes;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing
{
    /// <summary>
    /// The generic argument ties the descriptor to IssuedInvoiceItem, so each lambda below selects
    /// a property of that model.
    /// </summary>
    public class IssuedInvoiceItemInputType : BaseS3ObjectInputType<IssuedInvoiceItem>
    {
        protected override void Configure(IInputObjectTypeDescriptor<IssuedInvoiceItem> descriptor)
        {
            // Running the base configuration first means whatever it declares on the descriptor is
            // already in place before the item-specific fields are added.
            base.Configure(descriptor);
            descriptor.Field(_ => _.Description);
            descriptor.Field(_ => _.Note);
            descriptor.Field(_ => _.Amount);
            descriptor.Field(_ => _.VatRate);
            descriptor.Field(_ => _.UnitPriceHc);
            // Type<AllPriceType> replaces the inferred type, so clients must send a value of that
            // GraphQL enum type.
            descriptor.Field(_ => _.PriceType).Type<AllPriceType>();
            descriptor.Field(_ => _.DiscountPercentage);
            // Operation, VatClassification, Centre, JobOrder and ReverseChargeCode all use the
            // *RefInputType types rather than full input types.
            descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
            descriptor.Field(_ => _.Sequence);
            descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
            descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
            descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
            descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
            descriptor.Field(_ => _.UnitPrice);
            descriptor.Field(_ => _.PriceAfterDiscount);
            descriptor.Field(_ => _.VatSpecialRegime);
            descriptor.Field(_ => _.VatRateSpecialRegime);
            descriptor.Field(_ => _.EetRegime);
            // StockItem and Supplier are mapped to full input types (StockItemInputType,
            // CompanyInputType), unlike the reference-style fields above.
            descriptor.Field(_ => _.StockItem).Type<StockItemInputType>();
            // RelatedDocuments is mapped through RelationInputType instead of an inferred type.
            descriptor.Field(_ => _.RelatedDocuments).Type<RelationInputType>();
            descriptor.Field(_ => _.AmountUnit);
            descriptor.Field(_ => _.Catalogue);
            descriptor.Field(_ => _.IsDeposit);
            descriptor.Field(_ => _.IsTaxed);
            descriptor.Field(_ => _.WarrantyType);
            descriptor.Field(_ => _.Warranty);
            descriptor.Field(_ => _.IsInverse);
            descriptor.Field(_ => _.BarCode);
            descriptor.Field(_ => _.ShortCut);
            descriptor.Field(_ => _.Plu);
            descriptor.Field(_ => _.Weight);
            descriptor.Field(_ => _.DateOfDepositTax);
            descriptor.Field(_ => _.IsFinalDeposit);
            descriptor.Field(_ => _.SerialNumber);
            descriptor.Field(_ => _.DateOfExpiration);
            descriptor.Field(_ => _.DateOfPurchase);
            descriptor.Field(_ => _.Supplier).Type<CompanyInputType>();
            descriptor.Field(_ => _.ReverseChargeCode).Type<CombinedNomenclatureRefInputType>();
        }
    }
}
