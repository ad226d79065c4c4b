using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Model for company class (AdresarF)
    /// </summary>
    [Table("AdresarF")]
    [Description("Firma")]
    public class Company
    {
        #region Properties

        /// <summary>
        /// Identifier - ID
        /// </summary>
        [Key]
        [Column("Cislo")]
        [Description("ID (jedinečný identifikátor) adresy")]
        public int Id { get; set; }

        /// <summary>
        /// Firma GUID
        /// </summary>
        [Column("GUID")]
        [Description("GUID firmy (adresy)")]
        public string Guid { get; set; }

        /// <summary>
        /// Id of the address group - Foreign key
        /// </summary>
        [Column("Skupina")]
        [Description("ID skupiny adresáře")]
        public int AddressGroup_FK { get; set; }

        /// <summary>
        /// Delivery - name of the company
        /// </summary>
        [Column("Nazev")]
        [Description("Provozovna - název")]
        public string DeliveryName { get; set; }

        /// <summary>
        /// Delivery - street of the company
        /// </summary>
        [Column("Ulice")]
        [Description("Provozovna - ulice")]
        public string DeliveryStreet { get; set; }

        /// <summary>
        /// Delivery - municipality of the company
        /// </summary>
        [Column("Misto")]
        [Description("Provozovna - obec")]
        public string DeliveryMunicipality { get; set; }

        /// <summary>
        /// Delivery - postal code of the company
        /// </summary>
        [Column("PSC")]
        [Description("Provozovna - PSČ")]
        public string DeliveryPostalCode { get; set; }

        /// <summary>
        /// Delivery - country name of the company
        /// </summary>
        [Column("Stat")]
        [Description("Provozovna - stát")]
        public string DeliveryCountryName { get; set; }

        /// <summary>
        /// Delivery - GPS Latitude of the company
        /// </summary>
        [Column("GPSSir")]
        [Description("GPS souřadnice - šířka (pro provozovnu)")]
        public int DeliveryGpsLatitude { get; set; }

        /// <summary>
        /// Delivery - GPS Longitude of the company
        /// </summary>
        [Column("GPSDel")]
        [Description("GPS souřadnice - délka (pro provozovnu)")]
        public int DeliveryGpsLongitude { get; set; }

        /// <summary>
        /// Business - name of the company
        /// </summary>
        [Column("ObchNazev")]
        [Description("Obchodní jméno - název")]
        public string BusinessName { get; set; }

        /// <summary>
        /// Business - street of the company
        /// </summary>
        [Column("ObchUlice")]
        [Description("Obchodní jméno - ulice")]
        public string BusinessStreet { get; set; }

        /// <summary>
        /// Business - municipality of the company
        /// </summary>
        [Column("ObchMisto")]
        [Description("Obchodní jméno - obec")]
        public string BusinessMunicipality { get; set; }

        /// <summary>
        /// Business - postal code of the company
        /// </summary>
        [Column("ObchPsc")]
        [Description("Obchodní jméno - PSČ")]
        public string BusinessPostalCode { get; set; }

        /// <summary>
        /// Business - country name of the company
        /// </summary>
        [Column("ObchStat")]
        [Description("Obchodní jméno - stát")]
        public string BusinessCountryName { get; set; }

        /// <summary>
        /// Business - GPS Latitude of the company
        /// </summary>
        [Column("ObchGPSSir")]
        [Description("GPS souřadnice - šířka (pro obchodní jméno)")]
        public int BusinessGpsLatitude { get; set; }

        /// <summary>
        /// Business - GPS Longitude of the company
        /// </summary>
        [Column("ObchGPSDel")]
        [Description("GPS souřadnice - délka (pro obchodní jméno)")]
        public int BusinessGpsLongitude { get; set; }

        /// <summary>
        /// Billing - name of the company
        /// </summary>
        [Column("FaktNazev")]
        [Description("Fakturační adresa - název")]
        public string BillingName { get; set; }

        /// <summary>
        /// Billing - street of the company
        /// </summary>
        [Column("FaktUlice")]
        [Description("Fakturační adresa - ulice")]
        public string BillingStreet { get; set; }

        /// <summary>
        /// Billing - municipality of the company
        /// </summary>
        [Column("FaktMisto")]
        [Description("Fakturační adresa - obec")]
        public string BillingMunicipality { get; set; }

        /// <summary>
        /// Billing - postal code of the company
        /// </summary>
        [Column("FaktPsc")]
        [Description("Fakturační adresa - PSČ")]
        public string BillingPostalCode { get; set; }

        /// <summary>
        /// Billing - country name of the company
        /// </summary>
        [Column("FaktStat")]
        [Description("Fakturační adresa - stát")]
        public string BillingCountryName { get; set; }

        /// <summary>
        /// Phone prefix
        /// </summary>
        [Column("TelPred")]
        [Description("Telefon - předčíslí")]
        public string PhonePrefix { get; set; }

        /// <summary>
        /// Phone number
        /// </summary>
        [Column("TelCislo")]
        [Description("Telefon - číslo")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Phone clapper
        /// </summary>
        [Column("TelKlap")]
        [Description("Telefon - klapka")]
        public string PhoneClapper { get; set; }

        /// <summary>
        /// Fax prefix
        /// </summary>
        [Column("FaxPred")]
        [Description("Fax - předčíslí")]
        public string FaxPrefix { get; set; }

        /// <summary>
        /// Fax number
        /// </summary>
        [Column("FaxCislo")]
        [Description("Fax - číslo")]
        public string FaxNumber { get; set; }

        /// <summary>
        /// Fax clapper
        /// </summary>
        [Column("FaxKlap")]
        [Description("Fax - klapka")]
        public string FaxClapper { get; set; }

        /// <summary>
        /// Mobile prefix
        /// </summary>
        [Column("MobilPred")]
        [Description("Mobilní telefon - předčíslí")]
        public string MobilePrefix { get; set; }

        /// <summary>
        /// Mobile number
        /// </summary>
        [Column("MobilCislo")]
        [Description("Mobilní telefon - číslo")]
        public string MobileNumber { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [Column("EMail")]
        [Description("E-mailová adresa - Komu")]
        public string Email { get; set; }

        /// <summary>
        /// Email - copy
        /// </summary>
        [Column("EMailKopie")]
        [Description("E-mailová adresa - Kopie")]
        public string EmailCopy { get; set; }

        /// <summary>
        /// Email - hidden
        /// </summary>
        [Column("EMailSkryt")]
        [Description("E-mailová adresa - Skrytá")]
        public string EmailHidden { get; set; }

        /// <summary>
        /// WWW
        /// </summary>
        [Column("WWW")]
        [Description("WWW adresa")]
        public string Www { get; set; }

        /// <summary>
        /// Contact
        /// </summary>
        [Column("Spojeni")]
        [Description("Spojení (záložka Jiné)")]
        public string Contact { get; set; }

        /// <summary>
        /// Identification number
        /// </summary>
        [Column("ICO")]
        [Description("Identifikační číslo")]
        public string IdentificationNumber { get; set; }

        /// <summary>
        /// Vat identification number
        /// </summary>
        [Column("DIC")]
        [Description("DIČ / IČ DPH")]
        public string VatIdentificationNumber { get; set; }

        /// <summary>
        /// Determines whether the address is valid vat payer
        /// </summary>
        [Column("PlatceDPH")]
        [Description("Proměnná určuje, zda se jedná o plátce DPH")]
        public bool IsVatPayer { get; set; }

        /// <summary>
        /// Is a physical person?
        /// </summary>
        [Column("FyzOsoba")]
        [Description("FyzOsoba")]
        public bool IsPerson { get; set; }

        /// <summary>
        /// Bank name
        /// </summary>
        [Column("Banka")]
        [Description("Název banky (peněžního ústavu)")]
        public string BankName { get; set; }

        /// <summary>
        /// Bank account number
        /// </summary>
        [Column("Ucet")]
        [Description("Číslo účtu")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Bank code
        /// </summary>
        [Column("KodBanky")]
        [Description("Kód banky")]
        public string BankCode { get; set; }

        /// <summary>
        /// Variable symbol
        /// </summary>
        [Column("VSymb")]
        [Description("Variabilní symbol")]
        public string VariableSymbol { get; set; }

        /// <summary>
        /// Specific symbol
        /// </summary>
        [Column("Specsym")]
        [Description("Specifický symbol")]
        public string SpecificSymbol { get; set; }

        /// <summary>
        /// Operations
        /// </summary>
        [Column("Cinnosti")]
        [Description("Seznam zkratek činností přiřazených adresní kartě a oddělených středníkem")]
        public string Operations { get; set; }

        /// <summary>
        /// Address keys
        /// </summary>
        [Column("AdrKlice")]
        [Description("Seznam zkratek adresních klíčů přiřazených adresní kartě a oddělených středníkem")]
        public string AddressKeys { get; set; }

        /// <summary>
        /// Price level
        /// </summary>
        [Column("Ceny")]
        [Description("Seznam zkratek cenových hladin přiřazených adresní kartě a oddělených středníkem")]
        public string PriceLevels { get; set; }

        /// <summary>
        /// Price list
        /// </summary>
        [Column("Ceniky")]
        [Description("Seznam ID prodejních ceníků přiřazených adresní kartě a oddělených středníkem")]
        public string PriceLists { get; set; }

        /// <summary>
        /// Determines whether the address uses credit
        /// </summary>
        [Column("Kredit")]
        [Description("Použít kredit")]
        public bool IsCredit { get; set; }

        /// <summary>
        /// Credit value
        /// </summary>
        [Column("KreditVal")]
        [Description("Výše kreditu")]
        public decimal CreditValue { get; set; }

        /// <summary>
        /// Maturity of the receipts
        /// </summary>
        [Column("SplatPoh")]
        [Description("Splatnost pohledávek")]
        public bool IsMaturityReceivables { get; set; }

        /// <summary>
        /// Maturity of the liabilities
        /// </summary>
        [Column("SplatZav")]
        [Description("Splatnost závazků")]
        public bool IsMaturityLiabilities { get; set; }

        /// <summary>
        /// Number of the days of the maturity receipts
        /// </summary>
        [Column("SplPohDni")]
        [Description("Počet dnů splatnosti pohledávek")]
        public int MaturityReceivablesDays { get; set; }

        /// <summary>
        /// Number of the days of the maturity liabilities
        /// </summary>
        [Column("SplZavDni")]
        [Description("Počet dnů splatnosti závazků")]
        public int MaturityLiabilitiesDays { get; set; }

        /// <summary>
        /// Date of the last issued document
        /// </summary>
        [Column("PoslPD")]
        [Description("Datum vystavení dokladu, na kterém byla adresa naposledy použita")]
        public DateTime LastDocumentDateOfIssue { get; set; }

        /// <summary>
        /// Last document number
        /// </summary>
        [Column("PoslPCD")]
        [Description("Uživatelské číslo dokladu, na kterém byla adresa naposledy použita")]
        public string LastDocumentNumber { get; set; }

        /// <summary>
        /// Discount value (%)
        /// </summary>
        [Column("Sleva")]
        [Description("Výše slevy v %")]
        public decimal Discount { get; set; }

        /// <summary>
        /// Determines if discount valid on documents
        /// </summary>
        [Column("FlagSleva")]
        [Description("Sleva pro doklady")]
        public bool IsDiscount { get; set; }

        /// <summary>
        /// Date of the last sending email
        /// </summary>
        [Column("MailDatum")]
        [Description("Datum poslední pošty")]
        public DateTime LastSendMail { get; set; }

        /// <summary>
        /// Determines if send an email
        /// </summary>
        [Column("Mail")]
        [Description("Posílat poštu")]
        public bool IsSendMail { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        [Column("Zprava")]
        [Description("Zpráva")]
        public string Message { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [Column("Poznamka")]
        [Description("Poznámka")]
        public string Note { get; set; }

        /// <summary>
        /// Partner's code
        /// </summary>
        [Column("KodPartn")]
        [Description("Kód partnera")]
        public string Code { get; set; }

        /// <summary>
        /// Identifier - Id of the contact person - Foreign key
        /// </summary>
        [Column("HlavKOsoba")]
        [Description("Kontaktní osoba, která je jednatelem. V proměnné je uložena hodnota proměnné AdresarL.CisloZazn.")]
        public int ExecutiveSecretaryId { get; set; }

        /// <summary>
        /// Determines whether the address is kept as a contact person
        /// </summary>
        [Column("OsJakoFir")]
        [Description("Proměnná určuje, zda je adresa vedena jako kontaktní osoba (viz přepínač Přenést kontaktní osobu do názvu firmy)")]
        public bool ContactPerson { get; set; }

        /// <summary>
        /// Export - Eshop connector
        /// </summary>
        [Column("IN_Export")]
        [Description("Pouze E-shop konektor – proměnná určuje, zda je adresa součástí internetového obchodu „E-shop konektor“.")]
        public int Export { get; set; }

        /// <summary>
        /// Import - "Shoptet"
        /// </summary>
        [Column("IN_Shoptet")]
        [Description("Pouze Shoptet – proměnná určuje, zda je adresa součástí internetového obchodu „Shoptet“.")]
        public bool IsShoptet { get; set; }

        /// <summary>
        /// Determines whether the address is a new one from the internet
        /// </summary>
        [Column("IN_New")]
        [Description("Proměnná určuje, zda se jedná o novou adresu z internetu (v seznamu je označena tučně)")]
        public bool IsNew { get; set; }

        /// <summary>
        /// Identifikator - Unique id (on eshop)
        /// </summary>
        [Column("IN_Id")]
        [Description("Pouze E-shop konektor – ID adresy na internetovém obchodu")]
        public int EshopId { get; set; }

        /// <summary>
        /// Username - e.g. for login to the internet shop.
        /// </summary>
        [Column("IN_Jmeno")]
        [Description("Pouze E-shop konektor – přihlašovací jméno do internetového obchodu")]
        public string Login { get; set; }

        /// <summary>
        /// Password for login to the internet shop.
        /// </summary>
        [Column("IN_Heslo")]
        [Description("Pouze E-shop konektor – přihlašovací heslo")]
        public string Password { get; set; }

        /// <summary>
        /// Is dealer? (Eshop)
        /// </summary>
        [Column("IN_Dealer")]
        [Description("Pouze E-shop konektor – proměnná určuje, zda je na adrese pro potřeby internetového obchodování nastavena dealerská skupina. Dealerská skupina je uložena v proměnné IN_DSkup.")]
        public bool IsDealer { get; set; }

        /// <summary>
        /// Dealer group (Eshop)
        /// </summary>
        [Column("IN_DSkup")]
        [Description("Pouze E-shop konektor – dealerská skupina (A, B, C, D)")]
        public string DealerGroup { get; set; }

        /// <summary>
        /// Individual discount (Eshop)
        /// </summary>
        [Column("IN_IndSlev")]
        [Description("Pouze E-shop konektor – výše individuální slevy v % pro potřeby internetového obchodování")]
        public int IndividualDiscount { get; set; }

        /// <summary>
        /// Is private person? (Eshop)
        /// </summary>
        [Column("IN_Soukrom")]
        [Description("Pouze E-shop konektor – v internetovém obchodě vedený jako soukromá osoba")]
        public bool IsPrivatePerson { get; set; }

        /// <summary>
        /// Date of the last change
        /// </summary>
        [Column("DatPor")]
        [Description("Systémové datum poslední změny na adrese")]
        public DateTime LastChangeDate { get; set; }

        /// <summary>
        /// Time of the last change
        /// </summary>
        [Column("TimPor")]
        [Description("Systémový čas poslední změny na adrese")]
        public TimeSpan LastChangeTime { get; set; }

        /// <summary>
        /// Business - country code of the company
        /// </summary>
        [Column("ObKodStatu")]
        [Description("Obchodní jméno - kód státu")]
        public string BusinessCountryCode { get; set; }

        /// <summary>
        /// Delivery - country code of the company
        /// </summary>
        [Column("KodStatu")]
        [Description("Provozovna - kód státu")]
        public string DeliveryCountryCode { get; set; }

        /// <summary>
        /// Billing - country code of the company
        /// </summary>
        [Column("FaKodStatu")]
        [Description("Fakturační adresa - kód státu")]
        public string BillingCountryCode { get; set; }

        /// <summary>
        /// Data box name (databox)
        /// </summary>
        [Column("DS_Jmeno")]
        [Description("Jméno datové schránky")]
        public string DataBoxName { get; set; }

        /// <summary>
        /// Data box identifier (databox)
        /// </summary>
        [Column("DS_ID")]
        [Description("ID datové schránky")]
        public string DataBoxId { get; set; }

        /// <summary>
        /// VAT identification number (SK version)
        /// </summary>
        [Column("DICSK")]
        [Description("DIČ v SK verzi")]
        public string VatIdentificationNumberSk { get; set; }

        /// <summary>
        /// ISDOC - Code of the document
        /// </summary>
        [Column("OznacDok")]
        [Description("Označení dokumentu, kterým dal příjemce vystaviteli souhlas s elektronickou formou faktury")]
        public string IsdocDocumentDesignation { get; set; }

        /// <summary>
        /// ISDOC - Id of the product identifier
        /// </summary>
        [Column("IdZbKup")]
        [Description("Nastavení způsobu exportu Identifikátoru zboží dle kupujícího do formátu ISDOC. Proměnná určuje, jakým údajem se má identifikátor naplnit.")]
        public int IsdocProductIdentifier { get; set; }

        /// <summary>
        /// ISDOC - Id of the catalogue
        /// </summary>
        [Column("KatalogN")]
        [Description("Nastavení způsobu importu Katalogu z formátu ISDOC. Proměnná určuje, z jakého pole se má katalog načíst.")]
        public int IsdocCatalogue { get; set; }

        /// <summary>
        /// ISDOC - Id of the PLU code
        /// </summary>
        [Column("UzivCodeN")]
        [Description("Nastavení způsobu importu PLU z formátu ISDOC.  Proměnná určuje, z jakého pole se má PLU načíst.")]
        public int IsdocPlu { get; set; }

        /// <summary>
        /// Determines if send an letter of remainder by S3 Automatic
        /// </summary>
        [Column("OdeslUpom")]
        [Description("Odesílat upomínky pomocí S3 Automatic")]
        public bool IsSendReminders { get; set; }

        /// <summary>
        /// Type (1, 2, 3)
        /// </summary>
        [Column("Typ")]
        [Description("Typ adresy")]
        public int Type { get; set; }

        /// <summary>
        /// Determines if a given record contains a link to "Z platby"
        /// </summary>
        [Column("ZpPlatbyPr")]
        [Description("Způsob platby – přepínač, zda použít na dokladu")]
        public bool IsPaymentMethod { get; set; }

        /// <summary>
        /// Payment
        /// </summary>
        [Column("ZpPlatby")]
        [Description("Způsob platby")]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// Determines if a given record contains a link to "Z dopravy"
        /// </summary>
        [Column("ZpDopravPr")]
        [Description("Způsob dopravy – přepínač, zda použít na dokladu")]
        public bool IsShippingMethod { get; set; }

        /// <summary>
        /// Shipping
        /// </summary>
        [Column("ZpDopravy")]
        [Description("Způsob dopravy")]
        public string ShippingMethod { get; set; }

        /// <summary>
        /// Determines if contains a link to shipment
        /// </summary>
        [Column("PrepravPr")]
        [Description("Expedice – přepínač, zda použít údaje související s expedicí na dokladu")]
        public bool IsShipping { get; set; }

        /// <summary>
        /// Carrier - Abbreviation of the mode of transport (table Exped.Zkrat)
        /// </summary>
        [Column("Prepravce")]
        [Description("Přepravce – zkratka (viz proměnná Exped.Zkrat)")]
        public string Shipping { get; set; }

        /// <summary>
        /// Consignment type - Abbreviation of the type of mailing (table ExpTypy.Zkrat)
        /// </summary>
        [Column("TypZasilky")]
        [Description("Typ zásilky – zkratka (viz proměnná ExpTypy.Zkrat)")]
        public string ShippingType { get; set; }

        /// <summary>
        /// Insured (value)
        /// </summary>
        [Column("Pojisteno")]
        [Description("Pojištění na – částka (pouze SK verze)")]
        public decimal Insured { get; set; }

        /// <summary>
        /// Payroll - Abbreviation of the type of extra (table ExpDoplU.Zkrat where Type = 1) (SK only)
        /// </summary>
        [Column("Vyplatne")]
        [Description("Výplatné – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 1) (pouze SK verze)")]
        public string ShippingPayroll { get; set; }

        /// <summary>
        /// Repayment of cash on delivery - Abbreviation of the type of extra (table ExpDoplU.Zkrat where Type = 2) (SK only)
        /// </summary>
        [Column("UhrDobirky")]
        [Description("Úhrada dobírky – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 2) (pouze SK verze)")]
        public string ShippingPayment { get; set; }

        /// <summary>
        /// tridaSlovakia - Abbreviation of the type of extra (table ExpDoplU.Zkrat where Type = 3) (SK only)
        /// </summary>
        [Column("Trida")]
        [Description("Třída – zkratka (viz proměnná ExpDoplU.Zkrat, kde Typ = 3) (pouze SK verze)")]
        public string ShippingClass { get; set; }

        /// <summary>
        /// Services - List of abbreviations of the type of extra (table ExpDoplU.Zkrat where Type = 4) separated by semicolons (SK only)
        /// </summary>
        [Column("Sluzby")]
        [Description("Služby – seznam zkratek odddělených středníkem (viz proměnná ExpDoplU.Zkrat, kde Typ = 4) (pouze SK verze)")]
        public string ShippingListServices { get; set; }

        #endregion

        /// <summary>
        /// Contact persons of this company. Each ContactPerson carries the company's Cislo value in
        /// its CompanyId (CisloFirmy) column. ExecutiveSecretaryId above does not hold a
        /// ContactPerson.Id. It holds AdresarL.CisloZazn (ContactPerson.CompanyUniqueId), which is
        /// unique only within one company, so it resolves to the matching entry of this collection,
        /// not to a global row. For example, ExecutiveSecretaryId = 2 on company 15 means the
        /// person with CisloFirmy = 15 and CisloZazn = 2.
        /// </summary>
        public IEnumerable<ContactPerson> ContactPersons { get; set; }
    }
}
