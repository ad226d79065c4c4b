/*
 * Describes a job order for GraphQL. Dates, warranty, state and naming fields are exposed
 * directly, and related records are fetched on demand. Attached documents, numerical serie,
 * company and flag links are built by shared field extensions. Job order type and user are looked
 * up in the S3 database context. Activities are filtered by the job order's shortcut and by the
 * agenda year folder that matches its year. The whole type sits behind the job order read policy.
 */
using HotChocolate.Types;
using Models = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Abstraction = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.Data.Models;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.DataSources;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class JobOrderType : BaseS3ObjectType<Models.IJobOrder>
{
    protected override void Configure(IObjectTypeDescriptor<Models.IJobOrder> descriptor)
    {
        base.Configure(descriptor);

        // Authorization is set on the type with the job order read policy before any field is
        // configured.
        descriptor.AuthorizeWithAgenda(JobOrderPolicy.ReadPolicy);


        descriptor.Field(f => f.Id);

        descriptor.Field(f => f.LastChange)
            .Description("Date and time of last record change");

        descriptor.Field(f => f.Year)
            .Description("Accounting year for which the record is valid");

        descriptor.Field(f => f.ShortCut)
            .Description("Shortcut of the job order");

        descriptor.Field(f => f.Name)
            .Description("Job order name");

        descriptor.Field(f => f.Note)
            .Description("Note");

        descriptor.Field(f => f.NumericalSerieSequence)
            .Description("Number (sequence) in the numerical serie");

        descriptor.Field(f => f.DateOfPlannedStart)
            .Description("Date of planned start");

        descriptor.Field(f => f.DateOfStart)
            .Description("Start date");

        descriptor.Field(f => f.DateOfPlannedHandOver)
            .Description("Date of planned handover");

        descriptor.Field(f => f.DateOfHandOver)
            .Description("Date of handover");

        descriptor.Field(f => f.IsWarranty)
            .Description("Guarantee");

        descriptor.Field(f => f.WarrantyTo)
            .Description("Guarantee until");

        descriptor.Field(f => f.ResponsibleEmployee)
            .Description("Responsible employee");

        descriptor.Field(f => f.State)
            .Description("Job order status");

        descriptor.Field(f => f.Rating)
            .Description("Rating");

        descriptor.Field(f => f.CompanyName)
            .Description("Company name");

        descriptor.Field(f => f.IsBusinessCase)
            .Description("Job order as a business case");


        descriptor.Field(f => f.OrderNumber)
            .Description("Order number");

        descriptor.Field(f => f.AttachedDocuments)
                .AsAttachedDocumentsField<Models.IJobOrder>(a => a.Id, a => Abstraction::AttachedDocumentEntityType.JobOrder)
                .Description("Attached documents");
        descriptor.Field(f => f.NumericalSerie)
            .AsNumericalSerieField<Models.IJobOrder>(jo => jo.NumericalSerie_FK);
        descriptor.Field(f => f.JobOrderType)
                .Type<JobOrderTypeType>()
                .ResolveOnS3DbContext<Models.IJobOrderType>((context, s3context) =>
                {
                    var jobOrderTypeParent = context.Parent<Models.IJobOrder>();
                    var jobOrderType_FK = jobOrderTypeParent.JobOrderType_FK;
                    // The job order type is joined on ShortCut, not on an Id, because
                    // JobOrderType_FK holds the shortcut; FirstOrDefault gives null when no type
                    // has that shortcut.
                    return s3context.JobOrderTypes.FirstOrDefault(c => c.ShortCut == jobOrderType_FK);
                })
                .Description("Job order type");
        descriptor.Field(f => f.Company)
            .AsCompanyField<Models.IJobOrder>(jo => jo.Company_FK)
            .Description("Company");
        descriptor.Field(f => f.User)
            .Type<Main.UserType>()
            .ResolveOnS3DbContext<Data.Interfaces.ModelWrappers.Main.IUser>((context, s3context) =>
            {
                var jobOrder = context.Parent<Models.IJobOrder>();
                var user_FK = jobOrder.User_FK;
                // User_FK is matched with a user's Id, and no match yields null.
                return s3context.Users.FirstOrDefault(c => c.Id == user_FK);
            })
            .Description("User");
        descriptor.Field(f => f.Flags)
            .AsFlagLinksField<Models.IJobOrder>(js => js.ShortCut, RelatedDocumentDocumentType.JobOrder)
            .Description("Flags");
        descriptor.Field(f => f.Activities)
            .Type<ListType<ActivityType>>()
            .ResolveWithParent<Models.IJobOrder, IEnumerable<Models.IActivity>>((ctx, parent, s3context) =>
            {
                string jobOrderShortCut = parent.ShortCut;
                // The job order's Year is turned into the Id of the agenda year with that Year,
                // because activities are filtered by that Id in YearFolder rather than by the year
                // number. If no agenda year matches, yearId stays null.
                var yearId = ctx.GetDataSource<IAgendaDataSource>().GetAgendaYears()
                    .FirstOrDefault(ay => ay.Year == parent.Year)?.Id;

                // Both conditions must hold, so an activity with the same shortcut but a different
                // year folder is left out.
                return s3context.Activities.Where(a => a.JobOrder_FK == jobOrderShortCut && a.YearFolder == yearId);
            })
            .Description("Activities");
    }
}
