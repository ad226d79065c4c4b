/*
 * Defines the full filter input for articles. It covers identifiers, description, shortcut, PLU,
 * catalogue, bar code, item type and last change, and allows and/or combination. No Name is set,
 * so the schema name comes from HotChocolate's naming conventions.
 */
using HotChocolate.Data.Filters;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Product;

internal class ArticleFilterInputType : FilterInputType<IArticle>
{
    protected override void Configure(IFilterInputTypeDescriptor<IArticle> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(_ => _.Id);

        descriptor
            .Field(_ => _.Description);

        descriptor
            .Field(_ => _.Shortcut);

        descriptor
            .Field(_ => _.Plu);

        descriptor
            .Field(_ => _.Guid)
            .Type<HotChocolate.Data.Filters.UuidOperationFilterInputType>(); // NOTE: tell HC to use native UUID GraphQL Input Type

        descriptor
            .Field(_ => _.Catalogue);

        descriptor
            .Field(_ => _.BarCode);

        // The BaseFields qualifier selects the project's generic enum filter rather than
        // HotChocolate's type of the same name, since both namespaces are imported.
        descriptor
            .Field(_ => _.ArticleItemType)
            .Type<BaseFields.EnumOperationFilterInputType<Data.Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType>>();

        descriptor
            .Field(_ => _.LastChange);

        descriptor
            .AllowAnd(true)
            .AllowOr(true)
            ;
    }
}
