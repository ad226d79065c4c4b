/*
 * Defines the GraphQL input for an article picture as a Path plus a SaveImageInStorage flag, and
 * UpdateArticleInputType uses it for both SmallPicture and LargePicture.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Product.Parts;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product.Parts;

public class ArticleImageInputType : InputObjectType<ArticleImage>
{
    protected override void Configure(IInputObjectTypeDescriptor<ArticleImage> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.SaveImageInStorage);
        descriptor.Field(_ => _.Path);
    }
}
