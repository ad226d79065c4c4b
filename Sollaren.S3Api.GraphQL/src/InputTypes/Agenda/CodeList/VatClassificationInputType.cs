/*
 * Maps a full VAT classification record to a GraphQL input object built on the shared base input
 * type. Besides the shortcut, validity date, description and type, it carries the return row,
 * fulfillment code, reduction and coefficient flags, asset influence, control report settings,
 * MOSS and a note.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatClassificationInputType : BaseS3ObjectInputType<VatClassification>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatClassification> descriptor)
    {
        // Whatever the shared base registers is configured before the fields below.
        base.Configure(descriptor);

        // This is the only field forced non-null here; the other fields follow their property
        // types.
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
