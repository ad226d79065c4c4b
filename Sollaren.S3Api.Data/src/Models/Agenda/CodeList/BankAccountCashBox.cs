using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Bankovní účty a pokladny
    /// </summary>
    [Table("SzUcPokl")]
    [Description("Bankovní účty a pokladny")]
    public class BankAccountCashBox
    {
        /// <summary>
        /// Rok agendy
        /// </summary>
        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// Zkratka
        /// </summary>
        [Key]
        [Column("Zkrat")]
        [Description("Zkratka")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Popis
        /// </summary>
        [Column("Popis")]
        [Description("Popis")]
        public string Description { get; set; }

        /// <summary>
        /// Typ
        /// </summary>
        [Column("UcPokl")]
        [Description("Proměnná určuje, zda se jedná o bankovní účet nebo pokladnu:")]
        public string Type { get; set; }

        /// <summary>
        /// Počáteční stav
        /// </summary>
        [Column("PocStav")]
        [Description("Počáteční stav")]
        public decimal InitialStatus { get; set; }

        /// <summary>
        /// Cizí měna
        /// </summary>
        [ForeignKey("Currency.Code")]
        [Column("Mena")]
        [Description("Cizí měna bankovního účtu nebo pokladny")]
        public string Currency_FK { get; set; }

        /// <summary>
        /// Banka pro načítání kurzu
        /// </summary>
        [ForeignKey("Bank.Code")]
        [Column("BMena")]
        [Description("Kurz načítat z banky")]
        public string BankExchangeRate_FK { get; set; }

        /// <summary>
        /// Primární účet
        /// </summary>
        [ForeignKey("AccountChart.Account")]
        [Column("PrimUcet")]
        [Description("Primární účet")]
        public string PrimaryAccount_FK { get; set; }

        /// <summary>
        /// Číslo bankovního účtu
        /// </summary>
        [Column("Ucet")]
        [Description("Číslo bankovního účtu")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Číselný kód banky
        /// </summary>
        [ForeignKey("Bank.Code")]
        [Column("BKod")]
        [Description("Číselný kód banky")]
        public string Bank_FK { get; set; }

        /// <summary>
        /// Název banky
        /// </summary>
        [Column("BNazev")]
        [Description("Název banky")]
        public string BankName { get; set; }

        /// <summary>
        /// Kod banky
        /// </summary>
        [Column("BZkrat")]
        [Description("Alfanumerický kód banky")]
        public string AlphanumericBankCode { get; set; }

        /// <summary>
        /// Úvěrový účet
        /// </summary>
        [Column("Uver")]
        [Description("Proměnná určuje, zda se jedná o úvěrový účet (1) či nikoliv (0).")]
        public bool IsCredit { get; set; }

        /// <summary>
        /// Elektronický platební styk - Identifikátor
        /// </summary>
        [Column("HBID")]
        [Description("Identifikátor elektronického platebního styku (název knihovny *.dll).")]
        public string HomebankingShortCut { get; set; }

        /// <summary>
        /// Elektronický platební styk - Název 
        /// </summary>
        [Column("HBNazev")]
        [Description("Název elektronického platebního styku.")]
        public string HomebankingName { get; set; }

        /// <summary>
        /// Pokladní
        /// </summary>
        [Column("Pokladni")]
        [Description("Pokladní (pracovník odpovědný za pokladnu)")]
        public string Cashier { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string Note { get; set; }

        /// <summary>
        /// Kurz počátečního stavu
        /// </summary>
        [Column("PSKurz")]
        [Description("Kurz počátečního stavu")]
        public decimal InitialStatusExchangeRate { get; set; }

        /// <summary>
        /// Množství v kurzu počátečního stavu
        /// </summary>
        [Column("PSMnozstvi")]
        [Description("Množství v kurzu počátečního stavu")]
        public int InitialStatusExchangeRateAmount { get; set; }

        /// <summary>
        /// Typ příjmového dokladu
        /// </summary>
        [Column("TypPrijem")]
        [Description("Typ příjmového pokladního resp. bankovního dokladu")]
        public string DocumentTypeReceived { get; set; }

        /// <summary>
        /// Typ výdajového dokladu
        /// </summary>
        [Column("TypVydej")]
        [Description("Typ výdajového pokladního resp. bankovního dokladu")]
        public string DocumentTypeIssued { get; set; }

        /// <summary>
        /// IBAN formát
        /// </summary>
        [Column("IBAN")]
        [Description("IBAN formát bankovního účtu. Jedná se o mezinárodní standard EU pro bankovní účet.")]
        public string Iban { get; set; }

        /// <summary>
        /// SWIFT
        /// </summary>
        [Column("SWIFT")]
        [Description("Mezinárodní kód banky")]
        public string Swift { get; set; }

        /// <summary>
        /// Systémové datum poslední změny záznamu
        /// </summary>
        [Column("DatPor")]
        [Description("Systémové datum poslední změny záznamu")]
        public DateTime LastChangeDate { get; set; }

        /// <summary>
        /// Systémový čas poslední změny záznamu
        /// </summary>
        [Column("TimPor")]
        [Description("Systémový čas poslední změny záznamu")]
        public TimeSpan LastChangeTime { get; set; }

        /// <summary>
        /// Navigation for Currency_FK, declared through [ForeignKey("Currency.Code")], so the match
        /// is on the currency's ISO Code rather than on its integer Id.
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// Navigation for PrimaryAccount_FK, matched on AccountChart.Account. AccountChart rows
        /// also carry a Year, so the same account number can occur once per year while this link
        /// uses the number alone.
        /// </summary>
        public AccountChart PrimaryAccount { get; set; }
        /// <summary>
        /// Bank and BankExchangeRate are both typed Bank and both point at Bank.Code, Bank from
        /// BKod and BankExchangeRate from BMena. The two can name different banks, so they must
        /// stay as separate navigations; merging them would lose the bank that exchange rates are
        /// read from.
        /// </summary>
        public Bank Bank { get; set; }
        /// <summary>
        /// Navigation for BankExchangeRate_FK (column BMena), the bank that the exchange rate is
        /// read from. Unlike the other navigations in this class it refers to a second row of the
        /// same Bank type, so it must stay distinct from Bank.
        /// </summary>
        public Bank BankExchangeRate { get; set; }
    }
}
