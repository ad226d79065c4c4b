/*
 * Maps one row of the UcDenik journal table. Each entry links back to the source document it came
 * from through the Zdroj, ZRadek and Doklad columns, and carries both a home-currency and a
 * foreign-currency amount with the rate used between them. Columns are bound only by the Column
 * attributes. The Description texts state value rules, such as a negative Id for opening balances,
 * that the class itself does not enforce. The second region holds the VAT date column, which is
 * mapped in the same way as the rest.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting
{
    [Table("UcDenik")]
    [Description("Účetní deník")]
    public class JournalAcc
    {
        #region COLUMN MAPPING

        /// <summary>
        /// Id is not always positive: by its description, opening-balance rows (Zdroj = XP) store a
        /// negative number, so code reading this table cannot treat Id &gt; 0 as a rule.
        /// </summary>
        [Column("Cislo")]
        [Description("ID dokladu účetního deníku (číslo řádku). U počátečních stavů (UcDenik.Zdroj=XP) je hodnota této proměnné záporná.")]
        public int Id { get; set; }

        [Column("Year")]
        [Description("Účetní rok, ve kterém se záznam fyzicky nachází")]
        public int Year { get; set; }

        [Column("Datum")]
        [Description("Datum dokladu účetního deníku. Výchozí hodnota se doplňuje z data účetního případu prvotního dokladu (u skladových dokladů z data vystavení).")]
        public DateTime Date { get; set; }

        [Column("Zdroj")]
        [Description("Proměnná určuje druh prvotního dokladu, na základě kterého byl vytvořen doklad účetního deníku.")]
        public string SrcDocumentType { get; set; }

        /// <summary>
        /// SrcDocumentId is zero for opening (XP) and closing (XZ) rows, so a 0 here means there is
        /// no source document to look up, not a document with ID 0.
        /// </summary>
        [Column("ZRadek")]
        [Description("ID prvotního dokladu, na základě kterého byl vytvořen doklad účetního deníku. U počátečních (UcDenik.Zdroj=XP) a koncových (UcDenik.Zdroj=XZ) stavů je hodnota této proměnné rovna nule.")]
        public int SrcDocumentId { get; set; }

        [Column("Doklad")]
        [Description("Uživatelské číslo prvotního dokladu, na základě kterého vznikl účetní zápis v účetním deníku")]
        public string SrcDocumentNumber { get; set; }

        [Column("Popis")]
        [Description("Popis dokladu účetního deníku")]
        public string Description { get; set; }

        [Column("UcMD")]
        [Description("Účet Má dáti (MD)")]
        public string AccountDebits_Fk { get; set; }

        [Column("UcD")]
        [Description("Účet Dal (D)")]
        public string AccountCredits_Fk { get; set; }

        [Column("Castka")]
        [Description("Částka dokladu účetního deníku vyjádřená v domácí měně.")]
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

        [Column("ParSym")]
        [Description("Párovací symbol")]
        public string PairingSymbol { get; set; }

        [Column("ParICO")]
        [Description("Identifikační číslo (IČ) adresy prvotního dokladu")]
        public string IdentificationNumber { get; set; }

        /// <summary>
        /// A true IsDeleted marks an entry left behind after its source document was deleted. Such
        /// rows stay in the table, so queries for live entries have to filter on this flag.
        /// </summary>
        [Column("Del")]
        [Description("Proměnná určuje, zda se jedná o smazaný záznam či nikoliv:" +
            "Ano = smazaný záznam účetního deníku, který vznikl po výmazu prvotního dokladu" +
            "Ne = nesmazaný záznam")]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// A true IsFree marks an entry freed by reposting its source document, which leaves it
        /// open for a later allocation.
        /// </summary>
        [Column("Free")]
        [Description("Proměnná určuje, zda se jedná o volný záznam či nikoliv:" +
            "Ano = volný záznam účetního deníku, který vznikl po přeúčtování prvotního dokladu. " +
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
        /// The last change is split over two columns, and the full moment is LastChangeDate.Date
        /// plus LastChangeTime. For example, a change at 14:30 is stored as the TimeSpan 14:30:00
        /// beside that day's date.
        /// </summary>
        [Column("TimPor")]
        [Description("Systémový čas poslední změny dokladu")]
        public TimeSpan LastChangeTime { get; set; }

        [Column("Vyst")]
        [Description("Jméno uživatele, který doklad vystavil")]
        public string IssuedUser { get; set; }

        /// <summary>
        /// AmountHc holds the amount in the source document's issuing currency, named by
        /// Currency_Fk, while Amount holds the same entry in home currency.
        /// </summary>
        [Column("CastkaCM")]
        [Description("Částka dokladu účetního deníku vyjádřená v cizí měně (v měně vystavení prvotního dokladu) - viz proměnná UcDenik.Mena")]
        public decimal AmountHc { get; set; }

        [Column("Mena")]
        [Description("Kód cizí měny, ve které byl vystaven prvotní doklad")]
        public string Currency_Fk { get; set; }

        /// <summary>
        /// By its description, the rate is the home-currency value of ExchangeRateAmount units of
        /// foreign currency. With ExchangeRate 25.5 and ExchangeRateAmount 1, an AmountHc of 10
        /// corresponds to an Amount of 255. With ExchangeRateAmount 100, the same rate would price
        /// 100 units at 25.5.
        /// </summary>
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

        #region C#only COLUMN MAPPING

        [Column("DatPlnDPH")]
        [Description("Datum zdanitelného plnění DPH. Přebírá se z prvotního dokladu. U dobropisů (platí pro FP, FV, P a Z) se přebírá “Datum doručení”. U skladových dokladů zůstává prázdné.\r\n")]
        public DateTime DateOfTaxing { get; set; }

        #endregion C#only COLUMN MAPPING
    }
}
