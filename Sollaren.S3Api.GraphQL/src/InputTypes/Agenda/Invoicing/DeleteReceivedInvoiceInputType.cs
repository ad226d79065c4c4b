/*
 * Builds the GraphQL input object for deleting a received invoice in the same way: the inherited
 * delete setup is applied first, then Id is added as a required non-null integer.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

public class DeleteReceivedInvoiceInputType : BaseDeleteYearInputObjectType<ReceivedInvoice>
{
    #region Protected Methods

    protected override void Configure(IInputObjectTypeDescriptor<ReceivedInvoice> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }

    #endregion
}
