using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
    /// <summary>
    /// Připojený dokument
    /// </summary>
    [Table("PripDokumenty")]
    [Description("Připojený dokument")]
    public class AttachedDocument
    {
        /// <summary>
        /// ID záznamu
        /// </summary>
        [Column("ID_PripDokumenty")]
        [Description("ID (jedinečný identifikátor) záznamu")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// Účetní rok vazební entity
        /// </summary>
        [Column("Year")]
        [Description("Účetní rok vazební entity")]
        public int Year { get; set; }

        /// <summary>
        /// ID uživatele
        /// </summary>
        [Column("FL_PrisUziv")]
        [Description("GUID uživatele, který dokument připojil (PrisUziv.GUID)")]
        public string User_FK { get; set; }

        /// <summary>
        /// ID vazební entity
        /// </summary>
        [Column("FL_Entita")]
        [Description("ID vazební entity")]
        public int Entity_FK { get; set; }

        /// <summary>
        /// Typ vazební entity
        /// </summary>
        [Column("TypEntity")]
        [Description("Typ vazební entity")]
        public int EntityType { get; set; }

        /// <summary>
        /// Typ dokumentu
        /// </summary>
        [Column("TypDokumentu")]
        [Description("Typ dokumentu")]
        public int DocumentType { get; set; }

        /// <summary>
        /// GUID záznamu
        /// </summary>
        [Column("GUID")]
        [Description("GUID záznamu")]
        public string Guid { get; set; }

        /// <summary>
        /// Name and Path carry only a column mapping, without the summary and Description the other
        /// members have, so any code that reads Description attributes to list columns will find
        /// none here.
        /// </summary>
        [Column("Nazev")]
        public string Name { get; set; }

        /// <summary>
        /// Name is read from Nazev and Path from Cesta; neither is nullable in this model, so a row
        /// with an empty column still maps, but to null despite the declared type.
        /// </summary>
        [Column("Cesta")]
        public string Path { get; set; }
    }
}
