/*
 * Maps the SkSezPoh table, one row per stock movement, and ties each movement to its stock item
 * and to the source document and item it came from. Column attributes fix the database names. A
 * property can be renamed without touching the table, but changing a Column string changes which
 * column is read. Serial number rows in SerialNumberMovement point back here through MovementId,
 * together with year, article and warehouse.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Movement
{
    [Table("SkSezPoh")]
    [Description("Skladové pohyby")]
    public class StockMovement
    {
        [Column("ID")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// This is not the primary key, and its values repeat across years and stock items.
        /// SerialNumberMovement.StockMovement_FK refers to this value, so a match needs Year,
        /// Article_FK and Warehouse_FK as well.
        /// </summary>
        [Column("CPohybu")]
        [Description("ID skladového pohybu (je jedinečné pro zásobu v rámci jednoho roku)")]
        public int MovementId { get; set; }

        [Column("CKmK")]
        [Description("ID kmenové karty. Je rovno hodnotám vazebních proměnných SkKmKart.Cislo a SkSezZas.Cislo.")]
        public int Article_FK { get; set; }

        [Column("CSkladu")]
        [Description("ID skladu. Je rovno hodnotám vazebních proměnných SkSezSkl.Číslo a SkSezZas.Sklad.")]
        public int Warehouse_FK { get; set; }

        /// <summary>
        /// Nullable, and its letter decides which table DocumentId refers to: S means a SkSezDok
        /// header, P a PFaktury row and V a VFaktury row. For P and V a SkSezDok header may not
        /// exist at all.
        /// </summary>
        [Column("SKama")]
        [Description("Proměnná určuje druh zdrojového dokladu, na základě kterého byl skladový pohyb vytvořen. Proměnná je rovna hodnotě vazební proměnné SkSezPol.TypDokladu (zdrojová skladová položka). Dále je proměnná rovna hodnotě vazební proměnné SkSezDok.DSkamaPohy, ale pouze v případě, že existuje hlavička skladového dokladu (tj. záznam v tabulce SkSezDok). U metody B účtování skladů je totiž možné vypnout tvorbu hlaviček skladových dokladů v případě, kdy skladový pohyb vzniká přímo na základě faktury přijaté (SKama=P) nebo faktury vydané (SKama=V).")]
        public string? SourceDocumentType { get; set; }

        /// <summary>
        /// Read this only together with SourceDocumentType. For example, with SourceDocumentType
        /// "V" and DocumentId 12, the source is VFaktury.Cislo 12, not a stock document header.
        /// </summary>
        [Column("CDokladu")]
        [Description("ID zdrojového dokladu, na základě kterého byl skladový pohyb vytvořen. Proměnná je rovna hodnotě vazební proměnné SkSezPol.CDokladu (zdrojová skladová položka) a dále podle druhu zdrojového dokladu je rovna hodnotě vazební proměnné SkSezDok.CDokladu (SkSezPoh.SKama=S) nebo PFaktury.Cislo (SkSezPoh.SKama=P) nebo VFaktury.Cislo (SkSezPoh.SKama=V).")]
        public int DocumentId { get; set; }

        [Column("CPolozky")]
        [Description("ID skladové položky, na základě které byl skladový pohyb vytvořen. Proměnná je rovna hodnotě vazební proměnné SkSezPol.CisloPoloz.")]
        public int StockItemId { get; set; }
    }
}
