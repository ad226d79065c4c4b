/*
 * Presents a stored in-store document entity through the IInStoreDocument interface as a read-only
 * wrapper. Scalar members read the wrapped entity on every access. The code-valued ones (type,
 * fiscal type, fiscal deadline, rounding settings, document source) are converted to enums at that
 * moment, so an unknown code raises an exception when the property is read, not when the wrapper
 * is built. The private constructor, reached only through Create, builds the address objects and
 * the two VAT summary lists once from the entity's flat columns. Those lists drop optional rate
 * slots that carry no data.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Base = Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Document
{
    public class InStoreDocument : IdentityWrapper<Models.Agenda.Stock.Document.InStoreDocument>, IInStoreDocument
    {
        #region Public Properties
        /// <summary>
        /// Id is overridden to come straight from the wrapped entity, like every other scalar
        /// member here.
        /// </summary>
        public override int Id => OriginalEntity.Id;
        public int Year => OriginalEntity.Year;
        public string DocumentNumber => OriginalEntity.DocumentNumber;
        public string OrderNumber => OriginalEntity.OrderNumber;

        /// <summary>
        /// Evaluated through ParseType on every read, so it throws MapEnumValueException whenever
        /// the stored code is not one of the seven mapped letters.
        /// </summary>
        public InStoreDocumentType Type => ParseType();

        public int TransferWarehouse_FK => OriginalEntity.TransferWarehouse_FK;
        public string PhoneNumber => OriginalEntity.PhoneNumber;
        public string Email => OriginalEntity.Email;

        /// <summary>
        /// Converted by the base MapDateOnly helper on each read; the same helper serves
        /// DateOfStockMovement, LastChangeDate and DateOfIntrastat.
        /// </summary>
        public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);

        public decimal PercentageDiscount => OriginalEntity.PercentageDiscount;
        public string NumericalSerie_FK => OriginalEntity.NumericalSerie_FK;
        public int NumericalSerieSequence => OriginalEntity.NumericalSerieSequence;
        public string Centre_FK => OriginalEntity.Centre_FK;
        public string JobOrder_FK => OriginalEntity.JobOrder_FK;
        public string Operation_FK => OriginalEntity.Operation_FK;

        public INumericalSerie NumericalSerie { get; }
        public IWarehouse TransferWarehouse { get; }
        public ICentre Centre { get; }
        public IJobOrder JobOrder { get; }
        public IOperation Operation { get; }

        public string Note => OriginalEntity.Note;
        public string IssuedUser => OriginalEntity.IssuedUser;
        public int CashVoucherId => OriginalEntity.CashVoucherId_FK;
        public string InvoiceDocumentNumber => OriginalEntity.InvoiceDocumentNumber;
        public string TextBeforePrices => OriginalEntity.TextBeforePrices;
        public string TextBehindPrices => OriginalEntity.TextBehindPrices;
        public string DocumentTitle => OriginalEntity.DocumentTitle;

        /// <summary>
        /// The VAT and total rounding settings are parsed independently through EnumExtensions each
        /// time they are read, leaving the stored columns untouched.
        /// </summary>
        public DocumentRoundingSystem VatRoundingSystem => EnumExtensions.ParseDocumentRoundingSystem(OriginalEntity.VatRoundingSystem);
        public DocumentRoundingMode VatRoundingMode => EnumExtensions.ParseDocumentRoundingMode(OriginalEntity.VatRoundingMode);
        public DocumentRoundingSystem TotalRoundingSystem => EnumExtensions.ParseDocumentRoundingSystem(OriginalEntity.TotalRoundingSystem);
        public DocumentRoundingMode TotalRoundingMode => EnumExtensions.ParseDocumentRoundingMode(OriginalEntity.TotalRoundingMode);

        public int InvoiceId => OriginalEntity.InvoiceId;

        /// <summary>
        /// Parsed into StockItemDocumentType through EnumExtensions, while DocumentType below is
        /// passed through as the raw string.
        /// </summary>
        public StockItemDocumentType DocumentSource => EnumExtensions.ParseStockItemDocumentType(OriginalEntity.DocumentSource);
        public string DocumentType => OriginalEntity.DocumentType;

        public decimal TotalPurchasePrice => OriginalEntity.TotalPurchasePrice;
        public decimal TotalPurchasePriceProduction => OriginalEntity.TotalPurchasePriceProduction;

        public string Description => OriginalEntity.Description;

        /// <summary>
        /// FiscalType and FiscalDeadline go through the private switch parsers below and throw on
        /// unmapped numbers; IsFiscal is a separate stored flag, not derived from FiscalType.
        /// </summary>
        public InStoreDocumentFiscalType FiscalType => ParseFiscalType();
        public bool IsFiscal => OriginalEntity.IsFiscal;
        public int FiscalDocumentId => OriginalEntity.FiscalDocumentId;
        public InStoreDocumentFiscalDeadline FiscalDeadline => ParseFiscalDeadline();
        public decimal FiscalTotalWithVat => OriginalEntity.FiscalTotalWithVat;

        public DateOnly DateOfStockMovement => MapDateOnly(OriginalEntity.DateOfStockMovement);
        public bool IsLock => OriginalEntity.IsLock;
        public string CashVoucherNumber => OriginalEntity.CashVoucherNumber;
        public string ReceivedDocumentNumber => OriginalEntity.ReceivedDocumentNumber;
        public string PairingSymbol => OriginalEntity.PairingSymbol;
        public string BarCode => OriginalEntity.BarCode;
        public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
        public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
        public string TransactionType => OriginalEntity.TransactionType;
        public string DeliveryTerm => OriginalEntity.DeliveryTerm;
        public string TypeOfTransport => OriginalEntity.TypeOfTransport;
        public string DestinationDispatchCountry_FK => OriginalEntity.DestinationDispatchCountry_FK;
        public int WithoutVatIdentificationNumber => OriginalEntity.WithoutVatIdentificationNumber;
        public string DifferentVatIdentificationNumber => OriginalEntity.DifferentVatIdentificationNumber;
        public decimal DomesticTransport => OriginalEntity.DomesticTransport;
        public decimal ForeignTransport => OriginalEntity.ForeignTransport;
        public DateOnly DateOfIntrastat => MapDateOnly(OriginalEntity.DateOfIntrastat);
        public string Shipping_FK => OriginalEntity.Shipping_FK;
        public string ShippingType_FK => OriginalEntity.ShippingType_FK;
        public decimal Insured => OriginalEntity.Insured;
        public string ShippingPayroll_FK => OriginalEntity.ShippingPayroll_FK;
        public string ShippingPayment_FK => OriginalEntity.ShippingPayment_FK;
        public string ShippingClass_FK => OriginalEntity.ShippingClass_FK;
        /// <summary>
        /// The stored value is one delimited string; the base ParseSeparatorData helper splits it
        /// into individual keys on each read.
        /// </summary>
        public IEnumerable<string> ShippingListServices_FKs => ParseSeparatorData(OriginalEntity.ShippingListServices_FKs);
        public string OssCountry_FK => OriginalEntity.OssCountry_FK;
        public bool IsNotAccounting => OriginalEntity.IsNotAccounting;
        public string Currency_FK => OriginalEntity.Currency_FK;
        public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
        public decimal ExchangeRate => OriginalEntity.ExchangeRate;
        public string VariableSymbol => OriginalEntity.VariableSymbol;
        public int IdokladAgenda => OriginalEntity.IdokladAgenda;
        public int IdokladDocumentId => OriginalEntity.IdokladDocumentId;
        /// <summary>
        /// MapGuid converts the stored value to a Guid each time the property is read.
        /// </summary>
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        public bool IsSentToFiscal => OriginalEntity.IsSentToFiscal;
        public decimal TotalWithVatHc => OriginalEntity.TotalWithVatHc;
        public decimal TotalWithVat => OriginalEntity.TotalWithVat;
        public ICurrency Currency { get; }
        public ICountry DestinationDispatchCountry { get; }
        public IEnumerable<IStockItem> StockItems { get; }
        public IEnumerable<IPaymentMean> PaymentMeans { get; }
        public IEnumerable<IRelatedDocument> RelatedDocuments { get; }
        public IEnumerable<IFlagLink> FlagLinks { get; }
        public IEnumerable<IInStoreDocumentUserField> UserFields { get; }
        public IEnumerable<IAttachedDocument> AttachedDocuments { get; }
        public IPartnerAddress PartnerAddress { get; }
        public IDeliveryAddress DeliveryAddress { get; }

        public IShipping Shipping { get; }
        public IShippingType ShippingType { get; }
        public IShippingAdd ShippingPayroll { get; }
        public IShippingAdd ShippingPayment { get; }
        public IShippingAdd ShippingClass { get; }
        public IEnumerable<IShippingAdd> ShippingListServices { get; }
        public ICountry OssCountry { get; }

        /// <summary>
        /// Document-currency VAT breakdown: one zero-rate entry, then one entry per rate slot, with
        /// empty optional slots removed in the constructor.
        /// </summary>
        public IEnumerable<IVatRateSummary> VatRateSummary { get; }

        /// <summary>
        /// Home-currency counterpart of VatRateSummary, built from the Hc total columns but using
        /// the same rate values.
        /// </summary>
        public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }

        #endregion Public Properties

        #region Constructor
        /// <summary>
        /// Private, so Create is the only entry point; after the base constructor receives the
        /// entity, the body builds the composite values that are computed once instead of on each
        /// access.
        /// </summary>
        private InStoreDocument(Models.Agenda.Stock.Document.InStoreDocument inStoreDocument) : base(inStoreDocument) 
        {
            // The delivery address combines the delivery company, branch and contact-person name
            // with an Address built from the K_ columns.
            DeliveryAddress = Base.DeliveryAddress.Create(OriginalEntity.DeliveryCompany_FK, OriginalEntity.Branch_FK, OriginalEntity.K_ContactPersonName, Address.Create(OriginalEntity.K_Name, OriginalEntity.K_Street, OriginalEntity.K_Municipality, OriginalEntity.K_PostalCode, OriginalEntity.K_Country));
            // The partner address takes two Address objects, the first from the O_ columns and the
            // second from the A_ columns, alongside the partner, contact person and identification
            // numbers.
            PartnerAddress = Base.PartnerAddress.Create(OriginalEntity.PartnerCompany_FK, OriginalEntity.ContactPerson_FK, OriginalEntity.A_ContactPersonName, OriginalEntity.A_IdentificationNumber, OriginalEntity.A_VatIdentificationNumber, OriginalEntity.A_VatIdentificationNumberSk,
                Address.Create(OriginalEntity.O_Name, OriginalEntity.O_Street, OriginalEntity.O_Municipality, OriginalEntity.O_PostalCode, OriginalEntity.O_Country),
                Address.Create(OriginalEntity.A_Name, OriginalEntity.A_Street, OriginalEntity.A_Municipality, OriginalEntity.A_PostalCode, OriginalEntity.A_Country)
            );

            // Rate slots 1 and 2 are always kept, even when everything is zero. Slots 3 to 6 pass
            // allowNullResult, so CreateVatRateSummary returns null when rate, base and VAT are
            // all zero, and the Where drops those nulls. For example, VatRate3 = 0 with
            // TotalWithoutVat3 = 0 and TotalVat3 = 0 is dropped, but VatRate3 = 21 with zero
            // totals stays. The Where is deferred, so the filter runs over the already built array
            // each time the sequence is enumerated.
            VatRateSummary = new IVatRateSummary[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat0),
                CreateVatRateSummary(OriginalEntity.VatRate1, OriginalEntity.TotalWithoutVat1, OriginalEntity.TotalVat1),
                CreateVatRateSummary(OriginalEntity.VatRate2, OriginalEntity.TotalWithoutVat2, OriginalEntity.TotalVat2),
                CreateVatRateSummary(OriginalEntity.VatRate3, OriginalEntity.TotalWithoutVat3, OriginalEntity.TotalVat3, allowNullResult: true),
                CreateVatRateSummary(OriginalEntity.VatRate4, OriginalEntity.TotalWithoutVat4, OriginalEntity.TotalVat4, allowNullResult: true),
                CreateVatRateSummary(OriginalEntity.VatRate5, OriginalEntity.TotalWithoutVat5, OriginalEntity.TotalVat5, allowNullResult: true),
                CreateVatRateSummary(OriginalEntity.VatRate6, OriginalEntity.TotalWithoutVat6, OriginalEntity.TotalVat6, allowNullResult: true)
            }.Where(b => b != null);

            // Uses the same VatRate1 to VatRate6 values as the document-currency list, paired with
            // the Hc columns under the names they carry in the entity; the same all-zero rule and
            // null filter apply.
            VatRateSummaryHc = new IVatRateSummary[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc0),
                CreateVatRateSummary(OriginalEntity.VatRate1, OriginalEntity.TotalWithoutVatHc5, OriginalEntity.TotalVatHc5),
                CreateVatRateSummary(OriginalEntity.VatRate2, OriginalEntity.TotalWithoutVatHc22, OriginalEntity.TotalVatHc22),
                CreateVatRateSummary(OriginalEntity.VatRate3, OriginalEntity.TotalWithoutVatHc_3, OriginalEntity.TotalVatHc_3, allowNullResult: true),
                CreateVatRateSummary(OriginalEntity.VatRate4, OriginalEntity.TotalWithoutVatHc_4, OriginalEntity.TotalVatHc_4, allowNullResult: true),
                CreateVatRateSummary(OriginalEntity.VatRate5, OriginalEntity.TotalWithoutVatHc_5, OriginalEntity.TotalVatHc_5, allowNullResult: true),
                CreateVatRateSummary(OriginalEntity.VatRate6, OriginalEntity.TotalWithoutVatHc_6, OriginalEntity.TotalVatHc_6, allowNullResult: true)
            }.Where(b => b != null);
        }

        /// <summary>
        /// The only way to construct the wrapper; the result is typed as IInStoreDocument.
        /// </summary>
        public static IInStoreDocument Create(
            Models.Agenda.Stock.Document.InStoreDocument inStoreDocument)
            => new InStoreDocument(inStoreDocument);
        #endregion Constructor

        private InStoreDocumentType ParseType()
        {
            // Matches the stored code exactly and case-sensitively. A lowercase letter, an
            // unlisted letter or null falls to the discard arm and throws MapEnumValueException
            // carrying the raw code.
            return OriginalEntity.Type switch
            {
                "S" => InStoreDocumentType.ReceivedSlip,
                "V" => InStoreDocumentType.IssuedSlip,
                "P" => InStoreDocumentType.SaleSlip,
                "R" => InStoreDocumentType.TransferNote,
                "Z" => InStoreDocumentType.ProductionNote,
                "A" => InStoreDocumentType.ReceivedDeliveryNote,
                "D" => InStoreDocumentType.IssuedDeliveryNote,
                _ => throw new MapEnumValueException<InStoreDocumentType>(OriginalEntity.Type),
            };
        }

        private InStoreDocumentFiscalType ParseFiscalType()
        {
            // Maps stored numbers 0 to 5 in order; any other number, such as 6 or -1, throws.
            return OriginalEntity.FiscalType switch
            {
                0 => InStoreDocumentFiscalType.WithoutFiscal,
                1 => InStoreDocumentFiscalType.NotFiscalized,
                2 => InStoreDocumentFiscalType.Cash,
                3 => InStoreDocumentFiscalType.Cheque,
                4 => InStoreDocumentFiscalType.Card,
                5 => InStoreDocumentFiscalType.Voucher,
                _ => throw new MapEnumValueException<InStoreDocumentFiscalType>(OriginalEntity.FiscalType),
            };
        }

        private InStoreDocumentFiscalDeadline ParseFiscalDeadline()
        {
            // Only -1 and 0 are accepted: -1 maps to Included and 0 to NotIncluded. Any other
            // value, 1 included, throws.
            return OriginalEntity.FiscalDeadline switch
            {
                -1 => InStoreDocumentFiscalDeadline.Included,
                0 => InStoreDocumentFiscalDeadline.NotIncluded,
                _ => throw new MapEnumValueException<InStoreDocumentFiscalDeadline>(OriginalEntity.FiscalDeadline),
            };
        }

        /// <summary>
        /// Returns null only when the caller allows it and the rate and both amounts are exactly
        /// zero. Otherwise it builds an entry through Base.VatRateSummary.Create, so mandatory
        /// slots yield an entry even when empty.
        /// </summary>
        private IVatRateSummary? CreateVatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat, bool allowNullResult = false)
        {
            if (allowNullResult && vatRate == decimal.Zero && totalWithoutVat == decimal.Zero && totalVat == decimal.Zero)
            {
                return null;
            }

            return Base.VatRateSummary.Create(vatRate, totalWithoutVat, totalVat);
        }

        /// <summary>
        /// The zero-rate slot has no stored rate column, so only the base amount is passed to
        /// Base.VatRateSummary.CreateZero, and this entry is not subject to the all-zero check.
        /// </summary>
        private IVatRateSummary CreateZeroVatRateSummary(decimal totalWithoutVat)
            => Base.VatRateSummary.CreateZero(totalWithoutVat);
    }
}
