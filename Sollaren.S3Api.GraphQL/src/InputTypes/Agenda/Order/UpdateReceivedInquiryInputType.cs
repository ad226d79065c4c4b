/*
 * Reuses the common order-document update input for received inquiries and overrides exactly one
 * field.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class UpdateReceivedInquiryInputType : UpdateOrderDocumentInputType<ReceivedInquiry>
{
    #region Protected Methods

    protected override void Configure(IInputObjectTypeDescriptor<ReceivedInquiry> descriptor)
    {
        base.Configure(descriptor);
        // OssCountry is retyped as StateRefInputType, so clients send a state reference object
        // instead of the model property's own inferred type.
        descriptor.Field(_ => _.OssCountry)
            .Type<StateRefInputType>();
    }

    #endregion
}
