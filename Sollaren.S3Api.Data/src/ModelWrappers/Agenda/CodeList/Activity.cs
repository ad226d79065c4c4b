/*
 * Wraps an activity record with an integer identity, exposing its fields as read-through
 * properties. Start date and time map to non-nullable DateOnly and TimeOnly values. Term, end date
 * and end time map to nullable ones, and the end time is derived together with the end date.
 * DocumentType is decoded to a nullable enum, while ActivityType stays a raw integer. Related
 * centre, job order and operation are exposed both as string keys and as wrapper-typed properties.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using M = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class Activity : IdentityWrapper<M.Activity>, IActivity
{
    public override int Id => OriginalEntity.Id;
    /// <summary>
    /// The last change is a single DateTime here, unlike the separate date and time pair in the
    /// code-list wrappers.
    /// </summary>
    public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
    public int Company_FK => OriginalEntity.Company_FK;
    public DateOnly DateOfStart => MapDateOnly(OriginalEntity.DateOfStart);
    public TimeOnly TimeOfStart => MapTimeOnly(OriginalEntity.TimeOfStart);
    public string Description => OriginalEntity.Description;
    /// <summary>
    /// ActivityType is returned as a raw integer and is not parsed to an enum.
    /// </summary>
    public int ActivityType => OriginalEntity.ActivityType;
    public string DocumentNumber => OriginalEntity.DocumentNumber;
    public decimal DocumentTotalAmount => OriginalEntity.DocumentTotalAmount;
    public string YearFolder => OriginalEntity.YearFolder;
    /// <summary>
    /// The enum is written fully qualified because this file does not import its namespace. This
    /// parser returns a nullable value, unlike the other parsers in these wrappers.
    /// </summary>
    public Abstraction.Enums.ModelWrappers.Agenda.CodeList.ActivityDocumentType? DocumentType => OriginalEntity.DocumentType.ParseActivityDocumentType();
    public string User => OriginalEntity.User;
    public string Note => OriginalEntity.Note;
    public string? Centre_FK => OriginalEntity.Centre_FK;
    public string? JobOrder_FK => OriginalEntity.JobOrder_FK;
    public string? Operation_FK => OriginalEntity.Operation_FK;
    public string? ActivityName => OriginalEntity.ActivityName;
    public DateOnly? ActivityTerm => MapNullableDateOnly(OriginalEntity.ActivityTerm);
    public bool IsDone => OriginalEntity.IsDone;
    public string? Employee => OriginalEntity.Employee;
    public DateOnly? DateOfEnd => MapNullableDateOnly(OriginalEntity.DateOfEnd);
    /// <summary>
    /// The end date is passed along with the end time, following the same nullable pattern as
    /// LastChangeTime in the assignment wrappers.
    /// </summary>
    public TimeOnly? TimeOfEnd => MapNullableTimeOnly(OriginalEntity.DateOfEnd, OriginalEntity.TimeOfEnd);
    public bool IsActivity => OriginalEntity.IsActivity;
    public ICompany Company { get; }
    public ICentre? Centre { get; }
    public IJobOrder? JobOrder { get; }
    public IOperation? Operation { get; }

    private Activity(M.Activity Activity) : base(Activity)
    {
    }

    /// <summary>
    /// The constructor is private, so Create is the only way to obtain an IActivity from a model
    /// record.
    /// </summary>
    public static IActivity Create(M.Activity Activity) => new Activity(Activity);
}
