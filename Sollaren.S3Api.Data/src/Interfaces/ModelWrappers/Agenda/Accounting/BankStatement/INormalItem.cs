/*
 * Describes one ordinary item of a bank statement, read-only. It holds a sequence, text, unit
 * prices in two forms, a price type, a VAT rate, a unit and an amount. It also holds accounting,
 * VAT, centre, job order and operation objects, a reverse charge code with its range, and string
 * keys matching several of them, plus an int key for the statement.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement
{
    public interface INormalItem : IIdentityWrapper<NormalItem>, IYearReferenceModel
    {
        int Sequence { get; }
        string Description { get; }
        decimal UnitPriceHc { get; }
        decimal UnitPrice { get; }
        /// <summary>
        /// PriceType here is a plain int, whereas the accounting-line interfaces use a typed enum,
        /// so its values are not limited by the type system.
        /// </summary>
        int PriceType { get; }
        decimal VatRate { get; }
        string AmountUnit { get; }
        decimal Amount { get; }

        IAccountAssignment AccountAssignment { get; }

        IVatClassification VatClassification { get; }

        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        IOperation Operation { get; }

        string Note { get; }

        /// <summary>
        /// The reverse charge code is an ICombinedNomenclature object with ReverseChargeCode_FK as
        /// its string key, and ReverseChargeRange is a separate decimal.
        /// </summary>
        ICombinedNomenclature ReverseChargeCode { get; }
        decimal ReverseChargeRange { get; }

        int BankStatement_FK { get; }
        string VatClassification_FK { get; }
        string Centre_FK { get; }
        string JobOrder_FK { get; }
        string Operation_FK { get; }
        string ReverseChargeCode_FK { get; }

    }
}
