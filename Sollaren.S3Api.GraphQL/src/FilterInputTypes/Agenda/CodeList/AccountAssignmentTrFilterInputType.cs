/*
 * Defines which fields of IAccountAssignmentTr a GraphQL client may filter on, and with which
 * operation types. HotChocolate calls Configure once while it builds the schema, and the resulting
 * input type is then applied to queries over this model.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class AccountAssignmentTrFilterInputType : FilterInputType<IAccountAssignmentTr>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IAccountAssignmentTr> descriptor)
        {
            // Only the fields declared below appear in the filter input, and every other model
            // member stays unfilterable.
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Year);

            descriptor
                .Field(_ => _.ShortCut)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            descriptor
                .Field(_ => _.Description)
                .Type<EqualNonEqualStringOperationFilterInputType>();

            descriptor
                .Field(_ => _.LastChangeDate)
                .Type<DateOnlyFilterInputType>();

            descriptor
                .Field(_ => _.LastChangeTime)
                .Type<TimeOnlyFilterInputType>();

            descriptor
                .AllowAnd()
                .AllowOr();

        }
    }
}
