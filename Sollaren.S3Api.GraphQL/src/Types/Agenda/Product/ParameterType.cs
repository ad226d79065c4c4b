/*
 * Defines the GraphQL type for a parameter attached to a product, gated by the article read
 * policy. It exposes sequence and value and resolves the matching code-list parameter by looking
 * up the parent's destination identifier in the database context.
 */
using HotChocolate.Authorization;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

public class ParameterType : BaseS3ObjectType<IParameter>
{
    protected override void Configure(IObjectTypeDescriptor<IParameter> descriptor)
    {
        base.Configure(descriptor);

        // Sets the schema name explicitly. The field below returns the code-list parameter type,
        // which shares this class's C# name.
        descriptor.Name("ProductParameter");

        descriptor.AuthorizeWithAgenda(ArticlePolicy.ReadPolicy);

        descriptor.Field(@_ => @_.Sequence);
        descriptor.Field(@_ => @_.Value);

        // Exposed in the schema as "parameter" and typed as the code-list parameter.
        descriptor.Field(_ => _.CodeListParameter)
            .Name("parameter")
            .Type<CodeList.ParameterType>()
            .ResolveOnS3DbContext((IResolverContext context, IS3DbContext s3context) =>
            {
                // The lookup matches the parent's identifier against code-list parameter ids. No
                // match gives null through FirstOrDefault.
                var dstID = context.Parent<IParameter>().DstID;

                return s3context.CodeListParameters
                    .FirstOrDefault(s => s.Id == dstID);
            });
    }
}
