/*
 * Exposes an article parameter as a GraphQL input pair: the Parameter object, typed through
 * ParameterInputType, and its Value, typed from the CLR property.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;

public class ArticleParameterInputType : InputObjectType<ArticleParameter>
{
    protected override void Configure(IInputObjectTypeDescriptor<ArticleParameter> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.Parameter).Type<ParameterInputType>();
        descriptor.Field(_ => _.Value);
    }
}
