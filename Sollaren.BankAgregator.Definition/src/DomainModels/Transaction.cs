/*
 * Bank transaction in the domain model, serializable to XML with camelCase element names. Regions
 * group the fields into the movement itself, the partner's billing details, payment symbols and
 * additional payment data. Statement derives from this record without adding members, so statement
 * lines have exactly this shape. Apart from Date, Amount, Type and DueDate, every member is a
 * nullable string.
 */
using Sollaren.BankAgregator.Definition.Enums;
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Definition.DomainModels
{
    public record Transaction
    {
        #region Transaction

        /// <summary>
        /// Id is an optional string, not a Guid like the stored entity keys.
        /// </summary>
        [XmlElement(ElementName = "id")]
        public string? Id { get; set; }

        /// <summary>
        /// Date and DueDate are non-nullable DateTimeOffset values that keep the offset; an unset
        /// one reads as DateTimeOffset.MinValue.
        /// </summary>
        [XmlElement(ElementName = "date")]
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// Amount is a non-nullable decimal, so an absent amount reads as 0.
        /// </summary>
        [XmlElement(ElementName = "amount")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "currency")]
        public string? Currency { get; set; }

        #endregion

        #region Partner Billing Information

        [XmlElement(ElementName = "accountName")]
        public string? AccountName { get; set; }

        [XmlElement(ElementName = "street")]
        public string? Street { get; set; }

        [XmlElement(ElementName = "city")]
        public string? City { get; set; }

        [XmlElement(ElementName = "postCode")]
        public string? PostCode { get; set; }

        [XmlElement(ElementName = "countryCode")]
        public string? CountryCode { get; set; }

        [XmlElement(ElementName = "countryName")]
        public string? CountryName { get; set; }

        /// <summary>
        /// AccountId and BankId sit beside Iban and Bic, the same account identifiers the payment
        /// order types carry.
        /// </summary>
        [XmlElement(ElementName = "accountId")]
        public string? AccountId { get; set; }

        [XmlElement(ElementName = "bankId")]
        public string? BankId { get; set; }

        [XmlElement(ElementName = "iban")]
        public string? Iban { get; set; }

        [XmlElement(ElementName = "bic")]
        public string? Bic { get; set; }

        [XmlElement(ElementName = "bankName")]
        public string? BankName { get; set; }

        #endregion

        #region Payment Identification

        [XmlElement(ElementName = "constantSymbol")]
        public string? ConstantSymbol { get; set; }

        [XmlElement(ElementName = "variableSymbol")]
        public string? VariableSymbol { get; set; }

        [XmlElement(ElementName = "specificSymbol")]
        public string? SpecificSymbol { get; set; }

        #endregion

        #region Additional Payment Data

        /// <summary>
        /// Type is a non-nullable TransactionType enum; TypeDescription holds separate free text.
        /// </summary>
        [XmlElement(ElementName = "type")]
        public TransactionType Type { get; set; }

        [XmlElement(ElementName = "typeDescription")]
        public string? TypeDescription { get; set; }

        [XmlElement(ElementName = "messageForRecipient")]
        public string? MessageForRecipient { get; set; }

        [XmlElement(ElementName = "userIdentification")]
        public string? UserIdentification { get; set; }

        [XmlElement(ElementName = "advancedInformation")]
        public string? AdvancedInformation { get; set; }

        [XmlElement(ElementName = "reference")]
        public string? Reference { get; set; }

        [XmlElement(ElementName = "paymentOrderUser")]
        public string? PaymentOrderUser { get; set; }

        /// <summary>
        /// PaymentOrderId is a plain string, with no typed link to the payment order models.
        /// </summary>
        [XmlElement(ElementName = "paymentOrderId")]
        public string? PaymentOrderId { get; set; }

        [XmlElement(ElementName = "bankTransactionCode")]
        public string? BankTransactionCode { get; set; }

        [XmlElement(ElementName = "dueDate")]
        public DateTimeOffset DueDate { get; set; }


        #endregion
    }

}
