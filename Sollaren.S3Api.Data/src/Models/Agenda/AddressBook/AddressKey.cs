using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.AddressBook
{
    /// <summary>
    /// Adresní klíč
    /// </summary>
    [Table("AdKlice")]
    [Description("Adresní klíč")]
    public class AddressKey
    {
        /// <summary>
        /// ID (jedinečný identifikátor) záznamu
        /// </summary>
        [Column("ID")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny záznamu
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// Zkratka adresního klíče
        /// </summary>
        [Column("Klic")]
        [Description("Zkratka adresního klíče")]
        public string ShortCut { get; set; }

        /// <summary>
        /// Popis adresního klíče
        /// </summary>
        [Column("Popis")]
        [Description("Popis adresního klíče")]
        public string Description { get; set; }

        /// <summary>
        /// Poznámka
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        /// <summary>
        /// Proměnná informující o tom, zda se jedná o preferovaný adresní klíč. Preferované adresní klíče se zobrazují na kartě adresy.
        /// </summary>
        [Column("RychKlic")]
        [Description("Proměnná informující o tom, zda se jedná o preferovaný adresní klíč. Preferované adresní klíče se zobrazují na kartě adresy.")]
        public bool IsPreferred { get; set; }

    }
}
