/*
 * Maps the SkInvV table of serial numbers tied to stock-taking document items. Rows exist both for
 * numbers counted in the stock-taking and for numbers that were only on record when the recorded
 * stock level was loaded. The two bool flags and the zero foreign keys tell these cases apart.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Taking
{
    [Table("SkInvV")]
    [Description("Výrobní čísla na položkách inventurních dokladů")]
    public class ItemSerialNumber
    {
        /// <summary>
        /// Holds 0, not null, while the number is on record but not yet counted. Queries for
        /// uncounted numbers therefore filter on 0.
        /// </summary>
        [Column("DokladID")]
        [Description("ID inventurního dokladu, s pomocí kterého bylo výrobní číslo zachyceno v inventuře. Pokud bylo výrobní číslo ke dni načtení evidenčního stavu evidováno na skladě, ale doposud nebylo zachyceno v inventuře, tak DokladID=0.")]
        public int StockTakingDocument_FK { get; set; }

        /// <summary>
        /// Also 0 in the uncounted case, so both foreign keys are 0 together for such rows.
        /// </summary>
        [Column("PolozkaID")]
        [Description("ID položky inventurního dokladu, s pomocí níž bylo výrobní číslo zachyceno v inventuře. Pokud bylo výrobní číslo ke dni načtení evidenčního stavu evidováno na skladě, ale doposud nebylo zachyceno v inventuře, tak PolozkaID=0.")]
        public int StockTakingDocumentItem_FK { get; set; }

        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        /// <summary>
        /// Filled from SkVyrCis only when CisloV is nonzero, a column this class does not map.
        /// </summary>
        [Column("VyrobniCis")]
        [Description("Označení výrobního čísla. Pokud SkInvV.CisloV<>0, tak se naplní hodnotou proměnné SkVyrCis.VyrobniCis.")]
        public string? Description { get; set; }

        [Column("CarKod")]
        [Description("Čárový kód výrobního čísla. Pokud SkInvV.CisloV<>0, tak se naplní hodnotou proměnné SkVyrCis.CarovyKod.")]
        public string? BarCode { get; set; }

        [Column("DatVyr")]
        [Description("Datum výroby. Pokud SkInvV.CisloV<>0, tak se naplní hodnotou proměnné SkVyrCis.DatumVyrob.")]
        public DateTime DateOfProduction { get; set; }

        /// <summary>
        /// Read together with IsRecordedInStock. True/false marks a number counted but not on
        /// record, and false/true marks one on record but not found.
        /// </summary>
        [Column("Invent")]
        [Description("Určuje, zda bylo výrobního číslo vykázáno v rámci inventury či nikoliv")]
        public bool IsPresentInStock { get; set; }

        [Column("Evid")]
        [Description("Určuje, zda bylo výrobní číslo evidováno na skladě v okamžiku načtení evidenčního stavu:")]
        public bool IsRecordedInStock { get; set; }
    }
}
