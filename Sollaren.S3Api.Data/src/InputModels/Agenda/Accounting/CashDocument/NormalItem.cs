/*
 * One ordinary item line of a cash voucher, with prices, an amount with its unit, and VAT and
 * accounting references; only Description is required.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;

public class NormalItem
{
    /// <summary>
    /// Nullable sequence; nothing here assigns or checks the order, so items keep whatever values
    /// the caller supplies.
    /// </summary>
    public int? Sequence { get; set; }
    [Required]
    public string Description { get; set; }
    /// <summary>
    /// The two unit prices, UnitPriceHc and UnitPrice, are both optional and independent in this
    /// model.
    /// </summary>
    public decimal? UnitPriceHc { get; set; }
    public decimal? UnitPrice { get; set; }
    public PriceType? PriceType { get; set; }
    public decimal? VatRate { get; set; }
    public string AmountUnit { get; set; }
    public decimal? Amount { get; set; }
    public AccountAssignment AccountAssignment { get; set; }
    public VatClassificationRef VatClassification { get; set; }
    public CentreRef Centre { get; set; }
    public JobOrderRef JobOrder { get; set; }
    public OperationRef Operation { get; set; }
    public string Note { get; set; }
    /// <summary>
    /// ReverseChargeCode references a CombinedNomenclatureRef entry; ReverseChargeRange is a
    /// separate optional decimal.
    /// </summary>
    public CombinedNomenclatureRef ReverseChargeCode { get; set; }
    public decimal? ReverseChargeRange { get; set; }
}
