/*
 * Maps the SkInvP table of lines on stock-taking documents. Items can nest: MasterId_FK points to
 * the direct parent item and HeadID_FK to the top of the tree, both by Id. ComponentAmount relates
 * a child's quantity to its parent's. Serial number rows in ItemSerialNumber refer to these items
 * by Id.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Taking
{
    [Table("SkInvP")]
    [Description("Položky inventurních dokladů")]
    public class StockTakingDocumentItem
    {
        [Column("PolozkaID")]
        [Description("ID položky inventurního dokladu")]
        public int Id { get; set; }

        [Column("DokladID")]
        [Description("ID inventurního dokladu")]
        public int StockTakingDocument_FK { get; set; }

        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        [Column("InvID")]
        [Description("ID inventury")]
        public int StockTaking_FK { get; set; }

        /// <summary>
        /// Kept as a raw int: 0 is an item without serial numbers and 1 an item with them.
        /// SerialNumbersAmount stays zero for type 0.
        /// </summary>
        [Column("TypPol")]
        [Description("WithoutSerialNumber = 0 .. položka bez evidence výrobních čísel; WithSerialNumber = 1 .. položka s evidencí výrobních čísel")]
        public int Type { get; set; }

        /// <summary>
        /// Zero marks a top-level item, so walking up the tree stops at 0.
        /// </summary>
        [Column("MasterID")]
        [Description("ID nadřízené položky. Při neexistenci nadřízené položky rovno nule.")]
        public int MasterId_FK { get; set; }

        /// <summary>
        /// A top-level item points to itself. For example, an item with Id 40 and no parent has
        /// HeadID_FK 40, so grouping by HeadID_FK puts a whole tree, root included, in one group.
        /// </summary>
        [Column("HeadID")]
        [Description("ID nejvyšší nadřízené položky. Při neexistenci nadřízené položky rovno hodnotě proměnné PolozkaID.")]
        public int HeadID_FK { get; set; }

        [Column("Sklad")]
        [Description("ID skladu")]
        public int Warehouse_FK { get; set; }

        [Column("Cislo")]
        [Description("ID kmenové karty")]
        public int Article_FK { get; set; }

        [Column("Popis")]
        [Description("Popis zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.Popis).")]
        public string? Description { get; set; }

        [Column("Zkrat")]
        [Description("Zkratka zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.Zkrat).")]
        public string? ShortCut { get; set; }

        [Column("Skupina")]
        [Description("ID skladové skupiny")]
        public int WarehouseGroup_FK { get; set; }

        [Column("MJ")]
        [Description("Měrná jednotka zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.MJ).")]
        public string? MeasureUnit { get; set; }

        /// <summary>
        /// Units of this child per one unit of its parent. For example, with 4 here and a parent
        /// counted at 3, the child accounts for 12 units.
        /// </summary>
        [Column("MnSada")]
        [Description("Počet měrných jednotek podřízené položky na jednu měrnou jednotku nadřízené položky.")]
        public decimal ComponentAmount { get; set; }

        /// <summary>
        /// Zero for items whose Type is 0.
        /// </summary>
        [Column("MnVC")]
        [Description("Počet výrobních čísel na položce inventurního dokladu. U zásoby bez evidence VČ (SkInvP.TypPol=0) je rovno nule.")]
        public decimal SerialNumbersAmount { get; set; }

        [Column("MnInv")]
        [Description("Inventurní množství na položce")]
        public decimal InventoryAmount { get; set; }
    }
}
