/*
 * Exposes a stored numerical series record through the INumericalSerie interface. Every scalar
 * property reads the record on each access, so it always shows the record's current value. The
 * centre and the free numbers are instead wrapped when the private constructor runs. The static
 * Create is how code outside the class obtains an instance.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

/// <inheritdoc cref="Interfaces.ModelWrappers.Agenda.CodeList.INumericalSerie"/>
public class NumericalSerie : Wrapper<Models.Agenda.CodeList.NumericalSerie>, INumericalSerie
{
    /// <inheritdoc/>
    public int Year => OriginalEntity.Year;
    /// <inheritdoc/>
    public string Prefix => OriginalEntity.Prefix;
    /// <inheritdoc/>
    public int Number => OriginalEntity.Number;
    /// <inheritdoc/>
    public bool IsNonSignificantZeros => OriginalEntity.IsNonSignificantZeros;
    /// <inheritdoc/>
    public int NumberOfPlaces => OriginalEntity.NumberOfPlaces;
    /// <inheritdoc/>
    public string Name => OriginalEntity.Name;
    /// <inheritdoc/>
    public bool IsInvoicesIssued => OriginalEntity.IsInvoicesIssued;
    /// <inheritdoc/>
    public bool IsInvoicesReceived => OriginalEntity.IsInvoicesReceived;
    /// <inheritdoc/>
    public bool IsCashVouchersReceived => OriginalEntity.IsCashVouchersReceived;
    /// <inheritdoc/>
    public bool IsCashVouchersIssued => OriginalEntity.IsCashVouchersIssued;
    /// <inheritdoc/>
    public bool IsBankStatementsReceived => OriginalEntity.IsBankStatementsReceived;
    /// <inheritdoc/>
    public bool IsBankStatementsIssued => OriginalEntity.IsBankStatementsIssued;
    /// <inheritdoc/>
    public bool IsLiabilities => OriginalEntity.IsLiabilities;
    /// <inheritdoc/>
    public bool IsReceivables => OriginalEntity.IsReceivables;
    /// <inheritdoc/>
    public bool IsInternalDocuments => OriginalEntity.IsInternalDocuments;
    /// <inheritdoc/>
    public bool IsSaleSlips => OriginalEntity.IsSaleSlips;
    /// <inheritdoc/>
    public bool IsIssueSlips => OriginalEntity.IsIssueSlips;
    /// <inheritdoc/>
    public bool IsIssuedDeliveryNotes => OriginalEntity.IsIssuedDeliveryNotes;
    /// <inheritdoc/>
    public bool IsReceivedSlips => OriginalEntity.IsReceivedSlips;
    /// <inheritdoc/>
    public bool IsReceivedDeliveryNotes => OriginalEntity.IsReceivedDeliveryNotes;
    /// <inheritdoc/>
    public bool IsTransferNotes => OriginalEntity.IsTransferNotes;
    /// <inheritdoc/>
    public bool IsProductionNotes => OriginalEntity.IsProductionNotes;
    /// <inheritdoc/>
    public bool IsReceivedOrders => OriginalEntity.IsReceivedOrders;
    /// <inheritdoc/>
    public bool IsIssuedOrders => OriginalEntity.IsIssuedOrders;
    /// <inheritdoc/>
    public bool IsIssuedOffers => OriginalEntity.IsIssuedOffers;
    /// <inheritdoc/>
    public bool IsReceivedOffers => OriginalEntity.IsReceivedOffers;
    /// <inheritdoc/>
    public bool IsIssuedInquiries => OriginalEntity.IsIssuedInquiries;
    /// <inheritdoc/>
    public bool IsReceivedInquiries => OriginalEntity.IsReceivedInquiries;
    /// <inheritdoc/>
    public bool IsStocktakingDocuments => OriginalEntity.IsStocktakingDocuments;
    /// <inheritdoc/>
    public bool IsJobOrders => OriginalEntity.IsJobOrders;
    /// <inheritdoc/>
    public bool IsTravelingOrders => OriginalEntity.IsTravelingOrders;
    /// <inheritdoc/>
    public string? Centre_FK => OriginalEntity.Centre_FK;
    /// <inheritdoc/>
    public string Note => OriginalEntity.Note;
    /// <inheritdoc/>
    public bool IsServices => OriginalEntity.IsServices;
    /// <inheritdoc/>
    public bool IsRepairs => OriginalEntity.IsRepairs;

    /// <inheritdoc/>
    public ICentre? Centre { get; }
    /// <inheritdoc/>
    public IEnumerable<IFreeNumber>? FreeNumbers { get; }

    /// <summary>
    /// Runs after the base constructor, so this body reads the record through OriginalEntity rather
    /// than through the parameter. Whatever Centre and FreeNumbers receive here stays fixed for the
    /// life of the wrapper.
    /// </summary>
    private NumericalSerie(Models.Agenda.CodeList.NumericalSerie NumericalSerie) : base(NumericalSerie)
    {
        // Wrapped once. If the record's Centre is later replaced or set, this property keeps the
        // object created here, or stays null if the record had no centre at construction.
        Centre = OriginalEntity.Centre != null ? CodeList.Centre.Create(OriginalEntity.Centre) : null;
        // Select is deferred, so nothing is wrapped yet. Each enumeration calls FreeNumber.Create
        // again for every item and yields new wrappers. It also sees items added to or removed
        // from that same collection. A null collection at construction leaves FreeNumbers null for
        // good, and a collection assigned to the record later is never seen.
        FreeNumbers = OriginalEntity.FreeNumbers?.Select(FreeNumber.Create);
    }

    /// <summary>
    /// Creates a new instance of <see cref="INumericalSerie"/> from <see cref="Models.Agenda.CodeList.NumericalSerie"/>
    /// </summary>
    /// <param name="NumericalSerie"></param>
    /// <returns></returns>
    public static INumericalSerie Create(Models.Agenda.CodeList.NumericalSerie NumericalSerie)
    {
        // The constructor is private, so this is the way code outside the class creates one, and
        // callers receive the interface type rather than the concrete class.
        return new Agenda.CodeList.NumericalSerie(NumericalSerie);
    }

}
