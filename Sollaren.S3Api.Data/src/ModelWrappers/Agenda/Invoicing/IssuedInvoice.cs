/*
 * Wraps an issued-invoice entity as a read-only IIssuedInvoice. The scalar properties read
 * straight through to the wrapped entity on every access, and some pass through conversion helpers
 * on the way: dates, times, the guid, enum-like codes and one separator-delimited list. The
 * private constructor is reachable only through the static Create factory. It runs once and groups
 * flat column sets into composite parts: the partner, delivery and own addresses, two VAT summary
 * lists (plain and Hc amounts), the e-shop data and the account assignment.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using EntityModel = Sollaren.S3Api.Data.Models.Agenda.Invoicing.IssuedInvoice;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts.IPartnerAddress;
using IEshop = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts.IEshop;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// MapGuid, MapDateOnly, MapTimeOnly and ParseSeparatorData are called unqualified, and no
    /// using static is present, so they resolve to members of the IdentityWrapper base chain, which
    /// also exposes OriginalEntity.
    /// </summary>
    public class IssuedInvoice : IdentityWrapper<EntityModel>, IIssuedInvoice
    {
        #region Properties
        #region Database
        /// <summary>
        /// Overrides the base identity so that Id is always the entity's own key, read fresh on
        /// each access rather than stored.
        /// </summary>
        public override int Id => OriginalEntity.Id;
        public int Year => OriginalEntity.Year;
        public string DocumentNumber => OriginalEntity.DocumentNumber;
        public string RegistrationNumber => OriginalEntity.RegistrationNumber;
        /// <summary>
        /// Converted through MapGuid on each read, so repeated reads repeat the conversion. Callers
        /// that read it in a loop should cache it.
        /// </summary>
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        /// <summary>
        /// ParseCancel is an extension from the Extensions namespace. The raw column value is
        /// turned into the Cancel enum on every read, and nothing is stored in the wrapper.
        /// </summary>
        public Cancel Cancel => OriginalEntity.Cancel.ParseCancel();
        public string NumericalSerie_FK => OriginalEntity.NumericalSerie_FK;
        public int NumericalSerieSequence => OriginalEntity.NumericalSerieSequence;
        public string PaymentDocumentNumber => OriginalEntity.PaymentDocumentNumber;
        public string Description => OriginalEntity.Description;
        public string PhoneNumber => OriginalEntity.PhoneNumber;
        public string Email => OriginalEntity.Email;
        /// <summary>
        /// The date properties use the non-nullable DateOnly type, so whatever the raw column
        /// holds, including an empty value, must map to some DateOnly inside MapDateOnly. A missing
        /// date therefore cannot be told apart by null here.
        /// </summary>
        public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);
        public DateOnly DateOfAccountingEvent => MapDateOnly(OriginalEntity.DateOfAccountingEvent);
        public DateOnly DateOfTaxing => MapDateOnly(OriginalEntity.DateOfTaxing);
        public DateOnly DateOfMaturity => MapDateOnly(OriginalEntity.DateOfMaturity);
        public DateOnly DateOfPayment => MapDateOnly(OriginalEntity.DateOfPayment);
        public DateOnly DateOfVatApplication => MapDateOnly(OriginalEntity.DateOfVatApplication);
        public string ConstantSymbol_FK => OriginalEntity.ConstantSymbol_FK;
        public string VatClassification_FK => OriginalEntity.VatClassification_FK;
        public bool IsSimplifiedTaxReceipt => OriginalEntity.IsSimplifiedTaxReceipt;
        public string VariableSymbol => OriginalEntity.VariableSymbol;
        public string SpecificSymbol => OriginalEntity.SpecificSymbol;
        public string PairingSymbol => OriginalEntity.PairingSymbol;
        public string JobOrder_FK => OriginalEntity.JobOrder_FK;
        public string OrderNumber => OriginalEntity.OrderNumber;
        public string PayOn_FK => OriginalEntity.PayOn_FK;
        /// <summary>
        /// Parsed through the ParseInvoiceType extension on each access, in the same way as Cancel
        /// and VatMode.
        /// </summary>
        public InvoiceType InvoiceType => OriginalEntity.InvoiceType.ParseInvoiceType();
        public bool IsCreditNote => OriginalEntity.IsCreditNote;
        public DateOnly DateOfCreditNote => MapDateOnly(OriginalEntity.DateOfCreditNote);
        public string ShippingMethod => OriginalEntity.ShippingMethod;
        public string PaymentMethod => OriginalEntity.PaymentMethod;
        public string AccountAssignment_FK => OriginalEntity.AccountAssignment_FK;
        public string Operation_FK => OriginalEntity.Operation_FK;
        public string BarCode => OriginalEntity.BarCode;
        public decimal AmountToPayHc => OriginalEntity.AmountToPayHc;
        public decimal RemainingAmountToPayHc => OriginalEntity.RemainingAmountToPayHc;
        public bool IsBilled => OriginalEntity.IsBilled;
        public decimal PercentageDiscount => OriginalEntity.PercentageDiscount;
        public decimal TotalWithVatHc => OriginalEntity.TotalWithVatHc;
        public bool IsPriceCorrection => OriginalEntity.IsPriceCorrection;
        public string DocumentType => OriginalEntity.DocumentType;
        public string IssuedUser => OriginalEntity.IssuedUser;
        /// <summary>
        /// LastChangeDate and LastChangeTime come from two separate columns. A full timestamp has
        /// to be assembled from both.
        /// </summary>
        public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
        /// <summary>
        /// MapTimeOnly converts the raw time column. Like the date mapping, it returns a
        /// non-nullable value.
        /// </summary>
        public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
        public string Centre_FK => OriginalEntity.Centre_FK;
        public string InvoiceTextBeforePrices => OriginalEntity.InvoiceTextBeforePrices;
        public string InvoiceTextBehindPrices => OriginalEntity.InvoiceTextBehindPrices;
        public string DeliveryNoteTextBeforePrices => OriginalEntity.DeliveryNoteTextBeforePrices;
        public string DeliveryNoteTextBehindPrices => OriginalEntity.DeliveryNoteTextBehindPrices;
        public bool IsTextBeforePricesFromInvoice => OriginalEntity.IsTextBeforePricesFromInvoice;
        public bool IsTextBehindPricesFromInvoice => OriginalEntity.IsTextBehindPricesFromInvoice;
        public DateOnly DateOfFirstReminder => MapDateOnly(OriginalEntity.DateOfFirstReminder);
        public DateOnly DateOfSecondReminder => MapDateOnly(OriginalEntity.DateOfSecondReminder);
        public DateOnly DateOfLastReminder => MapDateOnly(OriginalEntity.DateOfLastReminder);
        public bool IsDeleted => OriginalEntity.IsDeleted;
        public string Currency_FK => OriginalEntity.Currency_FK;
        public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
        public decimal ExchangeRate => OriginalEntity.ExchangeRate;
        public decimal AmountToPay => OriginalEntity.AmountToPay;
        public decimal RemainingAmountToPay => OriginalEntity.RemainingAmountToPay;
        public DateOnly DateOfStockMovement => MapDateOnly(OriginalEntity.DateOfStockMovement);
        public DateOnly? DateOfSettleBy { get; }
        public DateOnly? DateOfSettled { get; }
        public DateOnly? DateOfSettleFirst { get; }
        public bool IsLock => OriginalEntity.IsLock;
        public decimal AmountOfAdvancesHc => OriginalEntity.AmountOfAdvancesHc;
        public decimal AmountOfAdvances => OriginalEntity.AmountOfAdvances;
        public string TransactionType => OriginalEntity.TransactionType;
        public string DeliveryTerm => OriginalEntity.DeliveryTerm;
        public string TypeOfTransport => OriginalEntity.TypeOfTransport;
        public string DestinationCountry_FK => OriginalEntity.DestinationCountry_FK;
        public int WithoutVatIdentificationNumber => OriginalEntity.WithoutVatIdentificationNumber;
        public string DifferentVatIdentificationNumber => OriginalEntity.DifferentVatIdentificationNumber;
        public decimal DomesticTransport => OriginalEntity.DomesticTransport;
        public decimal ForeignTransport => OriginalEntity.ForeignTransport;
        public DateOnly DateOfIntrastat => MapDateOnly(OriginalEntity.DateOfIntrastat);
        public int IdokladAgenda => OriginalEntity.IdokladAgenda;
        public int IdokladDocumentId => OriginalEntity.IdokladDocumentId;
        public string Shipping_FK => OriginalEntity.Shipping_FK;
        public string ShippingType_FK => OriginalEntity.ShippingType_FK;
        public decimal Insured => OriginalEntity.Insured;
        public string ShippingPayroll_FK => OriginalEntity.ShippingPayroll_FK;
        public string ShippingPayment_FK => OriginalEntity.ShippingPayment_FK;
        public string ShippingClass_FK => OriginalEntity.ShippingClass_FK;
        /// <summary>
        /// Splits one stored column into separate keys through ParseSeparatorData. A new sequence
        /// is produced on each access, so callers that enumerate it often should materialise it
        /// once.
        /// </summary>
        public IEnumerable<string> ShippingListServices_FKs => ParseSeparatorData(OriginalEntity.ShippingListServices_FKs);
        public string OriginalDocumentNumber => OriginalEntity.OriginalDocumentNumber;
        public string OssCountry_FK => OriginalEntity.OssCountry_FK;
        public bool IsNotAccounting => OriginalEntity.IsNotAccounting;
        public int Eshop_FK => OriginalEntity.Eshop_FK;
        /// <summary>
        /// Parsed through the ParseVatMode extension. The raw entity value is never exposed
        /// directly.
        /// </summary>
        public VatMode VatMode => OriginalEntity.VatMode.ParseVatMode();
        public int MaxReminderCount => OriginalEntity.MaxReminderCount;
        #endregion

        #region MyRegion
        /// <summary>
        /// These parts are get-only auto-properties filled once in the constructor from values
        /// copied out of the entity at that moment. Later changes to the underlying entity fields
        /// are not reflected in them.
        /// </summary>
        public IPartnerAddress PartnerAddress { get; }
        public IDeliveryAddress DeliveryAddress { get; }
        public IMyAddress MyAddress { get; }
        /// <summary>
        /// The constructor builds the backing arrays eagerly, but the null filter is a deferred
        /// Where. The filter runs again on every enumeration, while the array contents stay fixed.
        /// </summary>
        public IEnumerable<IVatRateSummary> VatRateSummary { get; }
        public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }
        public IAccountAssignment AccountAssignment { get; }
        #endregion

        #region Foreign model wrappers
        public INumericalSerie NumericalSerie { get; }
        public ICentre Centre { get; }
        public IJobOrder JobOrder { get; }
        public IOperation Operation { get; }
        public IBankAccountCashBox PayOn { get; }
        public IVatClassification VatClassification { get; }
        public ICountry OssCountry { get; }
        public ICurrency Currency { get; }
        public IShipping Shipping { get; }
        public IShippingType ShippingType { get; }
        public IShippingAdd ShippingPayroll { get; }
        public IShippingAdd ShippingPayment { get; }
        public IShippingAdd ShippingClass { get; }
        public IEnumerable<IShippingAdd> ShippingListServices { get; }
        public IConstantSymbol ConstantSymbol { get; }
        public ICountry DestinationCountry { get; }
        public IEshop Eshop { get; }
        public IEnumerable<IPaymentMean> PaymentMeans { get; }
        public IEnumerable<IAttachedDocument> AttachedDocuments { get; }
        public IEnumerable<IFlagLink> FlagLinks { get; }
        public IEnumerable<IRelatedDocument> RelatedDocuments { get; }
        public IEnumerable<IIssuedInvoiceUserField> UserFields { get; }
        public IEnumerable<IIssuedInvoiceItem> Items { get; }
        public IEnumerable<IProformaItem> ProformaItems { get; }
        public IEnumerable<IPayment> Payments { get; }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor runs first and stores the entity, which is why the body can read
        /// OriginalEntity and Year. Every part below is built from that stored entity, not from the
        /// parameter.
        /// </summary>
        private IssuedInvoice(EntityModel originalEntity) : base(originalEntity)
        {
            // The type is qualified as Parts.PartnerAddress because, inside this class, the simple
            // name PartnerAddress binds to the property of type IPartnerAddress, not to the
            // wrapper type. The _O_Ob address block is passed before the plain _O block. Both are
            // positional and of the same type, so swapping them would compile and silently
            // exchange the two addresses.
            PartnerAddress = Parts.PartnerAddress.Create(
                OriginalEntity.Company_O_FK,
                OriginalEntity.ContactPerson_O_FK,
                OriginalEntity.ContactPersonName_O,
                OriginalEntity.IdentificationNumber_O,
                OriginalEntity.VatIdentificationNumber_O,
                OriginalEntity.VatIdentificationNumberSk_O,
                ModelWrappers.Agenda.Base.Address.Create(
                    OriginalEntity.Name_O_Ob,
                    OriginalEntity.Street_O_Ob,
                    OriginalEntity.Municipality_O_Ob,
                    OriginalEntity.PostalCode_O_Ob,
                    OriginalEntity.Country_O_Ob
                ),
                ModelWrappers.Agenda.Base.Address.Create(
                    OriginalEntity.Name_O,
                    OriginalEntity.Street_O,
                    OriginalEntity.Municipality_O,
                    OriginalEntity.PostalCode_O,
                    OriginalEntity.Country_O
                ),
                OriginalEntity.BankAccount_O_FK
            );

            // Built from the _K columns: company, branch, contact name and a single address.
            // Unlike the partner and own addresses, there is no second Ob address here.
            DeliveryAddress = Base.DeliveryAddress.Create(
                OriginalEntity.Company_K_FK,
                OriginalEntity.Branch_K_FK,
                OriginalEntity.ContactPersonName_K,
                ModelWrappers.Agenda.Base.Address.Create(
                    OriginalEntity.Name_K,
                    OriginalEntity.Street_K,
                    OriginalEntity.Municipality_K,
                    OriginalEntity.PostalCode_K,
                    OriginalEntity.Country_K
                )
            );

            // Built from the bank details and the _D columns. Most arguments are strings passed by
            // position: two addresses, phone, fax and mobile parts, email, web and identification
            // numbers. A mismatch against the parameter order of MyAddress.Create compiles without
            // error.
            MyAddress = Parts.MyAddress.Create(
                OriginalEntity.AccountNumber,
                OriginalEntity.BankCode,
                OriginalEntity.BankName,
                ModelWrappers.Agenda.Base.Address.Create(
                    OriginalEntity.Name_D_Ob,
                    OriginalEntity.Street_D_Ob,
                    OriginalEntity.Municipality_D_Ob,
                    OriginalEntity.PostalCode_D_Ob,
                    OriginalEntity.Country_D_Ob
                ),
                ModelWrappers.Agenda.Base.Address.Create(
                    OriginalEntity.Name_D,
                    OriginalEntity.Street_D,
                    OriginalEntity.Municipality_D,
                    OriginalEntity.PostalCode_D,
                    OriginalEntity.Country_D
                ),
                OriginalEntity.PhonePrefix_D,
                OriginalEntity.PhoneNumber_D,
                OriginalEntity.PhoneClapper_D,
                OriginalEntity.FaxPrefix_D,
                OriginalEntity.FaxNumber_D,
                OriginalEntity.FaxClapper_D,
                OriginalEntity.MobilePrefix_D,
                OriginalEntity.MobileNumber_D,
                OriginalEntity.Email_D,
                OriginalEntity.Www_D,
                OriginalEntity.IdentificationNumber_D,
                OriginalEntity.VatIdentificationNumber_D,
                OriginalEntity.VatIdentificationNumberSk_D
            );

            // Seven slots are built in a fixed order. The zero-rate bucket and rates 1 and 2 are
            // always present, because CreateZeroVatRateSummary returns a non-null value and those
            // two calls leave allowNullResult false. Slots 3 to 6 are dropped when their rate and
            // both totals are zero, so the list holds between three and seven entries. For
            // example, if VatRate_3, TotalWithoutVat_3 and TotalVat_3 are all 0, that slot yields
            // null and the Where removes it. The trailing ! only silences the nullable warning,
            // because the filter already guarantees non-null elements.
            VatRateSummary = new IVatRateSummary?[]
            {
                    CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat_0),
                    CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVat_1, OriginalEntity.TotalVat_1),
                    CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVat_2, OriginalEntity.TotalVat_2),
                    CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVat_3, OriginalEntity.TotalVat_3, true),
                    CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVat_4, OriginalEntity.TotalVat_4, true),
                    CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVat_5, OriginalEntity.TotalVat_5, true),
                    CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVat_6, OriginalEntity.TotalVat_6, true)
            }.Where(b => b is not null)!;

            // Reuses the same VatRate_n rates as the list above but takes the Hc totals. The
            // empty-slot test therefore looks at the Hc amounts, and the two lists can differ in
            // length when a slot's plain and Hc totals are not both zero.
            VatRateSummaryHc = new IVatRateSummary?[]
            {
                    CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc_0),
                    CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVatHc_1, OriginalEntity.TotalVatHc_1),
                    CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVatHc_2, OriginalEntity.TotalVatHc_2),
                    CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVatHc_3, OriginalEntity.TotalVatHc_3, true),
                    CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVatHc_4, OriginalEntity.TotalVatHc_4, true),
                    CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVatHc_5, OriginalEntity.TotalVatHc_5, true),
                    CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVatHc_6, OriginalEntity.TotalVatHc_6, true)
            }.Where(b => b is not null)!;

            // Built from the _IN columns together with Eshop_FK. The same key is also exposed
            // directly through the Eshop_FK property.
            Eshop = Parts.Eshop.Create(
                OriginalEntity.IsNew_IN,
                OriginalEntity.DocumentId_IN,
                OriginalEntity.IsRequestCancel_IN,
                OriginalEntity.Note_IN,
                OriginalEntity.ShopId_IN,
                OriginalEntity.Eshop_FK
            );

            // Receives the Year property, which reads the entity that the base constructor already
            // stored, together with the account-assignment key.
            AccountAssignment = Parts.AccountAssignment.Create(
                    OriginalEntity.AccountAssignment_FK,
                    Year);
        }
        #endregion

        #region Factory
        /// <summary>
        /// The only way to obtain an instance, because the constructor is private. The return type
        /// is the interface, so callers cannot reach the concrete class.
        /// </summary>
        public static IIssuedInvoice Create(EntityModel issuedInvoice)
        {
            return new IssuedInvoice(issuedInvoice);
        }
        #endregion

        /// <summary>
        /// Returns null only when the caller opts in and all three values are zero. A zero rate
        /// with a non-zero base is still kept: (0, 100, 0, true) passes the check because
        /// totalWithoutVat is not 0. With allowNullResult false, a summary is always created, even
        /// for all-zero input.
        /// </summary>
        private IVatRateSummary? CreateVatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat, bool allowNullResult = false)
        {
            if (allowNullResult && vatRate == 0 && totalWithoutVat == 0 && totalVat == 0)
            {
                return null;
            }

            return Base.VatRateSummary.Create(vatRate, totalWithoutVat, totalVat);
        }

        /// <summary>
        /// The zero-rate bucket takes only a base amount, with no rate or VAT amount. Its return
        /// type is non-nullable, so this bucket stays in both summary lists even when its total is
        /// 0.
        /// </summary>
        private IVatRateSummary CreateZeroVatRateSummary(decimal totalWithoutVat)
        {
            return Base.VatRateSummary.CreateZero(totalWithoutVat);
        }
    }
}
