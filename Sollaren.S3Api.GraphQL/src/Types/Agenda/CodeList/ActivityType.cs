/*
 * Publishes activity and event records as a GraphQL object type over IActivity. After the base
 * setup and agenda authorization with the activities read policy, the plain properties inside the
 * Simple fields region are mapped straight to described fields. The four agenda references that
 * follow, company, centre, job order and operation, are not plain property bindings: each goes
 * through an extension helper that receives a selector for the matching _FK property of the
 * activity.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class ActivityType : BaseS3ObjectType<IActivity>
{
    protected override void Configure(IObjectTypeDescriptor<IActivity> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(ActivitiesPolicy.ReadPolicy);

        #region Simple fields
        // Start and end are each split into a date field and a time field, while the last change
        // stays one combined value.
        descriptor
            .Field(_ => _.LastChange)
            .Description("Date and time of last record change");

        descriptor
            .Field(_ => _.DateOfStart)
            .Description("Start date of the event or activity");

        descriptor
            .Field(_ => _.TimeOfStart)
            .Description("Start time of the event or activity");

        descriptor
            .Field(_ => _.Description)
            .Description("Description of the activity type");

        descriptor
            .Field(_ => _.ActivityType)
            .Description("Type of event or type of activity");

        descriptor
            .Field(_ => _.DocumentNumber)
            .Description("Document number for which the action was created");

        descriptor
            .Field(_ => _.DocumentTotalAmount)
            .Description("Document price");

        // The property is named YearFolder, but the schema describes it only as the year.
        descriptor
            .Field(_ => _.YearFolder)
            .Description("Year");

        descriptor
            .Field(_ => _.DocumentType)
            .Description("Type of document");

        descriptor
            .Field(_ => _.User)
            .Description("Name of the user who created the action or activity");

        descriptor
            .Field(_ => _.Note)
            .Description("Note");

        descriptor
            .Field(_ => _.ActivityName)
            .Description("Name of activity type");

        descriptor
            .Field(_ => _.ActivityTerm)
            .Description("Date of assignment of the activity");

        // IsDone and IsActivity are two independent flags; the second marks whether the record is
        // an activity at all, so a client should check it before reading IsDone.
        descriptor
            .Field(_ => _.IsDone)
            .Description("Activity termination flag");

        descriptor
            .Field(_ => _.Employee)
            .Description("Employee to whom the activity was assigned");

        descriptor
            .Field(_ => _.DateOfEnd)
            .Description("Activity end date");

        descriptor
            .Field(_ => _.TimeOfEnd)
            .Description("Activity end time");

        descriptor
            .Field(_ => _.IsActivity)
            .Description("Flag whether this is an activity");
        #endregion

        //Agenda
        descriptor
            .Field(_ => _.Company)
            .AsCompanyField<IActivity>(a => a.Company_FK)
            .Description("Company");

        // Unlike the company helper, the centre, job order and operation helpers take a second
        // argument, which is passed as null in each of these three calls.
        descriptor
            .Field(_ => _.Centre)
            .AsCentreField<IActivity>(a => a.Centre_FK, null)
            .Description("Shortcut of the centre");

        descriptor
            .Field(_ => _.JobOrder)
            .AsJobOrderField<IActivity>(a => a.JobOrder_FK, null)
            .Description("Shortcut of the job order");

        descriptor
            .Field(_ => _.Operation)
            .AsOperationField<IActivity>(a => a.Operation_FK, null)
            .Description("Shortcut of the activity ");
    }
}
