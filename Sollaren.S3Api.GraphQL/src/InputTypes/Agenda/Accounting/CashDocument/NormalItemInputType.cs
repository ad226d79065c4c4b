/*
 * Describes the GraphQL input shape for one NormalItem line. Configure binds each listed
 * NormalItem property as an input field, lets Hot Chocolate infer the type of plain values, and
 * gives reference and assignment properties their own nested input types. The cash voucher update
 * input uses this type for each entry of its NormalItems list.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;

public class NormalItemInputType : InputObjectType<NormalItem>
{
    protected override void Configure(IInputObjectTypeDescriptor<NormalItem> descriptor)
    {
        // Calling the base first keeps whatever InputObjectType<T> configures before the fields
        // below are declared.
        base.Configure(descriptor);

        descriptor.Field(_ => _.Sequence);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.UnitPriceHc);
        descriptor.Field(_ => _.UnitPrice);
        descriptor.Field(_ => _.PriceType);
        descriptor.Field(_ => _.VatRate);
        descriptor.Field(_ => _.AmountUnit);
        descriptor.Field(_ => _.Amount);
        // Type<...> replaces the inferred GraphQL type, so the client sends a nested input object
        // for this field.
        descriptor.Field(_ => _.AccountAssignment).Type<AccountAssignmentInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.Centre).Type<CentreRefInputType>();
        descriptor.Field(_ => _.JobOrder).Type<JobOrderRefInputType>();
        descriptor.Field(_ => _.Operation).Type<OperationRefInputType>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.ReverseChargeCode).Type<CombinedNomenclatureRefInputType>();
        descriptor.Field(_ => _.ReverseChargeRange);
    }
}
