/*
 * Gives access to the MonS3 data as a set of queryable tables. Each property is an IDbSet over one
 * wrapper interface, so callers compose LINQ over it and the query provider behind the set runs
 * the query, while AddAsync inserts a wrapper. TranslatePassword sits beside the sets and has the
 * same signature as the method of that name on IMonS3APIDataProgram. Property names do not always
 * follow their wrapper type names, and several wrapper names occur in more than one namespace, so
 * check the namespace before adding or renaming a set.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Documents;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Api;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using IEshop = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IEshop;

namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    /// <summary>
    /// Every member is a get-only property or a method, so no set is created or replaced through
    /// this interface and the implementation decides their lifetime.
    /// </summary>
    public interface IS3DbContext
    {
        /// <summary>
        /// Odblokuje zabezpečené heslo (ctrl+T)
        /// </summary>
        /// <param name="password">Zabezpečené heslo</param>
        /// <returns>Odblokované heslo</returns>
        string TranslatePassword(string password);

        /// <summary>
        /// IPredictions can hold field selections, filters, sort keys, From, Limit and the
        /// FirstOrDefault, Any and Count flags; those are the query parts the mapping layer has to
        /// turn into an IMonS3Query for any of these sets.
        /// </summary>
        IDbSet<ICompany> Companies { get; }
        IDbSet<IContactPerson> ContactPersons { get; }
        IDbSet<IAddressKey> AddressKeys { get; }
        IDbSet<IAddressGroup> AddressGroups { get; }
        IDbSet<IBankAccount> BankAccounts { get; }
        IDbSet<IBranch> Branches { get; }
        IDbSet<ICompanyUserField> CompanyUserFields { get; }
        IDbSet<IAddressGroupUserField> AddressGroupUserFields { get; }
        IDbSet<ICurrency> Currencies { get; }
        IDbSet<ICentre> Centres { get; }
        IDbSet<IOperation> Operations { get; }
        IDbSet<IJobOrderType> JobOrderTypes { get; }
        IDbSet<IBank> Banks { get; }
        IDbSet<IShipping> Shippings { get; }
        IDbSet<ICombinedNomenclature> CombinedNomenclatures { get; }
        IDbSet<IMunicipalityPostalCode> MunicipalityPostalCodes { get; }
        /// <summary>
        /// This set is named States but typed ICountry, so search by the wrapper type rather than
        /// the property name when tracing where country rows come from.
        /// </summary>
        IDbSet<ICountry> States { get; }
        IDbSet<IExchangeRate> ExchangeRates { get; }
        IDbSet<IExchangeList> ExchangeLists { get; }
        /// <summary>
        /// The imported namespaces Agenda.CodeList and Agenda.Product each hold an IParameter, so
        /// both this set and ProductParameters spell out the full name; an unqualified IParameter
        /// here would be ambiguous and would not compile.
        /// </summary>
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IParameter> CodeListParameters { get; }
        IDbSet<IVatPeriod> VatPeriods { get; }
        IDbSet<IVatClassification> VatClassifications { get; }
        IDbSet<IAccountChart> AccountCharts { get; }
        IDbSet<IAccountMovement> AccountMovements { get; }
        IDbSet<IVatAccountingTr> VatAccountingTrs { get; }
        IDbSet<IVatAccountingPeriodTr> VatAccountingPeriodTrs { get; }
        IDbSet<IVatAccountingAcc> VatAccountingAccs { get; }
        IDbSet<IVatAccountingPeriodAcc> VatAccountingPeriodAccs { get; }
        IDbSet<IAccountAssignmentTr> AccountAssignmentTrs { get; }
        IDbSet<IAccountAssignmentAcc> AccountAssignmentAccs { get; }
        IDbSet<IFreeNumber> FreeNumbers { get; }
        IDbSet<INumericalSerie> NumericalSeries { get; }
        IDbSet<IBankAccountCashBox> BankAccountCashBoxes { get; }
        IDbSet<IFlag> Flags { get; }
        IDbSet<IFlagLink> FlagLinks { get; }
        IDbSet<INonMonetaryPayment> NonMonetaryPayments { get; }
        IDbSet<IConstantSymbol> ConstantSymbols { get; }
        IDbSet<IVatPurpose> VatPurposes { get; }
        IDbSet<IDefinitionXMLTransfer> DefinitionXMLTransfers { get; }
        IDbSet<IPriceLevel> PriceLevels { get; }
        IDbSet<IJobOrder> JobOrders { get; }
        IDbSet<IActivity> Activities { get; }
        IDbSet<IInStoreDocument> InStoreDocuments { get; }
        IDbSet<IStockItem> StockItems { get; }
        IDbSet<IWarehouseStock> WarehouseStocks { get; }
        IDbSet<IShippingType> ShippingTypes { get; }
        IDbSet<IShippingAdd> ShippingAdds { get; }
        IDbSet<IRight> Rights { get; }
        IDbSet<IUser> Users { get; }
        IDbSet<IApiKey> ApiKeys { get; }
        IDbSet<IImportData> ImportData { get; }
        IDbSet<IImportDocument> ImportDocuments { get; }
        IDbSet<IAgenda> Agendas { get; }
        IDbSet<IAttachedDocument> AttachedDocuments { get; }
        IDbSet<IArticle> Articles { get; }
        /// <summary>
        /// This is the product-level counterpart of CodeListParameters; the two sets share a simple
        /// type name but use different interfaces.
        /// </summary>
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product.IParameter> ProductParameters { get; }
        IDbSet<ISerialNumberPrepared> SerialNumbersPrepared { get; }
        IDbSet<IWarehouse> Warehouses { get; }
        IDbSet<IWarehouseGroup> WarehouseGroups { get; }
        IDbSet<ICharge> Charges { get; }
        IDbSet<IComponent> Components { get; }
        IDbSet<IDefinitionSalePrice> DefinitionSalePrices { get; }
        /// <summary>
        /// IEshop here resolves through the using alias to the Agenda.CodeList interface, and
        /// without the alias the lookup would depend on which imported namespaces declare an
        /// IEshop.
        /// </summary>
        IDbSet<IEshop> Eshops { get; }
        IDbSet<IEshopCategory> EshopCategories { get; }
        IDbSet<IEshopItemCategory> EshopItemCategories { get; }
        IDbSet<IWarehouseGroupUserField> WarehouseGroupUserFields { get; }
        IDbSet<IAlternativeAccessory> AlternativeAccessories { get; }
        IDbSet<ISerialNumber> SerialNumbers { get; }
        IDbSet<IWarehouseStockUserField> WarehouseStockUserFields { get; }
        IDbSet<IPaymentMean> PaymentMeans { get; }
        IDbSet<IRelatedDocument> RelatedDocuments { get; }
        // B2B - dodací list
        IDbSet<IInStoreDocumentUserField> InStoreDocumentUserFields { get; }
        IDbSet<IStockMovement> StockMovements { get; }
        IDbSet<ISerialNumberMovement> SerialNumberMovements { get; }
        // inventura
        IDbSet<IStockTakingDocument> StockTakingDocuments { get; }
        IDbSet<IStockTakingDocumentItem> StockTakingDocumentItems { get; }
        /// <summary>
        /// This set is typed IItemSerialNumber, a name that does not mention stock taking; only the
        /// property name ties it to stock-taking document items.
        /// </summary>
        IDbSet<IItemSerialNumber> StockTakingDocumentItemSerialNumbers { get; }
        // rezervace & objednávka
        IDbSet<IOrderDocument> OrderDocuments { get; }
        IDbSet<IOrderDocumentItem> OrderDocumentItems { get; }
        /// <summary>
        /// The name is OrderDocumentsUserFields, with Documents plural, unlike
        /// InStoreDocumentUserFields and IssuedInvoiceUserFields, so use the exact name when
        /// referencing it.
        /// </summary>
        IDbSet<IOrderDocumentUserField> OrderDocumentsUserFields { get; }
        IDbSet<IOrderDocumentItemSerialNumber> OrderDocumentItemSerialNumbers { get; }
        // fakturace
        IDbSet<IIssuedInvoice> IssuedInvoices { get; }
        IDbSet<IPayment> Payments { get; }
        IDbSet<IPaymentTr> PaymentTrs { get; }
        IDbSet<IIssuedInvoiceUserField> IssuedInvoiceUserFields { get; }
        IDbSet<IIssuedInvoiceItem> IssuedInvoiceItems { get; }
        IDbSet<IProformaItem> ProformaItems { get; }
        IDbSet<IDepositItem> DepositItems { get; }
        IDbSet<IReceivedInvoice> ReceivedInvoices { get; }
        IDbSet<IReceivedInvoiceUserField> ReceivedInvoiceUserFields { get; }
        IDbSet<IReceivedInvoiceItem> ReceivedInvoiceItems { get; }
        IDbSet<IStorageDocument> StorageDocuments { get; }
        // ucetnictvi
        IDbSet<IJournalAcc> JournalAccs { get; }
        IDbSet<IJournalTr> JournalTrs { get; }
        // ucetnictvi.pokladni doklady
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.ICashVoucher> CashVouchers { get; }
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.INormalItem> CashVoucherNormalItems { get; }
        /// <summary>
        /// The Acc and Tr variants appear as paired sets here, as they do for VAT accounting,
        /// account assignment and journals.
        /// </summary>
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.IAccountingItemAcc> CashVoucherAccountingItemsAcc { get; }
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.IAccountingItemTr> CashVoucherAccountingItemsTr { get; }
        // ucetnictvi.bankovni vypisy
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IBankStatement> BankStatements { get; }
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.INormalItem> BankStatementNormalItems { get; }
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IAccountingItemAcc> BankStatementAccountingItemsAcc { get; }
        IDbSet<Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IAccountingItemTr> BankStatementAccountingItemsTr { get; }
    }
}
