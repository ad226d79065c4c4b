/*
 * Exposes, through getters only, one accounting line of a bank statement. It carries text, an
 * amount, a pairing symbol, a price type and a VAT rate, plus keys and resolved objects for
 * separate debit and credit accounts, centre, job order, operation and company. The same-named
 * interface under CashDocument has the same shape, but for cash vouchers.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement
{
    public interface IAccountingItemAcc : IIdentityWrapper<AccountingItemAcc>, IYearReferenceModel
    {
        string Description { get; }
        decimal Amount { get; }
        string PairingSymbol { get; }
        string IdentificationNumber { get; }
        string Note { get; }
        BankStatementAccountingItemPriceType PriceType { get; }
        decimal VatRate { get; }

        /// <summary>
        /// The owning statement's key is an int, as is Company_Fk, while the account, centre, job
        /// order and operation keys are strings.
        /// </summary>
        int BankStatement_Fk { get; }

        /// <summary>
        /// Each string key sits beside a navigation property with the same stem below, for example
        /// AccountDebits_Fk with AccountDebits.
        /// </summary>
        string AccountDebits_Fk { get; }

        string AccountCredits_Fk { get; }

        string Centre_Fk { get; }

        string JobOrder_Fk { get; }

        string Operation_Fk { get; }

        int Company_Fk { get; }

        IAccountChart AccountDebits { get; }

        IAccountChart AccountCredits { get; }

        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        IOperation Operation { get; }

        ICompany Company { get; }
    }
}
