/*
 * Defines the read-only shape of a bank statement document. It holds header data such as symbols,
 * dates, numbering, currency and totals, string keys beside their resolved code-list objects, and
 * partner and bank details. It also carries lock, delete and fiscal flags, last-change audit
 * fields, and child collections: normal items, VAT summaries, both kinds of accounting line,
 * payments, related documents, flag links and attachments. The using alias pins IPartnerAddress to
 * the bank-statement Parts type, so a same-named type in another imported namespace cannot make
 * the name ambiguous.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Accounting;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Invoicing;
using System;
using System.Collections.Generic;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts.IPartnerAddress;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement
{
    /// <summary>
    /// The attribute links this interface to BankStatementQueryMapper by type. The model type
    /// argument is qualified because a bare BankStatement here would resolve to the enclosing
    /// namespace of that name, not to the model class.
    /// </summary>
    [WrapperMapper(MapperType = typeof(BankStatementQueryMapper))]
    public interface IBankStatement : IIdentityWrapper<Models.Agenda.Accounting.BankStatement.BankStatement>, IYearReferenceModel
    {
        Cancel Cancel { get; }
        bool IsExpense { get; }
        string DocumentNumber { get; }
        string RegistrationNumber { get; }
        string ReceivedDocumentNumber { get; }
        string Description { get; }
        /// <summary>
        /// Five separate DateOnly values with no time part, and nothing in this interface ties one
        /// to another.
        /// </summary>
        DateOnly DateOfAccountingEvent { get; }
        DateOnly DateOfIssue { get; }
        DateOnly DateOfPayment { get; }
        DateOnly DateOfTaxing { get; }
        DateOnly DateOfVatApplication { get; }
        int BankStatementNumber { get; }
        string BankStatementId { get; }
        string VariableSymbol { get; }
        string PairingSymbol { get; }
        string ConstantSymbol { get; }
        string SpecificSymbol { get; }

        /// <summary>
        /// These string keys each match a navigation property with the same stem further down, such
        /// as Currency_FK with Currency, and they are all read-only here.
        /// </summary>
        string BankAccount_FK { get; }
        string VatPurpose_FK { get; }
        string VatClassification_FK { get; }
        string Centre_FK { get; }
        string JobOrder_FK { get; }
        string Operation_FK { get; }
        string NumericalSerie_FK { get; }
        string Currency_FK { get; }
        string OssCountry_FK { get; }
        string AccountAssignment_FK { get; }

        /// <summary>
        /// PartnerAddress resolves to the aliased Parts type, which carries company, address, bank
        /// account and VAT identifiers for the partner.
        /// </summary>
        IPartnerAddress PartnerAddress { get; }

        IAccountAssignment AccountAssignment { get; }

        /// <summary>
        /// BankAccount is an IBankAccountCashBox object, while AccountNumber and BankCode further
        /// down are separate plain strings on the statement itself.
        /// </summary>
        IBankAccountCashBox BankAccount { get; }

        IVatClassification VatClassification { get; }

        ICentre Centre { get; }

        IJobOrder JobOrder { get; }

        IOperation Operation { get; }

        string Note { get; }
        bool IsDeleted { get; }

        INumericalSerie NumericalSerie { get; }
        int NumericalSerieSequence { get; }

        /// <summary>
        /// The last change is split into DateOnly and TimeOnly values, so both are needed to order
        /// two changes made on the same day.
        /// </summary>
        DateOnly LastChangeDate { get; }
        TimeOnly LastChangeTime { get; }
        string IssuedUser { get; }

        ICurrency Currency { get; }
        /// <summary>
        /// ExchangeRateAmount is an int and ExchangeRate a decimal. The totals come in a pair, one
        /// with and one without the Hc suffix.
        /// </summary>
        int ExchangeRateAmount { get; }
        decimal ExchangeRate { get; }
        decimal TotalWithVatHc { get; }
        decimal TotalWithVat { get; }
        /// <summary>
        /// Příznak, že jde o opravnou cenovou fakturu
        /// </summary>
        bool IsPriceCorrection { get; }
        IVatPurpose VatPurpose { get; }
        string DocumentType { get; }
        bool IsLock { get; }
        string AccountNumber { get; }
        string BankCode { get; }
        /// <summary>
        /// Země OSS (one-stop-shop).
        /// </summary>
        ICountry OssCountry { get; }
        bool IsNotAccounting { get; }
        bool IsFiscal { get; }
        bool IsFiscalSent { get; }
        /// <summary>
        /// Stav reverse charge dokladu
        /// </summary>
        StateReverseCharge StateReverseCharge { get; }
        /// <summary>
        /// Je výplatní doklad
        /// </summary>
        bool IsPaymentPayroll { get; }
        /// <summary>
        /// A System.Guid value, held in addition to whatever identity IIdentityWrapper supplies.
        /// </summary>
        Guid Guid { get; }

        /// <summary>
        /// Every child collection is typed as IEnumerable, so callers can enumerate it but cannot
        /// add or remove items through this interface.
        /// </summary>
        IEnumerable<INormalItem> NormalItems { get; }

        /// <summary>
        /// VatRateSummary and VatRateSummaryHc share the IVatRateSummary element type and differ
        /// only by the Hc suffix, matching the paired totals above.
        /// </summary>
        IEnumerable<IVatRateSummary> VatRateSummary { get; }

        IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }

        /// <summary>
        /// Both accounting-line kinds from this namespace hang off the statement, and each of them
        /// carries an int BankStatement_Fk.
        /// </summary>
        IEnumerable<IAccountingItemAcc> AccountingItemsAcc { get; }

        IEnumerable<IAccountingItemTr> AccountingItemsTr { get; }

        IEnumerable<IPayment> Payments { get; }

        IEnumerable<IRelatedDocument> RelatedDocuments { get; }

        IEnumerable<IFlagLink> FlagLinks { get; }

        IEnumerable<IAttachedDocument> AttachedDocuments { get; }

    }
}
