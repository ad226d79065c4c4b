/*
 * Builds the GraphQL input object for deleting an issued invoice: the base delete type's
 * configuration runs first, then Id is declared as a non-null integer, so a request that omits it
 * fails GraphQL validation.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

public class DeleteIssuedInvoiceInputType : BaseDeleteYearInputObjectType<IssuedInvoice>
{
    #region Protected Methods

    protected override void Configure(IInputObjectTypeDescriptor<IssuedInvoice> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }

    #endregion
}
