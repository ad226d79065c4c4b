/*
 * Maps one row of the UcPrKont table to a posting template for double-entry bookkeeping. A string
 * shortcut identifies the template, two account codes give the debit and credit sides for the tax
 * base, and two more shortcuts point at VAT posting and VAT classification records. Each of these
 * string codes has a matching navigation property at the end of the class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList {
    [Table("UcPrKont")]
    [Description("Předkontace (podvojné účetnictví)")]
    public class AccountAssignmentAcc
    {
        /// <summary>
        /// ShortCut alone carries [Key]. Year is an ordinary column and takes no part in the
        /// declared identity.
        /// </summary>
        [Key]
        [Column("Zkrat")]
        [Description("Zkratka předkontace")]
        public string ShortCut { get; set; }

        [Column("Year")]
        [Description("Rok agendy")]
        public int Year { get; set; }

        [Column("Typ")]
        [Description("Typ předkontace (jinak řečeno druh dokladu, pro který je předkontace určena):")]
        public string Type { get; set; }

        [Column("Popis")]
        [Description("Popis předkontace")]
        public string Description { get; set; }

        /// <summary>
        /// Debit-side account code for the tax base. The ForeignKey string names
        /// AccountChart.Account as the referenced member, and the AccountDebits navigation property
        /// below holds the loaded record.
        /// </summary>
        [ForeignKey("AccountChart.Account")]
        [Column("UcMD")]
        [Description("Účet MD pro základ daně")]
        public string AccountDebits_FK { get; set; }

        [ForeignKey("AccountChart.Account")]
        [Column("UcD")]
        [Description("Účet D pro základ daně")]
        public string AccountCredits_FK { get; set; }

        [ForeignKey("VatAccountingAcc.ShortCut")]
        [Column("ZauctDPH")]
        [Description("Zkratka zaúčtování DPH (viz proměnná UcPrDPH.Zkratka)")]
        public string VatAccounting_FK { get; set; }

        [ForeignKey("VatClassification.ShortCut")]
        [Column("Cleneni")]
        [Description("Zkratka členění DPH (datová proměnná UcClnDPH.Zkrat)")]
        public string VatClassification_FK { get; set; }

        [Column("Pozn")]
        [Description("Poznámka")]
        public string Note { get; set; }

        /// <summary>
        /// Date and time of the last change are kept in two columns. A single timestamp is
        /// LastChangeDate.Date plus LastChangeTime.
        /// </summary>
        [Column("DatPor")]
        [Description("Systémové datum poslední změny záznamu")]
        public DateTime LastChangeDate { get; set; }

        [Column("TimPor")]
        [Description("Systémový čas poslední změny záznamu")]
        public TimeSpan LastChangeTime { get; set; }


        // Vazby od
        public AccountChart AccountDebits { get; set; }
        /// <summary>
        /// Both this property and AccountDebits reference AccountChart. They are told apart by
        /// their key properties, AccountCredits_FK (UcD) and AccountDebits_FK (UcMD).
        /// </summary>
        public AccountChart AccountCredits { get; set; }
        public VatAccountingAcc VatAccounting { get; set; }
        public VatClassification VatClassification { get; set; }
    }
}
