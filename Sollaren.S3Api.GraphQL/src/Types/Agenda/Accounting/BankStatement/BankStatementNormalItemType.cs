/*
 * Maps a normal bank statement line (INormalItem) to a GraphQL object type, covering pricing in
 * two currencies, quantity, VAT data and reverse charge settings. Unlike the accounting item
 * types, each reference field first fixes its GraphQL type with Type<T>() and then hands its FK
 * property to the matching extension. Both the schema type and the key binding are therefore
 * declared in this file.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;

public class BankStatementNormalItemType : BaseS3ObjectType<INormalItem>
{
    protected override void Configure(IObjectTypeDescriptor<INormalItem> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Name("BankStatementNormalItemType");

        descriptor.Field(_ => _.Sequence)
            .Description("Sequence of item");
        
        descriptor.Field(_ => _.Description)
            .Description("Description");
        
        // This is paired with UnitPrice below. Going by their descriptions, this field is in
        // domestic currency and that one is in the document currency.
        descriptor.Field(_ => _.UnitPriceHc)
            .Description("Unit price in domestic currency");
        
        descriptor.Field(_ => _.UnitPrice)
            .Description("Unit price in document currency");
        
        descriptor.Field(_ => _.PriceType)
            .Description("Price type");
        
        descriptor.Field(_ => _.VatRate)
            .Description("VAT rate");
        
        descriptor.Field(_ => _.AmountUnit)
            .Description("Unit of measure");
        
        // Here Amount is a count of units measured in AmountUnit, not a money value as in the
        // accounting item types.
        descriptor.Field(_ => _.Amount)
            .Description("Number of units of measurement");
        
        descriptor.Field(_ => _.Note)
            .Description("Note");
        
        descriptor.Field(_ => _.ReverseChargeRange)
            .Description("Reverse charge range");

        // AccountAssignment gets only an explicit type and no foreign-key extension, so it is
        // exposed as an ordinary nested property.
        descriptor.Field(_ => _.AccountAssignment)
            .Type<AccountAssignmentType>()
            .Description("Account assignment");

        descriptor.Field(_ => _.VatClassification)
            .Type<VatClassificationType>()
            .AsVatClassificationField<INormalItem>(a => a.VatClassification_FK)
            .Description("VAT classification");
        
        descriptor.Field(_ => _.Centre)
            .Type<CentreType>()
            .AsCentreField<INormalItem>(a => a.Centre_FK)
            .Description("Centre");
        
        descriptor.Field(_ => _.JobOrder)
            .Type<JobOrderType>()
            .AsJobOrderField<INormalItem>(a => a.JobOrder_FK)
            .Description("Job order");
        
        descriptor.Field(_ => _.Operation)
            .Type<OperationType>()
            .AsOperationField<INormalItem>(a => a.Operation_FK)
            .Description("Operation");
        
        // The reverse charge code is typed as CombinedNomenclatureType and bound to
        // ReverseChargeCode_FK.
        descriptor.Field(_ => _.ReverseChargeCode)
            .Type<CombinedNomenclatureType>()
            .AsReverseChargeCodeField<INormalItem>(a => a.ReverseChargeCode_FK)
            .Description("Reverse charge code");
    }
}
