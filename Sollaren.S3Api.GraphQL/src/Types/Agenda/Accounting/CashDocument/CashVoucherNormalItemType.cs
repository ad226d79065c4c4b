/*
 * Maps INormalItem to an internal HotChocolate object type with described fields for sequence,
 * prices in domestic and document currency, unit and quantity, VAT, and reverse-charge data.
 * Unlike the two accounting item types, it has no company field but adds a VAT classification. Its
 * account assignment is bound to an explicit nested type. Relations go through extension helpers
 * that each receive the matching _Fk selector.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument;

internal class CashVoucherNormalItemType : BaseS3ObjectType<INormalItem>
{
    protected override void Configure(IObjectTypeDescriptor<INormalItem> descriptor)
    {
        // The base setup is applied before the name and fields below, so the shared configuration
        // from BaseS3ObjectType comes first.
        base.Configure(descriptor);

        descriptor.Name(nameof(CashVoucherNormalItemType));

        descriptor.Field(_ => _.Sequence).Description("Sequence of item");

        descriptor.Field(_ => _.Description).Description("Description");

        descriptor.Field(_ => _.UnitPriceHc).Description("Unit price in domestic currency");

        descriptor.Field(_ => _.UnitPrice).Description("Unit price in document currency");

        descriptor.Field(_ => _.PriceType).Description("Price type");

        descriptor.Field(_ => _.VatRate).Description("VAT rate");

        descriptor.Field(_ => _.AmountUnit).Description("Unit of measure");

        descriptor.Field(_ => _.Amount).Description("Number of units of measurement");

        descriptor.Field(_ => _.Note).Description("Note");

        descriptor.Field(_ => _.ReverseChargeCode).Description("Reverse charge code");

        descriptor.Field(_ => _.ReverseChargeRange).Description("Reverse charge range");

        // AccountAssignment is given AccountAssignmentType from the Invoicing.Parts namespace
        // explicitly, rather than letting HotChocolate infer its GraphQL type from the CLR type.
        descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentType>().Description("Account assignment");

        descriptor.Field(_ => _.VatClassification)
            .AsVatClassificationField<INormalItem>(a => a.VatClassification_Fk)
            .Description("VAT classification");

        descriptor.Field(_ => _.Centre)
            .AsCentreField<INormalItem>(a => a.Centre_Fk)
            .Description("Centre");

        descriptor.Field(_ => _.JobOrder)
            .AsJobOrderField<INormalItem>(a => a.JobOrder_Fk)
            .Description("Job order");

        descriptor.Field(_ => _.Operation)
            .AsOperationField<INormalItem>(a => a.Operation_Fk)
            .Description("Operation");
    }
}
