/*
 * Maps one row of the RozJUPK table onto a plain object with the same shape as the RozPUPK item.
 * Here a single movement code replaces the debit and credit account pair, and a variable symbol
 * replaces the pairing symbol. Properties are bound to columns only through the Column attributes,
 * and there is no behaviour beyond get and set.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument
{
    [Table("RozJUPK")]
    [Description("Rozúčtovací účetní položky pokladních dokladů")]
    public class AccountingItemTr
    {
        #region COLUMN MAPPING

        [Column("Cislo")]
        [Description("ID položky")]
        public int Id { get; set; }

        [Column("Popis")]
        [Description("Popis")]
        public string Description { get; set; }

        /// <summary>
        /// The row has no account columns, so the movement abbreviation in Pohyb is its only
        /// posting reference for Amount.
        /// </summary>
        [Column("Pohyb")]
        [Description("Zkratka účetního pohybu")]
        public string AccountMovement_Fk { get; set; }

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

        [Column("VarSym")]
        [Description("Varabilní symbol")]
        public string VariableSymbol { get; set; }

        [Column("ICO")]
        [Description("Identifikační číslo (IČ) adresy")]
        public string IdentificationNumber { get; set; }

        [Column("Pozn")]
        [Description("Poznámka")]
        public string Note { get; set; }

        /// <summary>
        /// As in the RozPUPK item, CisDokladu links this split item to the cash document row it
        /// belongs to.
        /// </summary>
        [Column("CisDokladu")]
        [Description("Číslo dokladu (ID řádku)")]
        public int CashVoucher_Fk { get; set; }

        /// <summary>
        /// The 0/1 price-type column is read as a bool, with false for 0 and true for 1.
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
