/*
 * Builds the GraphQL input type for a received inquiry from the shared order document
 * configuration, plus one OSS country field mapped to StateRefInputType.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Přijatá poptávka.
/// </summary>
public class ReceivedInquiryInputType : OrderDocumentInputType<ReceivedInquiry>
{
    protected override void Configure(IInputObjectTypeDescriptor<ReceivedInquiry> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field<StateRef>(_ => _.OssCountry).Type<StateRefInputType>();
    }
}
