using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Gives VAT classifications a reduced filter with only ShortCut, for matching them through
/// referencing entities.
/// </summary>
internal class VatClassificationSubFilterInputType : FilterInputType<IVatClassification>
{
    protected override void Configure(IFilterInputTypeDescriptor<IVatClassification> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // The explicit name avoids a clash with VatClassificationFilterInputType, which also binds
        // IVatClassification.
        descriptor.Name("VatClassificationSubFilterInputType");

        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
    }
}
