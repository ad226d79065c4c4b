/*
 * Record carrying a collection of CfaLine entries plus batch-level totals, principal names and
 * addresses, a SWIFT code and a filename.
 */
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.CFA
{

    public record Cfa
    {
        public IEnumerable<CfaLine> Lines { get; set; }
        /// <summary>
        /// The totals are kept as strings, and nothing here computes them from Lines.
        /// </summary>
        public string? TotalAmountOfPayments { get; set; }
        public string? TotalNumberOfPayments { get; set; }
        public string? ImplementationBankSwiftCode { get; set; }
        public string? NameOfPrincipal1 { get; set; }
        public string? NameOfPrincipal2 { get; set; }
        public string? AddressOfPrincipal1 { get; set; }
        public string? AddressOfPrincipal2 { get; set; }     
        public string? Filename { get; set; }
    }



}
