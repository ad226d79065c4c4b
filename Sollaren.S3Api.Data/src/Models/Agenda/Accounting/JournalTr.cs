/*
 * Maps one row of the UcPenDen table, which holds both cash-journal entries and closing
 * adjustments, told apart by the Druh flag. Each row points to two documents: the source document
 * that produced it (Zdroj, ZRadek, Doklad) and the document it pays (UZdroj, URadek). URok names
 * the paid document's year directory when that document lies in another accounting year. Instead
 * of account codes, the row stores a movement type and abbreviation, and like the UcDenik journal
 * it carries home and foreign amounts with a rate. Columns are bound only by the Column
 * attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting
{
    [Table("UcPenDen")]
    [Description("Peněžní deník, uzávěrkové úpravy")]
    public class JournalTr
    {
        #region COLUMN MAPPING

        /// <summary>
        /// This Id is described as unique across every row of the table, so by that description it
        /// identifies a row without the Year column.
        /// </summary>
        [Column("Cislo")]
        [Description("ID záznamu jednoznačné přes všechny záznamy tabulky")]
        public int Id { get; set; }

        [Column("Year")]
        [Description("Účetní rok, ve kterém se záznam fyzicky nachází")]
        public int Year { get; set; }

        /// <summary>
        /// The 0/1 Druh column is read as a bool: false is a cash-journal entry and true is a
        /// closing adjustment.
        /// </summary>
        [Column("Druh")]
        [Description("Proměnná určuje, zda se jedná o záznam peněžního deníku (0) nebo uzávěrkovou úpravu (1)")]
        public bool IsClosingRepair { get; set; }

        [Column("Datum")]
        [Description("Datum dokladu peněžního deníku nebo uzávěrkové úpravy.")]
        public DateTime Date { get; set; }

        [Column("Zdroj")]
        [Description("Druh prvotního dokladu")]
        public string SrcDocumentType { get; set; }

        [Column("ZRadek")]
        [Description("ID (číslo řádku) prvotního dokladu")]
        public int SrcDocumentId { get; set; }

        /// <summary>
        /// An empty URok means the paid document lies in the same accounting year as this row. A
        /// non-empty value names another year's directory, which is needed to resolve
        /// PaidDocumentType and PaidDocumentId.
        /// </summary>
        [Column("URok")]
        [Description("Přípona adresáře účetního roku, do kterého fyzicky spadá hrazený doklad. Pokud je hodnota této proměnné prázdná, tak hrazený doklad spadá do stejného roku jako záznam v peněžním deníku (v uzávěrkových úpravách).")]
        public string PaidDocumentYearDirectory { get; set; }

        [Column("UZdroj")]
        [Description("Druh hrazeného dokladu")]
        public string PaidDocumentType { get; set; }

        [Column("URadek")]
        [Description("ID (číslo řádku) hrazeného dokladu")]
        public int PaidDocumentId { get; set; }

        [Column("Doklad")]
        [Description("Uživatelské číslo prvotního dokladu, na základě kterého vznikl zápis v peněžním deníku (v uzávěrkových úpravách).")]
        public string SrcDocumentNumber { get; set; }

        [Column("Popis")]
        [Description("Popis dokladu peněžního deníku nebo uzávěrkové úpravy")]
        public string Description { get; set; }

        /// <summary>
        /// This row has no debit or credit account columns. The movement type and the movement
        /// abbreviation below describe the posting instead.
        /// </summary>
        [Column("Typ")]
        [Description("Typ účetního pohybu")]
        public string Type { get; set; }

        [Column("Pohyb")]
        [Description("Zkratka účetního pohybu")]
        public string AccountMovement_Fk { get; set; }

        [Column("Castka")]
        [Description("Částka dokladu peněžního deníku nebo uzávěrkové úpravy vyjádřená v domácí měně.")]
        public decimal Amount { get; set; }

        [Column("Stred")]
        [Description("Zkratka střediska")]
        public string Centre_Fk { get; set; }

        [Column("Zakazka")]
        [Description("Zkratka zakázky")]
        public string JobOrder_Fk { get; set; }

        [Column("Cinnost")]
        [Description("Zkratka činnosti")]
        public string Operation_Fk { get; set; }

        [Column("VarSym")]
        [Description("Variabilní symbol")]
        public string VariableSymbol { get; set; }

        [Column("ICO")]
        [Description("Identifikační číslo (IČ) adresy prvotního dokladu")]
        public string IdentificationNumber { get; set; }

        /// <summary>
        /// As in UcDenik, deleted rows are kept and marked by a flag. A true IsDeleted row arose
        /// from deleting the source document, so queries for live entries must filter on it.
        /// </summary>
        [Column("Del")]
        [Description("Proměnná určuje, zda se jedná o smazaný záznam či nikoliv:" +
            "Ano = smazaný záznam peněžního deníku nebo uzávěrkové úpravy, který vznikl po výmazu prvotního dokladu" +
            "Ne = nesmazaný záznam")]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// A true IsFree row arose from reposting the source document and stays available for later
        /// allocation.
        /// </summary>
        [Column("Free")]
        [Description("Proměnná určuje, zda se jedná o volný záznam či nikoliv:" +
            "Ano = volný záznam peněžního deníku nebo uzávěrkové úpravy, který vznikl po přeúčtování prvotního dokladu. " +
            "Je možné po použít pro následné rozúčtování." +
            "Ne = záznam není volný")]
        public bool IsFree { get; set; }

        [Column("Pozn")]
        [Description("Poznámka")]
        public string Note { get; set; }

        [Column("DatPor")]
        [Description("Systémové datum poslední změny dokladu")]
        public DateTime LastChangeDate { get; set; }

        /// <summary>
        /// The moment of the last change is LastChangeDate.Date plus this TimeSpan, since date and
        /// time are stored in separate columns.
        /// </summary>
        [Column("TimPor")]
        [Description("Systémový čas poslední změny dokladu")]
        public TimeSpan LastChangeTime { get; set; }

        [Column("Vyst")]
        [Description("Jméno uživatele, který doklad vystavil")]
        public string IssuedUser { get; set; }

        /// <summary>
        /// AmountHc is the amount in the issuing currency given by Currency_Fk, and Amount is the
        /// home-currency figure. ExchangeRate is the home value of ExchangeRateAmount foreign
        /// units, so a rate of 2.5 for 10 units turns an AmountHc of 40 into an Amount of 10.
        /// </summary>
        [Column("CastkaCM")]
        [Description("Částka dokladu peněžního deníku nebo uzávěrkové úpravy vyjádřená v cizí měně (v měně vystavení prvotního dokladu) - viz proměnná UcPenDen.Mena")]
        public decimal AmountHc { get; set; }

        [Column("Mena")]
        [Description("Kód cizí měny, ve které byl vystaven prvotní doklad")]
        public string Currency_Fk { get; set; }

        [Column("Kurz")]
        [Description("Hodnota kurzu domácí měny vůči definovanému množství cizí měny")]
        public decimal ExchangeRate { get; set; }

        [Column("Mnozstvi")]
        [Description("Množství cizí měny vzhledem k hodnotě kurzu")]
        public int ExchangeRateAmount { get; set; }

        [Column("AdCislo")]
        [Description("ID firmy (adresy)")]
        public int Company_Fk { get; set; }

        #endregion COLUMN MAPPING
    }
}
