/*
 * Maps one row of the RozPUPK table onto a plain object whose properties are bound to columns by
 * the Column attributes, while each Description attribute carries the column's Czech label. The
 * class holds no logic: every property is a public get/set, so reading and writing go through
 * whatever data layer consumes these attributes.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument
{
    [Table("RozPUPK")]
    [Description("Rozúčtovací účetní položky pokladních dokladů")]
    public class AccountingItemAcc
    {
        #region COLUMN MAPPING

        [Column("Cislo")]
        [Description("ID položky")]
        public int Id { get; set; }

        [Column("Popis")]
        [Description("Popis")]
        public string Description { get; set; }

        /// <summary>
        /// UcMD and UcD hold the debit and credit account codes as strings, so one row posts Amount
        /// from one account against the other.
        /// </summary>
        [Column("UcMD")]
        [Description("Účet Má dáti (MD)")]
        public string AccountDebits_Fk { get; set; }

        [Column("UcD")]
        [Description("Účet Dal (D)")]
        public string AccountCredits_Fk { get; set; }

        [Column("Castka")]
        [Description("Částka")]
        public decimal Amount { get; set; }

        [Column("Stred")]
        [Description("Středisko")]
        public string Centre_Fk { get; set; }

        [Column("Zakazka")]
        [Description("Zakázka")]
        public string JobOrder_Fk { get; set; }

        [Column("Cinnost")]
        [Description("Činnost")]
        public string Operation_Fk { get; set; }

        [Column("ParSym")]
        [Description("Párovací symbol")]
        public string PairingSymbol { get; set; }

        [Column("ParICO")]
        [Description("Identifikační číslo (IČ) adresy")]
        public string IdentificationNumber { get; set; }

        [Column("Pozn")]
        [Description("Poznámka")]
        public string Note { get; set; }

        /// <summary>
        /// CisDokladu ties the item to its cash document by that document's row number, so several
        /// items can split one document.
        /// </summary>
        [Column("CisDokladu")]
        [Description("Číslo dokladu (ID řádku)")]
        public int CashVoucher_Fk { get; set; }

        /// <summary>
        /// The 0/1 price-type column is read as a bool: false stands for value 0 and true for value
        /// 1 in the list given by the description.
        /// </summary>
        [Column("TypCena")]
        [Description("Typ cenyHodnoty:Base = 0 .. ZákladVat = 1 .. DPH")]
        public bool PriceType { get; set; }

        [Column("SazbaDPH")]
        [Description("Sazba DPH")]
        public decimal VatRate { get; set; }

        [Column("AdCislo")]
        [Description("ID firmy (adresy)")]
        public int Company_Fk { get; set; }

        [Column("Year")]
        [Description("Rok entity")]
        public int Year { get; set; }

        #endregion COLUMN MAPPING
    }
}
