/*
 * Pairs one VAT rate with its net total and VAT total, and extends no wrapper base.
 */
namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

public interface IVatRateSummary
{
    public decimal VatRate { get; }
    public decimal TotalWithoutVat { get; }
    public decimal TotalVat { get; }
}
