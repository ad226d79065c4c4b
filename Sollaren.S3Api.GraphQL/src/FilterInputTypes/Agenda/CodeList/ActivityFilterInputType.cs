/*
 * Declares the filter input for IActivity, which exposes scalar fields, split date and time parts,
 * and references to other models. The references Company, Centre, JobOrder and Operation use sub
 * filter types. A client therefore filters a linked record by what those sub types expose rather
 * than by its whole shape.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class ActivityFilterInputType : FilterInputType<IActivity>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IActivity> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            descriptor.Field(_ => _.LastChange);
            descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
            // Start and end are each split into a date field and a time field with separate custom
            // filter types. A date range and a time-of-day range can therefore be expressed
            // independently.
            descriptor.Field(_ => _.DateOfStart).Type<DateOnlyFilterInputType>();

            descriptor.Field(_ => _.TimeOfStart).Type<TimeOnlyFilterInputType>();

            descriptor.Field(_ => _.Description);
            descriptor.Field(_ => _.ActivityType);
            descriptor.Field(_ => _.DocumentNumber);
            descriptor.Field(_ => _.DocumentTotalAmount);
            descriptor.Field(_ => _.YearFolder);
            descriptor.Field(_ => _.DocumentType);
            descriptor.Field(_ => _.User);
            descriptor.Field(_ => _.Centre).Type<CentreSubFilterInputType>();
            descriptor.Field(_ => _.JobOrder).Type<JobOrderSubFilterInputType>();
            descriptor.Field(_ => _.Operation).Type<OperationSubFilterInputType>();
            descriptor.Field(_ => _.ActivityName);

            descriptor.Field(_ => _.ActivityTerm);
            descriptor.Field(_ => _.IsDone);
            descriptor.Field(_ => _.Employee);

            descriptor.Field(_ => _.DateOfEnd).Type<DateOnlyFilterInputType>();

            descriptor.Field(_ => _.TimeOfEnd).Type<TimeOnlyFilterInputType>();

            descriptor.Field(_ => _.IsActivity);

            descriptor.AllowAnd().AllowOr();
        }
    }
}
