/*
 * Each CfaLine pairs a header, made of a bank code, an order number and a SWIFT code, with an
 * item, and all of these are settable records.
 */
namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.CFA
{
    public record CfaLine
    {
        public CfaLineHeader Header { get; set; }
        public CfaLineItem Item { get; set; }
    }

    public record CfaLineHeader
    {
        public string BankCode { get; set; }
        public string OrderNumber { get; set; }
        public string Swift { get; set; }
    }


}
