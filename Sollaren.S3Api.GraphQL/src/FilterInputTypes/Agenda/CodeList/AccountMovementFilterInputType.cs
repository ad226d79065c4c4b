/*
 * Describes the filterable fields of IAccountMovement, mixing convention-inferred filter types
 * with custom operation types from BaseFields.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class AccountMovementFilterInputType : FilterInputType<IAccountMovement>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IAccountMovement> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            descriptor.Field(_ => _.Year);
            descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();
            descriptor.Field(_ => _.Description).Type<EqualNonEqualStringOperationFilterInputType>();
            // Column is filtered through the generic enum operation type closed over
            // AccountMovementColumn, referenced here with its BaseFields qualifier.
            descriptor.Field(_ => _.Column).Type<BaseFields.EnumOperationFilterInputType<AccountMovementColumn>>();
       
            descriptor.Field(_ => _.LastChangeDate).Type<DateOnlyFilterInputType>();
                
            descriptor.Field(_ => _.LastChangeTime).Type<TimeOnlyFilterInputType>();

            // AllowAnd and AllowOr let a client nest conditions in and/or lists, for example two
            // Year conditions joined by or.
            descriptor.AllowAnd().AllowOr();
        }
    }
}
