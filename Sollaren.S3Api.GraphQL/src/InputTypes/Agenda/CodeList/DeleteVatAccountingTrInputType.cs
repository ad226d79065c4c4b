/*
 * Defines the GraphQL input for deleting a VatAccountingTr record on the shared delete input base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteVatAccountingTrInputType : BaseDeleteInputObjectType<VatAccountingTr>
    {
        protected override void Configure(IInputObjectTypeDescriptor<VatAccountingTr> descriptor)
        {
            base.Configure(descriptor);

            // The Id is declared as a non-null integer, so omitting it or passing null fails
            // schema validation.
            descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
        }
    }
}
