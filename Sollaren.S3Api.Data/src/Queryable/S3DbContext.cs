/*
 * Exposes one typed query set per record kind behind IS3DbContext and offers a
 * password-translation call. The constructor hands its five services to the private Init method,
 * which creates every set. Each set is one of four kinds: AgendaDbSet, DbSet, ApiDbSet or
 * DocumentsDbSet. AgendaDbSet and DocumentsDbSet also receive the agenda context; DbSet and
 * ApiDbSet are built without it. All sets in one context share the same service instances, so they
 * see the same expression service, API context, wrapper factory and mapper factory.
 * TranslatePassword passes its argument to the stored API context and returns that result
 * unchanged.
 */
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Documents;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.DbSet;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Wrappers;
using IEshop = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IEshop;

namespace Sollaren.S3Api.Data.Queryable
{
    /// <summary>
    /// Callers reach data through the IDbSet properties, which are all filled when construction
    /// finishes. Each set is a new instance owned by this context, so two S3DbContext objects never
    /// share set objects, even when they are given the same services. The properties have public
    /// setters, so a caller or a test can swap in a different IDbSet after construction. Anything
    /// that writes to them should keep the element type declared here, because IS3DbContext
    /// consumers rely on it.
    /// </summary>
    public class S3DbContext : IS3DbContext
    {
        /// <summary>
        /// This is readonly, so it can only be assigned in a constructor or initializer, which is
        /// why the constructor sets it and Init does not. In this class only TranslatePassword
        /// reads it. The sets receive their own reference to the same object through Init's
        /// parameters and do not read this field.
        /// </summary>
        private readonly IMonS3ApiContext _monS3ApiContext;

        /// <summary>
        /// The sets from here through JobOrderTypes are built as AgendaDbSet in Init and receive
        /// the agenda context as well as the shared services. When a property is added, its kind in
        /// Init decides whether the agenda context reaches it, so it should match the kind used for
        /// its neighbours of the same group.
        /// </summary>
        public IDbSet<ICompany> Companies { get; set; }
        public IDbSet<IContactPerson> ContactPersons { get; set; }
        public IDbSet<IAddressKey> AddressKeys { get; set; }
        public IDbSet<IAddressGroup> AddressGroups { get; set; }
        public IDbSet<IBankAccount> BankAccounts { get; set; }
        public IDbSet<IBranch> Branches { get; set; }
        public IDbSet<ICompanyUserField> CompanyUserFields { get; set; }
        public IDbSet<IAddressGroupUserField> AddressGroupUserFields { get; set; }
        /// <summary>
        /// Currencies, Centres, Operations and JobOrderTypes are agenda sets. The next group, from
        /// Banks through ExchangeLists, is built as plain DbSet without the agenda context, so the
        /// declaration order here does not tell you the set kind. Check Init.
        /// </summary>
        public IDbSet<ICurrency> Currencies { get; set; }
        public IDbSet<ICentre> Centres { get; set; }
        public IDbSet<IOperation> Operations { get; set; }
        public IDbSet<IJobOrderType> JobOrderTypes { get; set; }
        public IDbSet<IBank> Banks { get; set; }
        public IDbSet<IShipping> Shippings { get; set; }
        public IDbSet<ICombinedNomenclature> CombinedNomenclatures { get; set; }
        public IDbSet<IMunicipalityPostalCode> MunicipalityPostalCodes { get; set; }
        /// <summary>
        /// The property name and the element type differ: States holds ICountry records. Code that
        /// looks up countries through this context must use States, and renaming it changes the
        /// IS3DbContext surface.
        /// </summary>
        public IDbSet<ICountry> States { get; set; }
        public IDbSet<IExchangeRate> ExchangeRates { get; set; }
        public IDbSet<IExchangeList> ExchangeLists { get; set; }
        /// <summary>
        /// The full namespace is spelled out because both Agenda.CodeList and Agenda.Product are
        /// imported, and each declares an IParameter. A bare IParameter would not compile as
        /// ambiguous. ProductParameters below uses the Product one, so the two properties hold
        /// different element types despite the shared short name.
        /// </summary>
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IParameter> CodeListParameters { get; set; }
        public IDbSet<IVatPeriod> VatPeriods { get; set; }
        public IDbSet<IVatClassification> VatClassifications { get; set; }
        public IDbSet<IAccountChart> AccountCharts { get; set; }
        public IDbSet<IAccountMovement> AccountMovements { get; set; }
        public IDbSet<IVatAccountingTr> VatAccountingTrs { get; set; }
        public IDbSet<IVatAccountingPeriodTr> VatAccountingPeriodTrs { get; set; }
        public IDbSet<IVatAccountingAcc> VatAccountingAccs { get; set; }
        public IDbSet<IVatAccountingPeriodAcc> VatAccountingPeriodAccs { get; set; }
        public IDbSet<IAccountAssignmentTr> AccountAssignmentTrs { get; set; }
        public IDbSet<IAccountAssignmentAcc> AccountAssignmentAccs { get; set; }
        public IDbSet<IFreeNumber> FreeNumbers { get; set; }
        public IDbSet<INumericalSerie> NumericalSeries { get; set; }
        public IDbSet<IBankAccountCashBox> BankAccountCashBoxes { get; set; }
        /// <summary>
        /// Flags is built as a plain DbSet without the agenda context, but FlagLinks on the next
        /// line is an AgendaDbSet. The two related sets therefore get different constructor inputs.
        /// Keep that pairing in mind when moving either one.
        /// </summary>
        public IDbSet<IFlag> Flags { get; set; }
        public IDbSet<IFlagLink> FlagLinks { get; set; }
        public IDbSet<INonMonetaryPayment> NonMonetaryPayments { get; set; }
        /// <summary>
        /// ConstantSymbols is a plain DbSet, while its neighbours NonMonetaryPayments and
        /// VatPurposes are agenda sets.
        /// </summary>
        public IDbSet<IConstantSymbol> ConstantSymbols { get; set; }
        public IDbSet<IVatPurpose> VatPurposes { get; set; }
        public IDbSet<IDefinitionXMLTransfer> DefinitionXMLTransfers { get; set; }
        public IDbSet<IPriceLevel> PriceLevels { get; set; }
        public IDbSet<IJobOrder> JobOrders { get; set; }
        public IDbSet<IActivity> Activities { get; set; }
        public IDbSet<IInStoreDocument> InStoreDocuments { get; set; }
        public IDbSet<IStockItem> StockItems { get; set; }
        public IDbSet<IWarehouseStock> WarehouseStocks { get; set; }
        /// <summary>
        /// ShippingTypes, ShippingAdds, Rights and Users are all plain DbSet instances, so none of
        /// them is handed the agenda context.
        /// </summary>
        public IDbSet<IShippingType> ShippingTypes { get; set; }
        public IDbSet<IShippingAdd> ShippingAdds { get; set; }
        public IDbSet<IRight> Rights { get; set; }
        public IDbSet<IUser> Users { get; set; }
        /// <summary>
        /// ApiKeys, ImportData and ImportDocuments are the three ApiDbSet instances. Like DbSet,
        /// they are constructed without the agenda context.
        /// </summary>
        public IDbSet<IApiKey> ApiKeys { get; set; }
        public IDbSet<IImportData> ImportData { get; set; }
        public IDbSet<IImportDocument> ImportDocuments { get; set; }
        /// <summary>
        /// Agendas is a plain DbSet, so listing agendas does not go through the agenda context that
        /// the agenda-scoped sets receive.
        /// </summary>
        public IDbSet<IAgenda> Agendas { get; set; }
        public IDbSet<IAttachedDocument> AttachedDocuments { get; set; }
        public IDbSet<IArticle> Articles { get; set; }
        /// <summary>
        /// This IParameter is the one from the Agenda.Product namespace. It is spelled out for the
        /// same ambiguity reason as CodeListParameters.
        /// </summary>
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product.IParameter> ProductParameters { get; set; }
        public IDbSet<ISerialNumberPrepared> SerialNumbersPrepared { get; set; }
        public IDbSet<IWarehouse> Warehouses { get; set; }
        public IDbSet<IWarehouseGroup> WarehouseGroups { get; set; }
        public IDbSet<ICharge> Charges { get; set; }
        public IDbSet<IComponent> Components { get; set; }
        public IDbSet<IDefinitionSalePrice> DefinitionSalePrices { get; set; }
        public IDbSet<IEshop> Eshops { get; set; }
        public IDbSet<IEshopCategory> EshopCategories { get; set; }
        public IDbSet<IEshopItemCategory> EshopItemCategories { get; set; }
        public IDbSet<IWarehouseGroupUserField> WarehouseGroupUserFields { get; set; }
        public IDbSet<IAlternativeAccessory> AlternativeAccessories { get; set; }
        public IDbSet<ISerialNumber> SerialNumbers { get; set; }
        public IDbSet<IWarehouseStockUserField> WarehouseStockUserFields { get; set; }
        public IDbSet<IPaymentMean> PaymentMeans { get; set; }
        public IDbSet<IRelatedDocument> RelatedDocuments { get; set; }
        public IDbSet<IInStoreDocumentUserField> InStoreDocumentUserFields { get; set; }
        public IDbSet<IStockMovement> StockMovements { get; set; }
        public IDbSet<ISerialNumberMovement> SerialNumberMovements { get; set; }
        public IDbSet<IStockTakingDocument> StockTakingDocuments { get; set; }
        public IDbSet<IStockTakingDocumentItem> StockTakingDocumentItems { get; set; }
        /// <summary>
        /// The property name speaks of stock-taking item serial numbers, while its element type is
        /// the short-named IItemSerialNumber from the imported namespaces. Refer to it by the
        /// property name when searching for usages.
        /// </summary>
        public IDbSet<IItemSerialNumber> StockTakingDocumentItemSerialNumbers { get; set; }
        public IDbSet<IOrderDocument> OrderDocuments { get; set; }
        public IDbSet<IOrderDocumentItem> OrderDocumentItems { get; set; }
        public IDbSet<IOrderDocumentUserField> OrderDocumentsUserFields { get; set; }
        public IDbSet<IOrderDocumentItemSerialNumber> OrderDocumentItemSerialNumbers { get; set; }
        public IDbSet<IIssuedInvoice> IssuedInvoices { get; set; }
        public IDbSet<IPayment> Payments { get; set; }
        public IDbSet<IPaymentTr> PaymentTrs { get; set; }
        public IDbSet<IIssuedInvoiceUserField> IssuedInvoiceUserFields { get; set; }
        public IDbSet<IIssuedInvoiceItem> IssuedInvoiceItems { get; set; }
        public IDbSet<IProformaItem> ProformaItems { get; set; }
        public IDbSet<IDepositItem> DepositItems { get; set; }
        public IDbSet<IReceivedInvoice> ReceivedInvoices { get; set; }
        public IDbSet<IReceivedInvoiceUserField> ReceivedInvoiceUserFields { get; set; }
        public IDbSet<IReceivedInvoiceItem> ReceivedInvoiceItems { get; set; }
        /// <summary>
        /// StorageDocuments is the only set created as DocumentsDbSet. It receives the same five
        /// inputs as an AgendaDbSet.
        /// </summary>
        public IDbSet<IStorageDocument> StorageDocuments { get; set; }
        public IDbSet<IJournalAcc> JournalAccs { get; set; }
        public IDbSet<IJournalTr> JournalTrs { get; set; }
        /// <summary>
        /// The cash-voucher and bank-statement namespaces are not imported, so every type in the
        /// last eight properties is written in full. CashDocument and BankStatement each declare
        /// their own INormalItem, IAccountingItemAcc and IAccountingItemTr, so importing both
        /// namespaces would make those short names ambiguous.
        /// </summary>
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.ICashVoucher> CashVouchers { get; set; }
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.INormalItem> CashVoucherNormalItems { get; set; }
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.IAccountingItemAcc> CashVoucherAccountingItemsAcc { get; set; }
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.IAccountingItemTr> CashVoucherAccountingItemsTr { get; set; }
        /// <summary>
        /// These four bank-statement sets mirror the four cash-voucher sets above: a header type,
        /// normal items, and Acc and Tr accounting items. Each is a separate AgendaDbSet instance.
        /// </summary>
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IBankStatement> BankStatements { get; set; }
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.INormalItem> BankStatementNormalItems { get; set; }
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IAccountingItemAcc> BankStatementAccountingItemsAcc { get; set; }
        public IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IAccountingItemTr> BankStatementAccountingItemsTr { get; set; }

        /// <summary>
        /// Called once, from the constructor, and assigns every IDbSet property in the order they
        /// are declared. It reads only its parameters, never the class fields. It does not check
        /// its arguments for null here; each one is passed unchanged into every set it creates. A
        /// new property left out of this method stays null after construction.
        /// </summary>
        private void Init(IExpressionPredictionsService expressionPredictionsService, IMonS3ApiContext monS3ApiContext, IAgendaContext agendaContext, IWrapperFactory mapper, Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext.IMS3QueryModelMapperFactory modelMapperFactory)
        {
            // AgendaDbSet takes five arguments, with the agenda context third. The plain DbSet and
            // ApiDbSet calls further down take four and omit it, so changing a set's kind also
            // means adjusting its argument list.
            this.Companies = new AgendaDbSet<ICompany>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.ContactPersons = new AgendaDbSet<IContactPerson>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AddressKeys = new AgendaDbSet<IAddressKey>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AddressGroups = new AgendaDbSet<IAddressGroup>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.BankAccounts = new AgendaDbSet<IBankAccount>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Branches = new AgendaDbSet<IBranch>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.CompanyUserFields = new AgendaDbSet<ICompanyUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AddressGroupUserFields = new AgendaDbSet<IAddressGroupUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Currencies = new AgendaDbSet<ICurrency>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Centres = new AgendaDbSet<ICentre>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Operations = new AgendaDbSet<IOperation>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.JobOrderTypes = new AgendaDbSet<IJobOrderType>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // From Banks through ExchangeLists the sets are plain DbSet and get four arguments
            // without agendaContext. This group is shared reference data rather than data handed
            // the agenda context.
            this.Banks = new DbSet<IBank>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.Shippings = new DbSet<IShipping>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.CombinedNomenclatures = new DbSet<ICombinedNomenclature>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.MunicipalityPostalCodes = new DbSet<IMunicipalityPostalCode>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            // The property is States but the generic argument is ICountry, which matches the
            // declaration.
            this.States = new DbSet<ICountry>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.ExchangeRates = new DbSet<IExchangeRate>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.ExchangeLists = new DbSet<IExchangeList>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            // CodeListParameters returns to AgendaDbSet after the run of plain DbSet lines. It
            // keeps the full namespace so the Agenda.CodeList IParameter is chosen, not the
            // Product one.
            this.CodeListParameters = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IParameter>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.VatPeriods = new AgendaDbSet<IVatPeriod>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.VatClassifications = new AgendaDbSet<IVatClassification>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AccountCharts = new AgendaDbSet<IAccountChart>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AccountMovements = new AgendaDbSet<IAccountMovement>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.VatAccountingTrs = new AgendaDbSet<IVatAccountingTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.VatAccountingPeriodTrs = new AgendaDbSet<IVatAccountingPeriodTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.VatAccountingAccs = new AgendaDbSet<IVatAccountingAcc>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.VatAccountingPeriodAccs = new AgendaDbSet<IVatAccountingPeriodAcc>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AccountAssignmentTrs = new AgendaDbSet<IAccountAssignmentTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AccountAssignmentAccs = new AgendaDbSet<IAccountAssignmentAcc>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.FreeNumbers = new AgendaDbSet<IFreeNumber>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.NumericalSeries = new AgendaDbSet<INumericalSerie>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.BankAccountCashBoxes = new AgendaDbSet<IBankAccountCashBox>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // Flags is a plain DbSet and FlagLinks, on the next line, is an AgendaDbSet. Flag
            // definitions are built without the agenda context while their links receive it.
            this.Flags = new DbSet<IFlag>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.FlagLinks = new AgendaDbSet<IFlagLink>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.NonMonetaryPayments = new AgendaDbSet<INonMonetaryPayment>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // ConstantSymbols is built as a plain DbSet, without the agenda context.
            this.ConstantSymbols = new DbSet<IConstantSymbol>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.VatPurposes = new AgendaDbSet<IVatPurpose>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.DefinitionXMLTransfers = new AgendaDbSet<IDefinitionXMLTransfer>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.PriceLevels = new AgendaDbSet<IPriceLevel>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.JobOrders = new AgendaDbSet<IJobOrder>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Activities = new AgendaDbSet<IActivity>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.InStoreDocuments = new AgendaDbSet<IInStoreDocument>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.StockItems = new AgendaDbSet<IStockItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.WarehouseStocks = new AgendaDbSet<IWarehouseStock>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // ShippingTypes, ShippingAdds, Rights and Users all use plain DbSet with four
            // arguments.
            this.ShippingTypes = new DbSet<IShippingType>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.ShippingAdds = new DbSet<IShippingAdd>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.Rights = new DbSet<IRight>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.Users = new DbSet<IUser>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            // ApiKeys, ImportData and ImportDocuments are built as ApiDbSet. They take the same
            // four arguments as DbSet, so only the class chosen distinguishes them from the plain
            // sets.
            this.ApiKeys = new ApiDbSet<IApiKey>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.ImportData = new ApiDbSet<IImportData>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.ImportDocuments = new ApiDbSet<IImportDocument>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            // Agendas is a plain DbSet; the agenda context is not among its constructor arguments.
            this.Agendas = new DbSet<IAgenda>(expressionPredictionsService, monS3ApiContext, mapper, modelMapperFactory);
            this.AttachedDocuments = new AgendaDbSet<IAttachedDocument>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Articles = new AgendaDbSet<IArticle>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // The Product-namespace IParameter is named in full so this set does not collide with
            // CodeListParameters.
            this.ProductParameters = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product.IParameter>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.SerialNumbersPrepared = new AgendaDbSet<ISerialNumberPrepared>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Warehouses = new AgendaDbSet<IWarehouse>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.WarehouseGroups = new AgendaDbSet<IWarehouseGroup>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Charges = new AgendaDbSet<ICharge>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Components = new AgendaDbSet<IComponent>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.DefinitionSalePrices = new AgendaDbSet<IDefinitionSalePrice>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Eshops = new AgendaDbSet<IEshop>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.EshopCategories = new AgendaDbSet<IEshopCategory>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.EshopItemCategories = new AgendaDbSet<IEshopItemCategory>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.WarehouseGroupUserFields = new AgendaDbSet<IWarehouseGroupUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.AlternativeAccessories = new AgendaDbSet<IAlternativeAccessory>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.SerialNumbers = new AgendaDbSet<ISerialNumber>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.WarehouseStockUserFields = new AgendaDbSet<IWarehouseStockUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.PaymentMeans = new AgendaDbSet<IPaymentMean>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.RelatedDocuments = new AgendaDbSet<IRelatedDocument>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.InStoreDocumentUserFields = new AgendaDbSet<IInStoreDocumentUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.StockMovements = new AgendaDbSet<IStockMovement>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.SerialNumberMovements = new AgendaDbSet<ISerialNumberMovement>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.StockTakingDocuments = new AgendaDbSet<IStockTakingDocument>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.StockTakingDocumentItems = new AgendaDbSet<IStockTakingDocumentItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // The generic argument IItemSerialNumber matches the property's declared type, even
            // though the name suggests stock-taking items.
            this.StockTakingDocumentItemSerialNumbers = new AgendaDbSet<IItemSerialNumber>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.OrderDocuments = new AgendaDbSet<IOrderDocument>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.OrderDocumentItems = new AgendaDbSet<IOrderDocumentItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.OrderDocumentsUserFields = new AgendaDbSet<IOrderDocumentUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.OrderDocumentItemSerialNumbers = new AgendaDbSet<IOrderDocumentItemSerialNumber>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.IssuedInvoices = new AgendaDbSet<IIssuedInvoice>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.Payments = new AgendaDbSet<IPayment>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.PaymentTrs = new AgendaDbSet<IPaymentTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.IssuedInvoiceUserFields = new AgendaDbSet<IIssuedInvoiceUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.IssuedInvoiceItems = new AgendaDbSet<IIssuedInvoiceItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.ProformaItems = new AgendaDbSet<IProformaItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.DepositItems = new AgendaDbSet<IDepositItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.ReceivedInvoices = new AgendaDbSet<IReceivedInvoice>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.ReceivedInvoiceUserFields = new AgendaDbSet<IReceivedInvoiceUserField>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.ReceivedInvoiceItems = new AgendaDbSet<IReceivedInvoiceItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // This is the only DocumentsDbSet. Its argument list is the same five-argument form as
            // AgendaDbSet, agenda context included, so it could be switched between the two kinds
            // without changing the call's arguments.
            this.StorageDocuments = new DocumentsDbSet<IStorageDocument>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.JournalAccs = new AgendaDbSet<IJournalAcc>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.JournalTrs = new AgendaDbSet<IJournalTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // The eight sets from here to the end use fully qualified types, each matching its
            // property declaration. A type that differs from the declared one would not compile,
            // because the property expects that exact interface.
            this.CashVouchers = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.ICashVoucher>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.CashVoucherNormalItems = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.INormalItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.CashVoucherAccountingItemsAcc = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.IAccountingItemAcc>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.CashVoucherAccountingItemsTr = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.IAccountingItemTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            // The bank-statement group mirrors the cash-voucher group above, one AgendaDbSet per
            // type.
            this.BankStatements = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IBankStatement>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.BankStatementNormalItems = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.INormalItem>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.BankStatementAccountingItemsAcc = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IAccountingItemAcc>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            this.BankStatementAccountingItemsTr = new AgendaDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IAccountingItemTr>(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
        }

        /// <summary>
        /// Builds all sets first through Init, then keeps the API context for TranslatePassword.
        /// Init does not touch _monS3ApiContext, so swapping these two lines would change nothing.
        /// The field must stay assigned here rather than in Init because it is readonly. The same
        /// five objects are given to every set, so their lifetime should match this context's.
        /// </summary>
        public S3DbContext(IExpressionPredictionsService expressionPredictionsService, IMonS3ApiContext monS3ApiContext, IAgendaContext agendaContext, IWrapperFactory mapper, Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext.IMS3QueryModelMapperFactory modelMapperFactory)
        {
            Init(expressionPredictionsService, monS3ApiContext, agendaContext, mapper, modelMapperFactory);
            _monS3ApiContext = monS3ApiContext;
        }

        /// <summary>
        /// Delegates to the API context's ExecuteMainContext, passing a lambda that calls
        /// TranslatePassword on whatever object that method supplies as p. The password is captured
        /// by the lambda and passed unchanged; this method adds no null or empty check of its own.
        /// The string it returns is whatever the inner TranslatePassword produces.
        /// </summary>
        public string TranslatePassword(string password)
        {
            // The lambda runs inside ExecuteMainContext, so how the inner call is scoped, and any
            // exception it raises, is decided by the API context's implementation rather than by
            // this class. The result is returned as is.
            return _monS3ApiContext.ExecuteMainContext(p => p.TranslatePassword(password));
        }
    }
}
