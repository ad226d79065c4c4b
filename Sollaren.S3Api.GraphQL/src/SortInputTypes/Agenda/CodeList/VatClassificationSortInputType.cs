/*
 * Configures sorting for VAT classifications in two forms: a full type with shortcut, description,
 * type, VAT return row and change stamp, and a sub type limited to ShortCut for other entities
 * that reference a classification. Both bind fields explicitly, so unlisted properties are not
 * sortable.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class VatClassificationSortInputType : SortInputType<IVatClassification>
{
    protected override void Configure(ISortInputTypeDescriptor<IVatClassification> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Description).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Type).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.VatReturnRow).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChangeDate).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChangeTime).Type<DefaultSortEnumType>();
    }
}

internal class VatClassificationSubSortInputType : SortInputType<IVatClassification>
{
    protected override void Configure(ISortInputTypeDescriptor<IVatClassification> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // An explicit name is required because both types wrap IVatClassification and would
        // otherwise share an inferred schema name.
        descriptor.Name(nameof(VatClassificationSubSortInputType));

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
    }
}
