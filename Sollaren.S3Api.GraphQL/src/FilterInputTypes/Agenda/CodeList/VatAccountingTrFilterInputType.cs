using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

/// <summary>
/// Declares the filter for IVatAccountingTr with the same field set and operation types as the
/// IVatAccountingAcc filter. This includes the AccountingMovementType enum filter on Type and split
/// last-change date and time fields.
/// </summary>
internal class VatAccountingTrFilterInputType : FilterInputType<IVatAccountingTr>
{
    protected override void Configure(IFilterInputTypeDescriptor<IVatAccountingTr> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        descriptor.Field(_ => _.Year);
        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
        // Type reuses the AccountingMovementType enum filter, so its values come from the same
        // enum as in VatAccountingAccFilterInputType.
        descriptor.Field(_ => _.Type).Type<BaseFields.EnumOperationFilterInputType<AccountingMovementType>>();
        descriptor.Field(_ => _.Description).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.LastChangeDate).Type<DateOnlyFilterInputType>();
        descriptor.Field(_ => _.LastChangeTime).Type<TimeOnlyFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
