/*
 * Exposes, through getters only, one accounting line of a cash voucher, with separate debit and
 * credit accounts. It carries text, an amount, a pairing symbol, a VAT rate and a
 * CashVoucherAccountingItemPriceType. Its keys and objects cover centre, job order, operation and
 * company. It mirrors the BankStatement namespace's IAccountingItemAcc apart from the owner key
 * and the price type enum.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument
{
    public interface IAccountingItemAcc : IIdentityWrapper<AccountingItemAcc>, IYearReferenceModel
    {
        string Description { get; }
        decimal Amount { get; }
        string PairingSymbol { get; }
        string IdentificationNumber { get; }
        string Note { get; }
        CashVoucherAccountingItemPriceType PriceType { get; }
        decimal VatRate { get; }

        /// <summary>
        /// The owner key is an int CashVoucher_Fk here, where the bank statement variant has
        /// BankStatement_Fk.
        /// </summary>
        int CashVoucher_Fk { get; }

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
