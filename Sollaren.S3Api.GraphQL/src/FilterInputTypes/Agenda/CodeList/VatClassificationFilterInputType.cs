using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the full filter for VAT classifications. ShortCut and Description use the custom string
/// operations. Type and VatReturnRow each use an enum filter over their own enum. Last change is
/// split into date-only and time-only fields.
/// </summary>
internal class VatClassificationFilterInputType : FilterInputType<IVatClassification>
{
    protected override void Configure(IFilterInputTypeDescriptor<IVatClassification> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Description).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.Type).Type<BaseFields.EnumOperationFilterInputType<VatClassificationType>>();
        // VatReturnRow is closed over VatClassificationVatReturnRow, so it accepts only values of
        // that enum and not VatClassificationType values.
        descriptor.Field(_ => _.VatReturnRow).Type<BaseFields.EnumOperationFilterInputType<VatClassificationVatReturnRow>>();
        descriptor.Field(_ => _.LastChangeDate).Type<DateOnlyFilterInputType>();
        descriptor.Field(_ => _.LastChangeTime).Type<TimeOnlyFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
