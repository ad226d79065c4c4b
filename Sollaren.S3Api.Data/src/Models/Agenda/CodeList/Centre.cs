using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Středisko
    /// </summary>
    [Table("SzStred")]
    [Description("Středisko")]
    public class Centre
    {
        /// <summary>
        /// ID záznamu
        /// </summary>
        [Column("ID")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// Účetní rok, pro který je záznam tabulky platný
        /// </summary>
        [Column("Year")]
        [Description("Účetní rok, pro který je záznam tabulky platný")]
        public int Year { get; set; }

        /// <summary>
        /// Zkratka středisko
        /// </summary>
        [Column("Zkrat")]
        [Description("Zkratka střediska")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Název střediska
        /// </summary>
        [Column("Nazev")]
        [Description("Název střediska")]
        public string Name { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        [Column("DatTimPor")]
        [Description("Datum a čas poslední změny záznamu v programu Money S3")]
        public DateTime DatTimPor { get; set; }

        /// <summary>
        /// Zkratka gridu
        /// </summary>
        [Column("ZkratGrid")]
        [Description("Zkratka střediska zobrazovaná v gridu seznamu. Proměnná zohledňuje uživatelské řazení záznamů v gridu seznamu při použití diakritiky.")]
        public string? ZkratGrid { get; set; }
    }
}
