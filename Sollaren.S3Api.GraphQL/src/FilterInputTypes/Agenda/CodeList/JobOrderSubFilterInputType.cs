/*
 * Gives job orders a reduced filter with only ShortCut, for filtering job orders nested inside
 * other entities.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;

internal class JobOrderSubFilterInputType : FilterInputType<IJobOrder>
{
    protected override void Configure(IFilterInputTypeDescriptor<IJobOrder> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // An explicit name is needed because JobOrderFilterInputType also filters IJobOrder, and
        // two types cannot share the default name.
        descriptor.Name("JobOrderSubFilterInputType");

        descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
    }
}
