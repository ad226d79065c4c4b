/*
 * Read-only, year-referenced view of a JobOrder model with an identity, bound to
 * JobOrderQueryMapper by its attribute. It holds planned and actual start and hand-over dates,
 * warranty, responsible employee, state, rating and order number, with single navigations to a
 * numerical series, job order type, company and user. Three nullable collections gather attached
 * documents, flag links and activities.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(JobOrderQueryMapper))]
public interface IJobOrder : IIdentityWrapper<JobOrder>, IYearReferenceModel
{
    DateTime? LastChange { get; }
    string ShortCut { get; }
    string Name { get; }
    string? Note { get; }
    string? NumericalSerie_FK { get; }
    int NumericalSerieSequence { get; }
    DateOnly? DateOfPlannedStart { get; }
    DateOnly? DateOfStart { get; }
    DateOnly? DateOfPlannedHandOver { get; }
    DateOnly? DateOfHandOver { get; }
    bool IsWarranty { get; }
    DateOnly? WarrantyTo { get; }
    string? ResponsibleEmployee { get; }
    string? JobOrderType_FK { get; }
    JobOrderState? State { get; }
    string? Rating { get; }
    int Company_FK { get; }
    string CompanyName { get; }
    int User_FK { get; }
    bool IsBusinessCase { get; }
    string? OrderNumber { get; }

    INumericalSerie? NumericalSerie { get; }

    IJobOrderType? JobOrderType { get; }

    /// <summary>
    /// Company_FK and CompanyName are non-null, yet the Company navigation may be null.
    /// </summary>
    ICompany? Company { get; }

    IUser User { get; }

    /// <summary>
    /// These collections are nullable, so a null check is needed before enumerating them; null and
    /// an empty sequence are distinct results.
    /// </summary>
    IEnumerable<IAttachedDocument>? AttachedDocuments { get; }

    IEnumerable<IFlagLink>? Flags { get; }

    IEnumerable<IActivity>? Activities { get; }
}
