/*
 * Maps the SkInvD table of stock-taking document headers. Items in StockTakingDocumentItem and
 * serial numbers in ItemSerialNumber point back to Id through their StockTakingDocument_FK
 * columns.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Taking
{
    [Table("SkInvD")]
    [Description("Inventurní doklady")]
    public class StockTakingDocument
    {
        /// <summary>
        /// Unique across all stock-takings of one accounting year, so Id with Year identifies a
        /// document and StockTakingDocumentId does not.
        /// </summary>
        [Column("DokladID")]
        [Description("Jedinečný identifikátor inventurního dokladu pro všechny inventury v rámci jednoho účetního roku")]
        public int Id { get; set; }

        [Column("InvID")]
        [Description("ID inventury")]
        public int StockTakingId_FK { get; set; }

        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// Repeats between stock-takings. For example, two documents both numbered 1 in different
        /// stock-takings differ in StockTakingId_FK and Id.
        /// </summary>
        [Column("CisloD")]
        [Description("Číslo dokladu (je jedinečné pouze v rámci jedné inventury)")]
        public int StockTakingDocumentId { get; set; }

        [Column("Popis")]
        [Description("Popis inventurního dokladu")]
        public string? Description { get; set; }

        [Column("Prac")]
        [Description("Zaměstnanec, který inventurní doklad vystavil")]
        public string? IssuedByEmployee { get; set; }

        [Column("Kontr")]
        [Description("Zaměstnanec, který inventurní doklad kontroloval")]
        public string? CheckedByEmployee { get; set; }

        [Column("Poznamka")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        /// <summary>
        /// The date and time of the last change are stored in separate columns. LastChangeDate.Date
        /// + LastChangeTime gives one point in time.
        /// </summary>
        [Column("DatPor")]
        [Description("Systémové datum poslední změny dokladu")]
        public DateTime LastChangeDate { get; set; }

        [Column("TimPor")]
        [Description("Systémový čas poslední změny dokladu")]
        public TimeSpan LastChangeTime { get; set; }
    }
}
