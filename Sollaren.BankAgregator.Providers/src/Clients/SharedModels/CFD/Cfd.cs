namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.CFD
{
    /// <summary>
    /// Domestic payment batch in the bank's fixed-line text format (all fields kept as text).
    /// </summary>
    public record Cfd
    {
        public IEnumerable<CfdLine> Lines { get; set; }
        public string? TotalAmountOfPayments { get; set; }
        public string? TotalNumberOfPayments { get; set; }
    }
}
