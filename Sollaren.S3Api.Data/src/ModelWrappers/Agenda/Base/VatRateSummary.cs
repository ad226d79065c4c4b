/*
 * Holds one immutable VAT total of rate, net amount and tax, set once in the private constructor
 * and reachable only through the two factories.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

public class VatRateSummary : IVatRateSummary
{
    public decimal VatRate { get; }
    public decimal TotalWithoutVat { get; }
    public decimal TotalVat { get; }
    
    private VatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat)
    {
        VatRate = vatRate;
        TotalWithoutVat = totalWithoutVat;
        TotalVat = totalVat;
    }
    
    /// <summary>
    /// For untaxed amounts: default leaves both VatRate and TotalVat at 0m, so CreateZero(100m)
    /// yields rate 0, net 100 and VAT 0.
    /// </summary>
    public static IVatRateSummary CreateZero(decimal totalWithoutVat)
    {
        return new VatRateSummary(default, totalWithoutVat, default);
    }
    
    public static IVatRateSummary Create(decimal vatRate, decimal totalWithoutVat, decimal totalVat)
    {
        return new VatRateSummary(vatRate, totalWithoutVat, totalVat);
    }
}
