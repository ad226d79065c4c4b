/*
 * Holds one domestic payment of a Cfd batch. Every field is optional text, so values keep exactly
 * the form they are given in, such as zero-padded numbers.
 */
namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.CFD
{
    /// <summary>
    /// One domestic payment of a Cfd batch.
    /// </summary>
    public record CfdLine
    {
        public string? PaymentType { get; set; }
        public string? DueDate { get; set; }
        /// <summary>
        /// The originator fields describe the paying side: bank code, account prefix and number, a
        /// short designation and four description lines.
        /// </summary>
        public string? OriginatorBankCode { get; set; }
        public string? OrderNumber { get; set; }
        public string? BeneficiaryBankCode { get; set; }
        /// <summary>
        /// Amount and Currency are text, not numbers, so their formatting is whatever the producer
        /// writes.
        /// </summary>
        public string? Amount { get; set; }
        public string? Currency { get; set; }
        public string? OriginatorAccountPrefix { get; set; }
        public string? OriginatorAccountNumber { get; set; }
        public string? ShortDesignationOriginatorAccountNumber { get; set; }
        public string? DescriptionOfOriginator1 { get; set; }
        public string? DescriptionOfOriginator2 { get; set; }
        public string? DescriptionOfOriginator3 { get; set; }
        public string? DescriptionOfOriginator4 { get; set; }
        /// <summary>
        /// The beneficiary fields mirror the originator ones for the receiving account.
        /// </summary>
        public string? BeneficiaryAccountPrefix { get; set; }
        public string? BeneficiaryAccountNumber { get; set; }
        public string? ShortDesignationBeneficiaryAccountNumber { get; set; }
        /// <summary>
        /// The specific, constant and variable symbols are plain text like every other field; none
        /// is parsed here.
        /// </summary>
        public string? SpecificSymbol { get; set; }
        public string? DescriptionOfBeneficiary1 { get; set; }
        public string? DescriptionOfBeneficiary2 { get; set; }
        public string? DescriptionOfBeneficiary3 { get; set; }
        public string? DescriptionOfBeneficiary4 { get; set; }
        public string? ConstantSymbol { get; set; }
        public string? VariableSymbol { get; set; }
        /// <summary>
        /// The purpose of payment is split over four separate text lines.
        /// </summary>
        public string? PurposeOfPayment1 { get; set; }
        public string? PurposeOfPayment2 { get; set; }
        public string? PurposeOfPayment3 { get; set; }
        public string? PurposeOfPayment4 { get; set; }
    }
}
