using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu číselné řady.
/// </summary>
public interface INumericalSerie :
    IWrapper<NumericalSerie>,
    IYearReferenceModel
{
    #region Properties
    /// <inheritdoc cref="NumericalSerie.Prefix"/>
    string Prefix { get; }

    /// <inheritdoc cref="NumericalSerie.Number"/>
    int Number { get; }

    /// <inheritdoc cref="NumericalSerie.IsNonSignificantZeros"/>
    bool IsNonSignificantZeros { get; }

    /// <inheritdoc cref="NumericalSerie.NumberOfPlaces"/>
    int NumberOfPlaces { get; }

    /// <inheritdoc cref="NumericalSerie.Name"/>
    string Name { get; }

    /// <inheritdoc cref="NumericalSerie.IsInvoicesIssued"/>
    bool IsInvoicesIssued { get; }

    /// <inheritdoc cref="NumericalSerie.IsInvoicesReceived"/>
    bool IsInvoicesReceived { get; }

    /// <inheritdoc cref="NumericalSerie.IsCashVouchersReceived"/>
    bool IsCashVouchersReceived { get; }

    /// <inheritdoc cref="NumericalSerie.IsCashVouchersIssued"/>
    bool IsCashVouchersIssued { get; }

    /// <inheritdoc cref="NumericalSerie.IsBankStatementsReceived"/>
    bool IsBankStatementsReceived { get; }

    /// <inheritdoc cref="NumericalSerie.IsBankStatementsIssued"/>
    bool IsBankStatementsIssued { get; }

    /// <inheritdoc cref="NumericalSerie.IsLiabilities"/>
    bool IsLiabilities { get; }

    /// <inheritdoc cref="NumericalSerie.IsReceivables"/>
    bool IsReceivables { get; }

    /// <inheritdoc cref="NumericalSerie.IsInternalDocuments"/>
    bool IsInternalDocuments { get; }

    /// <inheritdoc cref="NumericalSerie.IsSaleSlips"/>
    bool IsSaleSlips { get; }

    /// <inheritdoc cref="NumericalSerie.IsIssueSlips"/>
    bool IsIssueSlips { get; }

    /// <inheritdoc cref="NumericalSerie.IsIssuedDeliveryNotes"/>
    bool IsIssuedDeliveryNotes { get; }

    /// <inheritdoc cref="NumericalSerie.IsReceivedSlips"/>
    bool IsReceivedSlips { get; }

    /// <inheritdoc cref="NumericalSerie.IsReceivedDeliveryNotes"/>
    bool IsReceivedDeliveryNotes { get; }

    /// <inheritdoc cref="NumericalSerie.IsTransferNotes"/>
    bool IsTransferNotes { get; }

    /// <inheritdoc cref="NumericalSerie.IsProductionNotes"/>
    bool IsProductionNotes { get; }

    /// <inheritdoc cref="NumericalSerie.IsReceivedOrders"/>
    bool IsReceivedOrders { get; }

    /// <inheritdoc cref="NumericalSerie.IsIssuedOrders"/>
    bool IsIssuedOrders { get; }

    /// <inheritdoc cref="NumericalSerie.IsIssuedOffers"/>
    bool IsIssuedOffers { get; }

    /// <inheritdoc cref="NumericalSerie.IsReceivedOffers"/>
    bool IsReceivedOffers { get; }

    /// <inheritdoc cref="NumericalSerie.IsIssuedInquiries"/>
    bool IsIssuedInquiries { get; }

    /// <inheritdoc cref="NumericalSerie.IsReceivedInquiries"/>
    bool IsReceivedInquiries { get; }

    /// <inheritdoc cref="NumericalSerie.IsStocktakingDocuments"/>
    bool IsStocktakingDocuments { get; }

    /// <inheritdoc cref="NumericalSerie.IsJobOrders"/>
    bool IsJobOrders { get; }

    /// <inheritdoc cref="NumericalSerie.IsTravelingOrders"/>
    bool IsTravelingOrders { get; }

    /// <inheritdoc cref="NumericalSerie.Centre_FK"/>
    string? Centre_FK { get; }

    /// <inheritdoc cref="NumericalSerie.Note"/>
    string? Note { get; }

    /// <inheritdoc cref="NumericalSerie.IsServices"/>
    bool IsServices { get; }

    /// <inheritdoc cref="NumericalSerie.IsRepairs"/>
    bool IsRepairs { get; }
    #endregion
    #region Associations
    /// <inheritdoc cref="NumericalSerie.Centre"/>
    ICentre? Centre { get; }

    /// <summary>
    /// Typové struktury volných čísel.
    /// </summary>
    IEnumerable<IFreeNumber> FreeNumbers { get; }
    #endregion
}
