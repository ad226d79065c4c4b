// Stand-in for the invoicing-service SDK (not served here): data shared by the document models.
using System;
using System.Collections.Generic;
using IdokladSdk.Enums;

namespace IdokladSdk.Models.Common
{
    public class DeleteResultModel
    {
        public int Id { get; set; }
    }

    public class VatRateSummaryItem
    {
        public decimal TotalVat { get; set; }
        public decimal TotalVatHc { get; set; }
        public decimal TotalWithoutVat { get; set; }
        public decimal TotalWithoutVatHc { get; set; }
        public decimal TotalWithVat { get; set; }
        public decimal TotalWithVatHc { get; set; }
        public decimal VatRate { get; set; }
        public VatRateType VatRateType { get; set; }
    }

    /// <summary>Totals of a document.</summary>
    public class DocumentPricesGetModel
    {
        public decimal TotalDiscountAmount { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal TotalPaidHc { get; set; }
        public decimal TotalVat { get; set; }
        public decimal TotalVatHc { get; set; }
        public decimal TotalWithoutDiscount { get; set; }
        public decimal TotalWithoutVat { get; set; }
        public decimal TotalWithoutVatHc { get; set; }
        public decimal TotalWithVat { get; set; }
        public decimal TotalWithVatHc { get; set; }
        public List<VatRateSummaryItem> VatRateSummary { get; set; } = new List<VatRateSummaryItem>();
    }

    /// <summary>Prices of one document line.</summary>
    public class DocumentItemPricesGetModel
    {
        public decimal TotalVat { get; set; }
        public decimal TotalVatBeforeDiscount { get; set; }
        public decimal TotalVatHc { get; set; }
        public decimal TotalWithoutVat { get; set; }
        public decimal TotalWithoutVatBeforeDiscount { get; set; }
        public decimal TotalWithoutVatHc { get; set; }
        public decimal TotalWithVat { get; set; }
        public decimal TotalWithVatBeforeDiscount { get; set; }
        public decimal TotalWithVatHc { get; set; }
        public decimal UnitPrice { get; set; }
    }

    /// <summary>A line as the document lists give it; each document kind uses the fields it has.</summary>
    public class DocumentItemListGetModel
    {
        public int Id { get; set; }
        public decimal Amount { get; set; }
        public string Code { get; set; }
        public string DiscountName { get; set; }
        public decimal DiscountPercentage { get; set; }
        public bool IsTaxMovement { get; set; }
        public ItemType ItemType { get; set; }
        public string Name { get; set; }
        public int? PriceListItemId { get; set; }
        public DocumentItemPricesGetModel Prices { get; set; } = new DocumentItemPricesGetModel();
        public PriceType PriceType { get; set; }
        public string Unit { get; set; }
        public int? VatCodeId { get; set; }
        public decimal VatRate { get; set; }
        public VatRateType VatRateType { get; set; }
    }
}

namespace IdokladSdk.Models.DocumentAddress
{
    public class DocumentAddressModel
    {
        public string AccountNumber { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string City { get; set; }
        public int CountryId { get; set; }
        public string CountryName { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Firstname { get; set; }
        public string Iban { get; set; }
        public string IdentificationNumber { get; set; }
        public string Mobile { get; set; }
        public string NickName { get; set; }
        public string Phone { get; set; }
        public string PostalCode { get; set; }
        public string Street { get; set; }
        public string Surname { get; set; }
        public string Swift { get; set; }
        public string Title { get; set; }
        public string VatIdentificationNumber { get; set; }
        public string VatIdentificationNumberSk { get; set; }
        public string Www { get; set; }
    }
}

namespace IdokladSdk.Models.DeliveryAddress
{
    public class DeliveryDocumentAddressGetModel
    {
        public string City { get; set; }
        public int? ContactDeliveryAddressId { get; set; }
        public int CountryId { get; set; }
        public string Name { get; set; }
        public string PostalCode { get; set; }
        public string Street { get; set; }
    }
}
