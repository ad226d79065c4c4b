/*
 * Exposes a bank account or cash box record through IBankAccountCashBox, passing most columns
 * straight through from the wrapped model. Unlike the identity wrappers beside it, it derives from
 * the plain Wrapper base and defines no Id. The one-letter Type column is mapped to an enum on
 * every read. The last change is exposed as separate date and time values, each converted by a
 * base helper.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList
{
    public class BankAccountCashBox : Wrapper<Models.Agenda.CodeList.BankAccountCashBox>, IBankAccountCashBox
    {
        #region Properties
        public int Year => OriginalEntity.Year;
        public string ShortCut => OriginalEntity.ShortCut;
        public string Description => OriginalEntity.Description;
        /// <summary>
        /// Evaluated again on every access, so a record with an unrecognised type code throws here,
        /// not at construction.
        /// </summary>
        public BankAccountCashBoxType Type => ParseType();
        public decimal InitialStatus => OriginalEntity.InitialStatus;
        public string Currency_FK => OriginalEntity.Currency_FK;
        public string BankExchangeRate_FK => OriginalEntity.BankExchangeRate_FK;
        public string PrimaryAccount_FK => OriginalEntity.PrimaryAccount_FK;
        public string AccountNumber => OriginalEntity.AccountNumber;
        public string Bank_FK => OriginalEntity.Bank_FK;
        public string BankName => OriginalEntity.BankName;
        public string AlphanumericBankCode => OriginalEntity.AlphanumericBankCode;
        public bool IsCredit => OriginalEntity.IsCredit;
        public string HomebankingShortCut => OriginalEntity.HomebankingShortCut;
        public string HomebankingName => OriginalEntity.HomebankingName;
        public string Cashier => OriginalEntity.Cashier;
        public string Note => OriginalEntity.Note;
        public decimal InitialStatusExchangeRate => OriginalEntity.InitialStatusExchangeRate;
        public int InitialStatusExchangeRateAmount => OriginalEntity.InitialStatusExchangeRateAmount;
        public string DocumentTypeReceived => OriginalEntity.DocumentTypeReceived;
        public string DocumentTypeIssued => OriginalEntity.DocumentTypeIssued;
        public string Iban => OriginalEntity.Iban;
        public string Swift => OriginalEntity.Swift;
        /// <summary>
        /// Date and time of the last change come from two separate model columns and are converted
        /// independently through MapDateOnly and MapTimeOnly.
        /// </summary>
        public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
        public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);

        #region Navigation properties
        public ICurrency Currency { get; }
        public IAccountChart PrimaryAccount { get; }
        public IBank Bank { get; }
        public IBank BankExchangeRate { get; }
        #endregion
        #endregion

        #region Constructor

        private BankAccountCashBox(Models.Agenda.CodeList.BankAccountCashBox BankAccountCashBox) : base(BankAccountCashBox) { }

        #endregion

        #region Wrap

        /// <summary>
        /// The only way to create an instance, since the constructor is private; no field is
        /// checked here, so a bad type code only shows up when Type is read.
        /// </summary>
        public static IBankAccountCashBox Create(Models.Agenda.CodeList.BankAccountCashBox BankAccountCashBox)
        {
            return new BankAccountCashBox(BankAccountCashBox);
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Matches exactly and case-sensitively: "U" is a bank account and "P" a cash box, while
        /// "u", a padded "U " or null reach the discard arm and throw MapEnumValueException with
        /// the raw string.
        /// </summary>
        private BankAccountCashBoxType ParseType()
        {
            return OriginalEntity.Type switch
            {
                "U" => BankAccountCashBoxType.BankAccount,
                "P" => BankAccountCashBoxType.CashBox,
                _ => throw new MapEnumValueException<BankAccountCashBoxType>(OriginalEntity.Type)
            };
        }

        #endregion
    }
}
