using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Účetní pohyb
    /// </summary>
    [Table("UcPohyby")]
    [Description("Účetní pohyb")]
    public class AccountMovement
    {
        /// <summary>
        /// Rok agendy
        /// </summary>
        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// Zkratka účetního pohybu
        /// </summary>
        [Column("Zkrat")]
        [Description("Zkratka účetního pohybu")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Popis účetního pohybu
        /// </summary>
        [Column("Popis")]
        [Description("Popis účetního pohybu")]
        public string Description { get; set; }

        /// <summary>
        /// Typ účetního pohybu
        /// </summary>
        [Column("Typ")]
        [Description("Typ účetního pohybu:")]
        public string Type { get; set; }

        /// <summary>
        /// Sloupec v peněžním deníku
        /// </summary>
        [Column("Sloupec")]
        [Description("Proměnná určuje sloupec v peněžním deníku. V závorce je uvedeno, zda sloupec podléhá dani:")]
        public string Column { get; set; }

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
    }
}
