/*
 * Read-only, year-referenced view of an AccountAssignmentTr model, carrying no mapper attribute.
 * Beside descriptive fields and an optional change stamp, it holds three nullable string ids, each
 * set beside a nullable navigation to IAccountMovement, IVatAccountingTr or IVatClassification.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface IAccountAssignmentTr : IWrapper<AccountAssignmentTr>, IYearReferenceModel
{
    string ShortCut { get; }
    string Description { get; }
    AccountingMovementType Type { get; }
    string? Note { get; }
    DateOnly? LastChangeDate { get; }
    TimeOnly? LastChangeTime { get; }
    string? AccountMovement_Id { get; }
    string? VatAccountingTr_Id { get; }
    string? VatClassification_Id { get; }

    IAccountMovement? AccountMovement { get; }

    IVatAccountingTr? VatAccountingTr { get; }

    IVatClassification? VatClassification { get; }
}
