/*
 * Wraps a stored order document record in a read-only view that turns its raw columns into typed
 * values. Most scalar properties read the wrapped entity again on each access. The addresses, the
 * e-shop part and the four VAT summary lists are built once in the private constructor, which the
 * static Create factory calls. The document Type gates the service and repair fields: they return
 * null unless the type matches. The service-only codes are mapped to enums only when they are
 * read, so a bad stored code throws then rather than when the wrapper is created.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.Models.Agenda.Order;
using IEshop = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts.IEshop;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// Reaches the wrapped model through OriginalEntity from IdentityWrapper, and overrides Id with
    /// the entity's own key.
    /// </summary>
    public class OrderDocument : IdentityWrapper<Models.Agenda.Order.OrderDocument>, IOrderDocument
    {
        public override int Id => OriginalEntity.Id;
        public int Year => OriginalEntity.Year;
        public int DocumentId => OriginalEntity.DocumentId;
        /// <summary>
        /// Parsed again on every read, and IsService and IsServiceOrRepairType are built on it, so
        /// each gated property below re-parses the stored type.
        /// </summary>
        public OrderDocumentType Type => OriginalEntity.Type.ParseOrderDocumentType();
        public string? DocumentNumber => OriginalEntity.DocumentNumber;
        public string? Description => OriginalEntity.Description;
        public string? Note => OriginalEntity.Note;
        public string? TextBeforePrices => OriginalEntity.TextBeforePrices;
        public string? TextBehindPrices => OriginalEntity.TextBehindPrices;
        public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);
        public DateOnly DateOfSettleBy => MapDateOnly(OriginalEntity.DateOfSettleBy);
        public DateOnly DateOfSettled => MapDateOnly(OriginalEntity.DateOfSettled);
        public string? PhoneNumber => OriginalEntity.PhoneNumber;
        public string? Email => OriginalEntity.Email;
        public decimal PercentageDiscount => OriginalEntity.PercentageDiscount;
        public int NumericalSerieSequence => OriginalEntity.NumericalSerieSequence;
        public string? IssuedUser => OriginalEntity.IssuedUser;
        public bool IsNotReserved => OriginalEntity.IsNotReserved;
        public bool IsFixedPrices => OriginalEntity.IsFixedPrices;
        public string? PaymentMethod => OriginalEntity.PaymentMethod;
        public string? ShippingMethod => OriginalEntity.ShippingMethod;
        public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
        public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
        public string? DocumentTitle => OriginalEntity.DocumentTitle;
        /// <summary>
        /// Unlike the other date properties, this one is nullable and goes through
        /// MapNullableDateOnly, so a missing first settle date can come out as null.
        /// </summary>
        public DateOnly? DateOfSettleFirst => MapNullableDateOnly(OriginalEntity.DateOfSettleFirst);
        public string? DocumentType => OriginalEntity.DocumentType;
        public string? ReceivedDocumentNumber => OriginalEntity.ReceivedDocumentNumber;
        public string? VariableSymbol => OriginalEntity.VariableSymbol;
        public string? BarCode => OriginalEntity.BarCode;
        public DocumentRoundingSystem VatRoundingSystem => OriginalEntity.VatRoundingSystem.ParseDocumentRoundingSystem();
        public DocumentRoundingMode VatRoundingMode => OriginalEntity.VatRoundingMode.ParseDocumentRoundingMode();
        public DocumentRoundingSystem TotalRoundingSystem => OriginalEntity.TotalRoundingSystem.ParseDocumentRoundingSystem();
        public DocumentRoundingMode TotalRoundingMode => OriginalEntity.TotalRoundingMode.ParseDocumentRoundingMode();
        public bool IsNoteDisplayed => OriginalEntity.IsNoteDisplayed;
        public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
        public decimal ExchangeRate => OriginalEntity.ExchangeRate;
        public string? TransactionType => OriginalEntity.TransactionType;
        public string? DeliveryTerm => OriginalEntity.DeliveryTerm;
        public string? TypeOfTransport => OriginalEntity.TypeOfTransport;
        public int WithoutVatIdentificationNumber => OriginalEntity.WithoutVatIdentificationNumber;
        public string? DifferentVatIdentificationNumber => OriginalEntity.DifferentVatIdentificationNumber;
        public decimal Insured => OriginalEntity.Insured;
        /// <summary>
        /// These three properties call their Parse methods on every access. For a Service or Repair
        /// document, a stored code other than 0 or 1 throws MapEnumValueException at that read. It
        /// does not throw at construction.
        /// </summary>
        public ServiceRepairType? ServiceRepairType => ParseServiceRepairType();
        public ReceptionMethod? ReceptionMethod => ParseReceptionMethod();
        public DeliveryMethod? DeliveryMethod => ParseDeliveryMethod();
        /// <summary>
        /// Returns null for every type except Service and Repair, even when the entity column holds
        /// a value. For example, an order of another type with DepositAmount 50 still reports null
        /// here.
        /// </summary>
        public decimal? AssumedPriceRepair => IsServiceOrRepairType ? OriginalEntity.AssumedPriceRepair : null;
        public decimal? DepositAmount => IsServiceOrRepairType ? OriginalEntity.DepositAmount : null;
        public string? Fault => IsServiceOrRepairType ? OriginalEntity.Fault : null;
        public string? RemovalMethod => IsServiceOrRepairType ? OriginalEntity.RemovalMethod : null;
        public string? ReceptionStatus => IsServiceOrRepairType ? OriginalEntity.ReceptionStatus : null;
        /// <summary>
        /// Narrower than the fields above: a Repair document gets null for the user fields and
        /// repair totals, and only Service exposes them.
        /// </summary>
        public string? UserField1 => IsService ? OriginalEntity.UserField1 : null;
        public string? UserField2 => IsService ? OriginalEntity.UserField2 : null;
        public string? UserField3 => IsService ? OriginalEntity.UserField3 : null;
        public decimal TotalWithVat => OriginalEntity.TotalWithVat;
        public decimal TotalWithVatHc => OriginalEntity.TotalWithVatHc;
        public decimal? RepairTotalWithVat => IsService ? OriginalEntity.RepairTotalWithVat_O : null;
        public decimal? RepairTotalWithVatHc => IsService ? OriginalEntity.RepairTotalWithVatHc_O : null;
        public ServiceMode? ServiceMode => ParseServiceMode();
        /// <summary>
        /// Get-only properties with no backing expression: the ones below are filled by the
        /// constructor. Any that it does not assign keep their default value.
        /// </summary>
        public IPartnerAddress PartnerAddress { get; }
        public IDeliveryAddress DeliveryAddress { get; }
        public IEnumerable<IVatRateSummary> VatRateSummary { get; }
        public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }
        public IEnumerable<IVatRateSummary> RepairVatRateSummary { get; }
        public IEnumerable<IVatRateSummary> RepairVatRateSummaryHc { get; }
        public IEshop Eshop { get; }
        public INumericalSerie? NumericalSerie { get; }
        public ICentre? Centre { get; }
        public IJobOrder? JobOrder { get; }
        public IOperation? Operation { get; }
        public ICurrency? Currency { get; }
        public ICountry? DestinationDispatchCountry { get; }
        public IShipping? Shipping { get; }
        public IShippingType? ShippingType { get; }
        public IShippingAdd? ShippingPayroll { get; }
        public IShippingAdd? ShippingPayment { get; }
        public IShippingAdd? ShippingClass { get; }
        public IEnumerable<IShippingAdd> ShippingListServices { get; }
        public ICountry? OssCountry { get; }
        public ICompany? RepairSupplier { get; }
        public IEnumerable<IAttachedDocument>? AttachedDocuments { get; }
        public IEnumerable<IFlagLink>? FlagLinks { get; }
        public IEnumerable<IRelatedDocument> RelatedDocuments { get; }
        public IEnumerable<IOrderDocumentUserField> UserFields { get; }
        public IEnumerable<IOrderDocumentItem> Items { get; }
        /// <summary>
        /// Raw foreign key strings are passed through as stored, separately from the resolved
        /// objects declared above.
        /// </summary>
        public string? NumericalSerie_FK => OriginalEntity.NumericalSerie_FK;
        public string? Centre_FK => OriginalEntity.Centre_FK;
        public string? JobOrder_FK => OriginalEntity.JobOrder_FK;
        public string? Operation_FK => OriginalEntity.Operation_FK;
        public string? Currency_FK => OriginalEntity.Currency_FK;
        public string? DestinationDispatchCountry_FK => OriginalEntity.DestinationDispatchCountry_FK;
        public string? Shipping_FK => OriginalEntity.Shipping_FK;
        public string? ShippingType_FK => OriginalEntity.ShippingType_FK;
        public string? ShippingPayroll_FK => OriginalEntity.ShippingPayroll_FK;
        public string? ShippingPayment_FK => OriginalEntity.ShippingPayment_FK;
        public string? ShippingClass_FK => OriginalEntity.ShippingClass_FK;
        /// <summary>
        /// ParseSeparatorData runs on every access, so each enumeration works from the current
        /// stored string again.
        /// </summary>
        public IEnumerable<string> ShippingListServices_FKs => ParseSeparatorData(OriginalEntity.ShippingListServices_FKs);
        public string? OssCountry_FK => OriginalEntity.OssCountry_FK;
        public int RepairSupplier_FK => OriginalEntity.RepairSupplier_FK;
        /// <summary>
        /// Both predicates compare the parsed Type, so they throw whatever the type parser throws
        /// for an unknown stored type.
        /// </summary>
        private bool IsService => Type == OrderDocumentType.Service;
        private bool IsServiceOrRepairType => IsService || Type == OrderDocumentType.Repair;

        /// <summary>
        /// Private so that instances are built only through Create. Everything here reads only
        /// OriginalEntity, which the base constructor must already have set, so the order of the
        /// blocks below does not matter.
        /// </summary>
        private OrderDocument(Models.Agenda.Order.OrderDocument originalEntity) : base(originalEntity)
        {
            // Built from the K_-prefixed columns plus the company, branch and contact-person name.
            DeliveryAddress = Base.DeliveryAddress.Create(OriginalEntity.K_Company_FK, OriginalEntity.Branch_FK, OriginalEntity.K_ContactPersonName,
                Base.Address.Create(OriginalEntity.K_Name, OriginalEntity.K_Street, OriginalEntity.K_Municipality,
                    OriginalEntity.K_PostalCode, OriginalEntity.K_Country));

            // Built from two separate Address instances: the first from the O_-prefixed columns
            // and the second from the A_-prefixed columns. The company and contact-person keys and
            // the identification numbers are added alongside them.
            PartnerAddress = Base.PartnerAddress.Create(OriginalEntity.Company_FK, OriginalEntity.ContactPerson_FK,
                OriginalEntity.A_ContactPersonName, OriginalEntity.A_IdentificationNumber,
                OriginalEntity.A_VatIdentificationNumber, OriginalEntity.A_VatIdentificationNumberSk,
                Base.Address.Create(OriginalEntity.O_Name, OriginalEntity.O_Street, OriginalEntity.O_Municipality,
                    OriginalEntity.O_PostalCode, OriginalEntity.O_Country),
                Base.Address.Create(OriginalEntity.A_Name, OriginalEntity.A_Street, OriginalEntity.A_Municipality,
                    OriginalEntity.A_PostalCode, OriginalEntity.A_Country));

            // Always holds the zero-rate entry and the rate 1 and 2 entries. Entries 3 to 6 are
            // dropped when their rate, base and VAT are all zero. Where is deferred, so each
            // enumeration filters the eagerly built array again. The ! only silences the nullable
            // warning, since the nulls are already removed.
            VatRateSummary = new IVatRateSummary?[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat0),
                CreateVatRateSummary(OriginalEntity.VatRate1, OriginalEntity.TotalWithoutVat1, OriginalEntity.TotalVat_1),
                CreateVatRateSummary(OriginalEntity.VatRate2, OriginalEntity.TotalWithoutVat2, OriginalEntity.TotalVat_2),
                CreateVatRateSummary(OriginalEntity.VatRate3, OriginalEntity.TotalWithoutVat3, OriginalEntity.TotalVat_3, true),
                CreateVatRateSummary(OriginalEntity.VatRate4, OriginalEntity.TotalWithoutVat4, OriginalEntity.TotalVat_4, true),
                CreateVatRateSummary(OriginalEntity.VatRate5, OriginalEntity.TotalWithoutVat5, OriginalEntity.TotalVat_5, true),
                CreateVatRateSummary(OriginalEntity.VatRate6, OriginalEntity.TotalWithoutVat6, OriginalEntity.TotalVat_6, true)
            }.Where(b => b != null)!;

            // The same shape and dropping rule as VatRateSummary, fed from the Hc columns with the
            // same VatRate1 to VatRate6 values.
            VatRateSummaryHc = new IVatRateSummary?[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc0),
                CreateVatRateSummary(OriginalEntity.VatRate1, OriginalEntity.TotalWithoutVatHc5, OriginalEntity.TotalVatHc5),
                CreateVatRateSummary(OriginalEntity.VatRate2, OriginalEntity.TotalWithoutVatHc22, OriginalEntity.TotalVatHc22),
                CreateVatRateSummary(OriginalEntity.VatRate3, OriginalEntity.TotalWithoutVatHc_3, OriginalEntity.TotalVatHc_3, true),
                CreateVatRateSummary(OriginalEntity.VatRate4, OriginalEntity.TotalWithoutVatHc_4, OriginalEntity.TotalVatHc_4, true),
                CreateVatRateSummary(OriginalEntity.VatRate5, OriginalEntity.TotalWithoutVatHc_5, OriginalEntity.TotalVatHc_5, true),
                CreateVatRateSummary(OriginalEntity.VatRate6, OriginalEntity.TotalWithoutVatHc_6, OriginalEntity.TotalVatHc_6, true),

            }.Where(b => b != null)!;

            // The IN_-prefixed columns feed the e-shop part. IN_State goes through ParseEshopState
            // here in the constructor, so a failure in that parse stops construction.
            Eshop = Order.Parts.Eshop.Create(OriginalEntity.IN_IsNew, 
                OriginalEntity.IN_DocumentId, 
                OriginalEntity.IN_State.ParseEshopState(), 
                OriginalEntity.IN_IsRequestCancel, 
                OriginalEntity.IN_IsConfirmCancel, 
                OriginalEntity.IN_Note, 
                OriginalEntity.IN_ShopId);

            // Holds the repair totals from the _O columns, with the same drop rule for slots 3 to
            // 6. It is filled for every document type, unlike RepairTotalWithVat, which is gated
            // on Service.
            RepairVatRateSummary = new IVatRateSummary?[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat_O0),
                CreateVatRateSummary(OriginalEntity.VatRate1, OriginalEntity.TotalWithoutVat_O1, OriginalEntity.TotalVat_O1),
                CreateVatRateSummary(OriginalEntity.VatRate2, OriginalEntity.TotalWithoutVat_O2, OriginalEntity.TotalVat_O2),
                CreateVatRateSummary(OriginalEntity.VatRate3, OriginalEntity.TotalWithoutVat_O3, OriginalEntity.TotalVat_O3, true),
                CreateVatRateSummary(OriginalEntity.VatRate4, OriginalEntity.TotalWithoutVat_O4, OriginalEntity.TotalVat_O4, true),
                CreateVatRateSummary(OriginalEntity.VatRate5, OriginalEntity.TotalWithoutVat_O5, OriginalEntity.TotalVat_O5, true),
                CreateVatRateSummary(OriginalEntity.VatRate6, OriginalEntity.TotalWithoutVat_O6, OriginalEntity.TotalVat_O6, true)
            }.Where(b => b != null)!;

            // The repair summary from the Hc_O columns, with the same always-present first three
            // entries and optional last four.
            RepairVatRateSummaryHc = new IVatRateSummary?[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc_O0),
                CreateVatRateSummary(OriginalEntity.VatRate1, OriginalEntity.TotalWithoutVatHc_O1, OriginalEntity.TotalVatHc_O1),
                CreateVatRateSummary(OriginalEntity.VatRate2, OriginalEntity.TotalWithoutVatHc_O2, OriginalEntity.TotalVatHc_O2),
                CreateVatRateSummary(OriginalEntity.VatRate3, OriginalEntity.TotalWithoutVatHc_O3, OriginalEntity.TotalVatHc_O3, true),
                CreateVatRateSummary(OriginalEntity.VatRate4, OriginalEntity.TotalWithoutVatHc_O4, OriginalEntity.TotalVatHc_O4, true),
                CreateVatRateSummary(OriginalEntity.VatRate5, OriginalEntity.TotalWithoutVatHc_O5, OriginalEntity.TotalVatHc_O5, true),
                CreateVatRateSummary(OriginalEntity.VatRate6, OriginalEntity.TotalWithoutVatHc_O6, OriginalEntity.TotalVatHc_O6, true)
            }.Where(b => b != null)!;
        }

        /// <summary>
        /// The only way to build the wrapper. It returns the interface, so callers cannot see the
        /// concrete type. Every composite part is computed before this returns.
        /// </summary>
        public static IOrderDocument Create(Models.Agenda.Order.OrderDocument orderDocument)
        {
            return new OrderDocument(orderDocument);
        }

        /// <summary>
        /// Returns null only when allowNullResult is set and all three amounts are exactly zero.
        /// For example, (0, 0, 0, true) gives null and is filtered out by the callers, while (0, 0,
        /// 0, false) for slots 1 and 2 still produces an all-zero summary. If any one value is
        /// nonzero, such as (21, 0, 0, true), a summary is kept.
        /// </summary>
        private IVatRateSummary? CreateVatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat, bool allowNullResult = false)
        {
            if (allowNullResult && vatRate == decimal.Zero && totalWithoutVat == decimal.Zero && totalVat == decimal.Zero)
                return null;
            return Base.VatRateSummary.Create(vatRate, totalWithoutVat, totalVat);
        }

        /// <summary>
        /// The zero-rate slot takes only the base amount and is never null, so every summary list
        /// has at least this entry.
        /// </summary>
        private IVatRateSummary CreateZeroVatRateSummary(decimal totalWithoutVat)
        {
            return Base.VatRateSummary.CreateZero(totalWithoutVat);
        }

        /// <summary>
        /// Gives null for document types other than Service and Repair without looking at the
        /// stored code. Otherwise, 0 maps to Warranty and 1 to PostWarranty, and any other value
        /// throws MapEnumValueException.
        /// </summary>
        private ServiceRepairType? ParseServiceRepairType()
        {
            if (!IsServiceOrRepairType) return null;
            return OriginalEntity.ServiceRepairType switch
            {
                0 => Abstraction.Enums.ModelWrappers.Agenda.Order.ServiceRepairType.Warranty,
                1 => Abstraction.Enums.ModelWrappers.Agenda.Order.ServiceRepairType.PostWarranty,
                _ => throw new MapEnumValueException<ServiceRepairType>(OriginalEntity.ServiceRepairType)
            };
        }

        /// <summary>
        /// Follows the same gating and 0/1 mapping as ParseServiceRepairType: 0 is Personally, 1 is
        /// ByMail, and anything else throws for Service or Repair documents.
        /// </summary>
        private ReceptionMethod? ParseReceptionMethod()
        {
            if (!IsServiceOrRepairType) return null;
            return OriginalEntity.ReceptionMethod switch
            {
                0 => Abstraction.Enums.ModelWrappers.Agenda.Order.ReceptionMethod.Personally,
                1 => Abstraction.Enums.ModelWrappers.Agenda.Order.ReceptionMethod.ByMail,
                _ => throw new MapEnumValueException<ReceptionMethod>(OriginalEntity.ReceptionMethod)
            };
        }

        /// <summary>
        /// Mirrors ParseReceptionMethod against the DeliveryMethod column and enum, with the same
        /// null result for other document types.
        /// </summary>
        private DeliveryMethod? ParseDeliveryMethod()
        {
            if (!IsServiceOrRepairType) return null;
            return OriginalEntity.DeliveryMethod switch
            {
                0 => Abstraction.Enums.ModelWrappers.Agenda.Order.DeliveryMethod.Personally,
                1 => Abstraction.Enums.ModelWrappers.Agenda.Order.DeliveryMethod.ByMail,
                _ => throw new MapEnumValueException<DeliveryMethod>(OriginalEntity.DeliveryMethod)
            };
        }

        /// <summary>
        /// Gated on Service alone, so a Repair document gets null here even though it gets values
        /// from the three parsers above. 0 maps to AdvancedService and 1 to SimpleService.
        /// </summary>
        private ServiceMode? ParseServiceMode()
        {
            if (!IsService) return null;
            return OriginalEntity.ServiceMode switch
            {
                0 => Abstraction.Enums.ModelWrappers.Agenda.Order.ServiceMode.AdvancedService,
                1 => Abstraction.Enums.ModelWrappers.Agenda.Order.ServiceMode.SimpleService,
                _ => throw new MapEnumValueException<ServiceMode>(OriginalEntity.ServiceMode)
            };
        }
    }
}
