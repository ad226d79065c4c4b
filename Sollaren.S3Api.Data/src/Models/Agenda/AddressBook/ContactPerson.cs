using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Contact person row from table AdresarL. It has three identifiers that must not be mixed up.
    /// Id (ID_AdresaL) is the table row key. CompanyUniqueId (CisloZazn) is unique only within one
    /// company, so two companies can both have a person numbered 1. CompanyId (CisloFirmy) holds
    /// the owning company's Cislo. Code that looks a person up by CisloZazn, as
    /// Company.ExecutiveSecretaryId requires, must also filter by CompanyId. Branch_FK refers to
    /// another branch record, AdresarP.ID_AdresarP, not to a company.
    /// </summary>
    [Table("AdresarL")]
    [Description("Kontaktní osoba")]
    public class ContactPerson
    {
        /// <summary>
        /// ID - Unique id
        /// </summary>
        [Column("ID_AdresaL")]
        [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
        public int Id { get; set; }

        /// <summary>
        /// GUID
        /// </summary>
        [Column("GUID")]
        [Description("GUID kontaktní osoby")]
        public string Guid { get; set; }

        /// <summary>
        /// Identificator (Unique for the company)
        /// </summary>
        [Column("CisloZazn")]
        [Description("ID (jedinečný identifikátor) kontaktní osoby v rámci jedné firmy")]
        public int CompanyUniqueId { get; set; }

        /// <summary>
        /// Identifier - Id of the firm that has been in force since the beginning of the current accounting period
        /// </summary>
        [Column("CisloFirmy")]
        [Description("ID (jedinečný identifikátor) adresy")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Identificator - Id of the deputy store - Foreign key
        /// </summary>
        [Column("FL_AdresaP")]
        [Description("ID další provozovny (viz datová proměnná AdresarP.ID_AdresarP)")]
        public int Branch_FK { get; set; }



        /// <summary>
        /// Addressing
        /// </summary>
        [Column("Osloveni")]
        [Description("Oslovení")]
        public string Addressing { get; set; }

        /// <summary>
        /// Title - before
        /// </summary>
        [Column("TitulPred")]
        [Description("Titul před")]
        public string TitleBefore { get; set; }

        /// <summary>
        /// Title - after
        /// </summary>
        [Column("TitulZa")]
        [Description("Titul za")]
        public string TitleAfter { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [Column("Jmeno")]
        [Description("Jméno")]
        public string Name { get; set; }

        /// <summary>
        /// Surname
        /// </summary>
        [Column("Prijmeni")]
        [Description("Příjmení")]
        public string Surname { get; set; }

        /// <summary>
        /// Sex - only variables from the scale of "0,1,2..." must be stored
        /// </summary>
        [Column("Pohlavi")]
        [Description("Pohlaví")]
        public int Sex { get; set; }

        /// <summary>
        /// Function
        /// </summary>
        [Column("Funkce")]
        [Description("Funkce")]
        public string Position { get; set; }

        /// <summary>
        /// Street
        /// </summary>
        [Column("Ulice")]
        [Description("Ulice")]
        public string Street { get; set; }

        /// <summary>
        /// Municipality
        /// </summary>
        [Column("Misto")]
        [Description("Obec")]
        public string Municipality { get; set; }

        /// <summary>
        /// Postal code
        /// </summary>
        [Column("PSC")]
        [Description("PSČ")]
        public string PostalCode { get; set; }

        /// <summary>
        /// Country name
        /// </summary>
        [Column("Stat")]
        [Description("Stát")]
        public string CountryName { get; set; }

        /// <summary>
        /// Country code
        /// </summary>
        [Column("KodStatu")]
        [Description("Kód státu")]
        public string CountryCode { get; set; }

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
        /// Contact
        /// </summary>
        [Column("Spojeni")]
        [Description("Spojení")]
        public string Contact { get; set; }

        /// <summary>
        /// Email 
        /// </summary>
        [Column("EMail")]
        [Description("E-mailová adresa - Komu")]
        public string Email { get; set; }

        /// <summary>
        /// Determines if send an email
        /// </summary>
        [Column("Mail")]
        [Description("Posílat poštu")]
        public bool IsSendMail { get; set; }

        /// <summary>
        /// Date of the last sending email
        /// </summary>
        [Column("MailDatum")]
        [Description("Datum poslední pošty")]
        public DateTime DateLastMail { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string Note { get; set; }

        /// <summary>
        /// Partner's code
        /// </summary>
        [Column("KodPartn")]
        [Description("Kód partnera")]
        public string Code { get; set; }

        /// <summary>
        /// Date of birth
        /// </summary>
        [Column("DatNar")]
        [Description("Datum narození")]
        public DateTime BirthDate { get; set; }
    }
}
