using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    /// <summary>
    /// Declares the filterable VAT purpose fields: ShortCut and Description, both through the
    /// custom string operation type.
    /// </summary>
    internal class VatPurposeFilterInputType : FilterInputType<IVatPurpose>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IVatPurpose> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
            descriptor.Field(_ => _.Description).Type<EqualNonEqualStringOperationFilterInputType>();
            // With and/or allowed, ShortCut and Description conditions can be combined in one
            // filter.
            descriptor.AllowAnd().AllowOr();
        }
    }
}
