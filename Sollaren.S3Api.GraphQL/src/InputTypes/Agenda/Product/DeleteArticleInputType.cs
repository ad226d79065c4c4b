/*
 * Describes the input for deleting an article. NonNullType on Id makes GraphQL validation reject a
 * request that omits it or sends null before any resolver runs.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;

public class DeleteArticleInputType : BaseDeleteInputObjectType<Article>
{
    protected override void Configure(IInputObjectTypeDescriptor<Article> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }
}
