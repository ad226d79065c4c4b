using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Předkontace
    /// </summary>
    [Table("UcPrKntJ")]
    [Description("Předkontace (daňová evidence)")]
    public class AccountAssignmentTr
    {
        /// <summary>
        /// Zkratka předkontace
        /// </summary>
        [Key]
        [Column("Zkrat")]
        [Description("Zkratka předkontace")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Rok agendy
        /// </summary>
        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// Popis předkontace
        /// </summary>
        [Column("Popis")]
        [Description("Popis předkontace")]
        public string Description { get; set; }

        /// <summary>
        /// Typ předkontace
        /// </summary>
        [Column("Typ")]
        [Description("Typ předkontace:")]
        public string Type { get; set; }

        /// <summary>
        /// Účetní pohyb pro základ daně
        /// </summary>
        [ForeignKey("AccountMovement.ShortCut")]
        [Column("PohZak")]
        [Description("Účetní pohyb pro základ daně")]
        public string? AccountMovement_Id { get; set; }

        /// <summary>
        /// Zkratka zaúčtování DPH
        /// </summary>
        [ForeignKey("VatAccountingTr.ShortCut")]
        [Column("ZauctDPH")]
        [Description("Zkratka zaúčtování DPH (viz proměnná UcPrDPHJ.Zkratka)")]
        public string? VatAccountingTr_Id { get; set; }

        /// <summary>
        /// Členění DPH
        /// </summary>
        [ForeignKey("VatClassification.ShortCut")]
        [Column("Cleneni")]
        [Description("Členění DPH (datová proměnná UcClnDPH.Zkrat)")]
        public string? VatClassification_Id { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string? Note { get; set; }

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
        /// Navigation paired with AccountMovement_Id through
        /// [ForeignKey("AccountMovement.ShortCut")]; the key column is nullable, so this stays null
        /// whenever PohZak is empty or no movement with that shortcut is loaded.
        /// </summary>
        public AccountMovement? AccountMovement { get; set; }
        /// <summary>
        /// Navigation for VatAccountingTr_Id (column ZauctDPH); it can only be resolved when the
        /// shortcut matches VatAccountingTr.ShortCut, otherwise it stays null.
        /// </summary>
        public VatAccountingTr? VatAccountingTr { get; set; }
        /// <summary>
        /// Navigation for VatClassification_Id (column Cleneni), matched on
        /// VatClassification.ShortCut; like the other two it is nullable and carries no Year of its
        /// own, so the matching row is found by shortcut alone.
        /// </summary>
        public VatClassification? VatClassification { get; set; }
    }
}
