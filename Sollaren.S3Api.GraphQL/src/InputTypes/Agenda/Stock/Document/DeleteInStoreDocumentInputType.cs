/*
 * Declares the GraphQL input for deleting an in-store document: the shared delete configuration
 * runs first, then Id is required as a non-null integer.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;

public class DeleteInStoreDocumentInputType : BaseDeleteInputObjectType<InStoreDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<InStoreDocument> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }
}
