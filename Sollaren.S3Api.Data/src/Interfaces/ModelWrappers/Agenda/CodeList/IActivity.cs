/*
 * Read-only view of an Activity model with an identity, bound to ActivityQueryMapper by its
 * attribute. It holds a start date and time with an optional end, document number, total and type,
 * user, employee and done flags. A required integer company key sits beside a non-null Company
 * navigation, while centre, job order and operation have nullable string keys and nullable
 * navigations.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(ActivityQueryMapper))]
public interface IActivity : IIdentityWrapper<Activity>
{
    DateTime? LastChange { get; }
    int Company_FK { get; }
    DateOnly DateOfStart { get; }
    TimeOnly TimeOfStart { get; }
    string? Description { get; }
    /// <summary>
    /// ActivityType is a plain int, whereas DocumentType below is a nullable enum.
    /// </summary>
    int ActivityType { get; }
    string? DocumentNumber { get; }
    decimal DocumentTotalAmount { get; }
    string? YearFolder { get; }
    ActivityDocumentType? DocumentType { get; }
    string? User { get; }
    string? Note { get; }
    string? Centre_FK { get; }
    string? JobOrder_FK { get; }
    string? Operation_FK { get; }
    string? ActivityName { get; }
    DateOnly? ActivityTerm { get; }
    bool IsDone { get; }
    string Employee { get; }
    DateOnly? DateOfEnd { get; }
    TimeOnly? TimeOfEnd { get; }
    bool IsActivity { get; }

    ICompany Company { get; }

    ICentre? Centre { get; }

    IJobOrder? JobOrder { get; }

    IOperation? Operation { get; }
}
