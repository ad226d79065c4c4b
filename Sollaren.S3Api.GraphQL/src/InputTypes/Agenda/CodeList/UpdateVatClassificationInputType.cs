/*
 * Defines the GraphQL input shape for updating a VatClassification record, on top of the fields
 * added by BaseUpdateInputObjectType.Configure. Every field after ShortCut is bound without an
 * explicit type, so the schema infers their GraphQL types from the model's properties.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateVatClassificationInputType : BaseUpdateInputObjectType<VatClassification>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatClassification> descriptor)
    {
        base.Configure(descriptor);
        // ShortCut is the only field this method forces to non-null, so the schema requires it on
        // every classification update, unlike the update inputs for VatAccountingAcc and
        // VatAccountingTr.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.DateFrom);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.VatReturnRow);
        descriptor.Field(_ => _.FulfillmentCode);
        descriptor.Field(_ => _.IsWithoutReduce);
        descriptor.Field(_ => _.IsNoCoefficient);
        descriptor.Field(_ => _.AssetsInfluence);
        descriptor.Field(_ => _.ControlReportVatPersons);
        descriptor.Field(_ => _.ControlReportOtherPersons);
        descriptor.Field(_ => _.ControlReportLimit);
        descriptor.Field(_ => _.ControlReportRegime);
        descriptor.Field(_ => _.ControlReportRatio);
        descriptor.Field(_ => _.ControlReportInsolvency);
        descriptor.Field(_ => _.Moss);
        descriptor.Field(_ => _.Note);
    }
}
