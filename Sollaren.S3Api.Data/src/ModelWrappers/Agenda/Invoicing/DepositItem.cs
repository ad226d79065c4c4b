using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing;

/// <summary>
/// <inheritdoc cref="IDepositItem"/>
/// </summary>
public class DepositItem : IdentityWrapper<Models.Agenda.Invoicing.DepositItem>, IDepositItem
{
    /// <summary>
    /// <inheritdoc cref="IDepositItem.Id" />
    /// </summary>
    public override int Id => OriginalEntity.Id;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.Invoice_FK" />
    /// </summary>
    public int Invoice_FK => OriginalEntity.Invoice_FK;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.InvoiceItem_FK" />
    /// </summary>
    public int InvoiceItem_FK => OriginalEntity.InvoiceItem_FK;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.InvoiceYear_FK" />
    /// </summary>
    public int InvoiceYear_FK => OriginalEntity.InvoiceYear_FK;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.InvoiceType" />
    /// </summary>
    public DepositInvoiceType InvoiceType => OriginalEntity.InvoiceType.ParseDepositInvoiceType();

    /// <summary>
    /// <inheritdoc cref="IDepositItem.DepositDocumentId" />
    /// </summary>
    public int DepositDocumentId => OriginalEntity.DepositDocumentId;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.DepositDocumentType" />
    /// </summary>
    public DepositDocumentType DepositDocumentType =>
        OriginalEntity.DepositDocumentType.ParseDepositDocumentType();

    /// <summary>
    /// <inheritdoc cref="IDepositItem.DepositDocumentYear" />
    /// </summary>
    public int DepositDocumentYear => OriginalEntity.DepositDocumentYear;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.AmountHc" />
    /// </summary>
    public decimal AmountHc => OriginalEntity.AmountHc;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.Amount" />
    /// </summary>
    public decimal Amount => OriginalEntity.Amount;

    /// <summary>
    /// <inheritdoc cref="IDepositItem.IsFinalDeposit" />
    /// </summary>
    public bool IsFinalDeposit => OriginalEntity.IsFinalDeposit;

    /// <summary>
    /// The constructor is private so instances are only made through Create. The raw invoice type
    /// and deposit document type codes are converted to enumerations on every read, so a stored
    /// code the parsers do not handle comes to light when the property is read, not when the
    /// wrapper is created.
    /// </summary>
    private DepositItem(Models.Agenda.Invoicing.DepositItem originalEntity) : base(originalEntity)
    {
    }

    /// <summary>
    /// Vytvoří instanci obalové třídy pro <see cref="IDepositItem"/>.
    /// </summary>
    /// <param name="depositItem">Instance zdrojové entity <see cref="DepositItem"/>.</param>
    /// <returns>Instance <see cref="IDepositItem"/>.</returns>
    public static IDepositItem Create(Models.Agenda.Invoicing.DepositItem depositItem)
    {
        // Create returns the interface type so callers do not depend on this concrete class. The
        // entity is not checked for null here.
        return new DepositItem(depositItem);
    }
}
