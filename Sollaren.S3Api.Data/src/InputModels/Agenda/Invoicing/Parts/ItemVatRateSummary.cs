/*
 * Holds an item's unit price, VAT, total without VAT and rate, and repeats the same four values in
 * Foreign.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;

public class ItemVatRateSummary
{
  public decimal? UnitPrice { get; set; }
  public decimal? Vat { get; set; }
  public decimal? TotalWithoutVat { get; set; }
  public decimal? VatRate { get; set; }
  public ItemVatRateSummaryForeign? Foreign { get; set; }
}

public class ItemVatRateSummaryForeign
{
  public decimal? UnitPrice { get; set; }
  public decimal? Vat { get; set; }
  public decimal? TotalWithoutVat { get; set; }
  public decimal? VatRate { get; set; }
}
