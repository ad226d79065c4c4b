/*
 * Exposes, through getters only, one accounting line of a bank statement that posts to a single
 * account movement instead of a debit and credit pair. It also carries a variable symbol, price
 * type, VAT rate, centre, job order, operation and company keys, and the objects resolved from
 * them. The CashDocument namespace has a same-named counterpart.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement
{
    public interface IAccountingItemTr : IIdentityWrapper<AccountingItemTr>, IYearReferenceModel
    {
        string Description { get; }
        decimal Amount { get; }
        string VariableSymbol { get; }
        string IdentificationNumber { get; }
        string Note { get; }
        BankStatementAccountingItemPriceType PriceType { get; }
        decimal VatRate { get; }

        int BankStatement_Fk { get; }

        /// <summary>
        /// One movement key and object stand where IAccountingItemAcc has AccountDebits and
        /// AccountCredits, and VariableSymbol stands where it has PairingSymbol.
        /// </summary>
        string AccountMovement_Fk { get; }

        string Centre_Fk { get; }

        string JobOrder_Fk { get; }

        string Operation_Fk { get; }

        int Company_Fk { get; }

        IAccountMovement AccountMovement { get; }

        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        IOperation Operation { get; }

        ICompany Company { get; }

    }
}
