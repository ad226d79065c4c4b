/*
 * Registers this GraphQL schema's types with a Hot Chocolate IRequestExecutorBuilder in one fluent
 * chain. It adds a localization type interceptor, enum types, filter, input and sort input types,
 * the root mutation, query and subscription types, the object types, and the type extensions. It
 * returns the same builder so callers can keep configuring it. Placing the extension class in
 * Microsoft.Extensions.DependencyInjection makes AddGraphQLTypes visible wherever that namespace
 * is imported. Several type names exist in more than one imported namespace, such as
 * PartnerAddressType, BankAccountType, AddressType, EshopType and ParameterType, so those are
 * written fully qualified to keep the compiler from reporting ambiguous references.
 */
namespace Microsoft.Extensions.DependencyInjection;

using global::Sollaren.S3Api.GraphQL.EnumTypes;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.BankStatement;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.BankStatement.Parts;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument.Parts;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.AddressBook;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Inventory;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Invoicing;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Order;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Product;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Document;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Taking;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Main;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.BankStatement;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product.Parts;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Parts;
using global::Sollaren.S3Api.GraphQL.Mutations;
using global::Sollaren.S3Api.GraphQL.Queries;
using global::Sollaren.S3Api.GraphQL.Queries.Main;
using global::Sollaren.S3Api.GraphQL.Subscriptions;
using global::Sollaren.S3Api.GraphQL.Types;
using global::Sollaren.S3Api.GraphQL.Types.Agenda;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Product;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Inventory;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Order;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.PaymentInstruments;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Pricing;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Stock;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Parts;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Taking;
using global::Sollaren.S3Api.GraphQL.Types.Main;
using global::Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using HotChocolate.Execution.Configuration;

using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Product;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Inventory;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.IssuedInvoice;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.ReceivedInvoice;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.PaymentInstruments;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Pricing;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;
using global::Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;

using global::Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using global::Sollaren.S3Api.GraphQL.SortInputTypes;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement.Parts;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument.Parts;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook.Parts;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Product;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Inventory;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing.Parts;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Order;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Document;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Document.Parts;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Taking;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Main;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;
using global::Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList;
using global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument.Parts;
using global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting;
using global::Sollaren.S3Api.GraphQL;
using global::Sollaren.S3Api.GraphQL.InputTypes.Main;

/// <summary>
/// GraphQL Types Extensions
/// </summary>
public static class GraphQLTypesRequestExecutorBuilderExtensions
{
  /// <summary>
  /// Add GraphQL Types
  /// </summary>
  public static IRequestExecutorBuilder AddGraphQLTypes(this IRequestExecutorBuilder builder)
  {
    // Every call returns the builder, so the whole registration is a single expression that ends
    // only at the lone semicolon after the last region. The region directives inside it do not
    // affect compilation. Hot Chocolate collects these registrations and builds the schema from
    // them later. Each AddTypeExtension class therefore contributes its fields to the type it
    // extends when the schema is built, not at the point it appears here. To expose a new type,
    // add another AddType call anywhere in the chain. Use the fully qualified name if its simple
    // name is already imported from another namespace.
    return builder
      .TryAddTypeInterceptor<global::Sollaren.S3Api.GraphQL.Attributes.LocalizedNameTypeInterceptor>()

      #region Enums

      .AddType<AllPriceType>()
      .AddType<OrderPriceType>()
      .AddType<ProformaPriceType>()
      .AddType<StockPriceType>()

      #endregion

      #region Filters

      .AddType<BankStatementFilterInputType>()
      .AddType<global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.BankStatement.Parts.PartnerAddressFilterInputType>()
      .AddType<CashVoucherFilterInputType>()
      .AddType<global::Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument.Parts.PartnerAddressFilterInputType>()
      .AddType<JournalAccFilterInputType>()
      .AddType<JournalTrFilterInputType>()
      
      .AddType<AddressGroupSubFilterInputType>()
      .AddType<AddressKeyFilterInputType>()
      .AddType<CompanyBusinessAddressFilterInputType>()
      .AddType<CompanyFilterInputType>()
      .AddType<CompanySubFilterInputType>()
      
      .AddType<AgendaFilterInputType>()
      .AddType<UserSubFilterInputType>()
      .AddType<AddressFilterInputType>()

      .AddType<AccountAssignmentAccFilterInputType>()
      .AddType<AccountAssignmentTrFilterInputType>()
      .AddType<AccountChartFilterInputType>()
      .AddType<AccountChartSubFilterInputType>()
      .AddType<AccountMovementFilterInputType>()
      .AddType<ActivityFilterInputType>()
      .AddType<BankAccountCashBoxFilterInputType>()
      .AddType<BankAccountCashBoxSubFilterInputType>()
      .AddType<BankFilterInputType>()
      .AddType<BankSubFilterInputType>()
      .AddType<CentreFilterInputType>()
      .AddType<CentreSubFilterInputType>()
      .AddType<CombinedNomenclatureFilterInputType>()
      .AddType<ConstantSymbolFilterInputType>()
      .AddType<CountryFilterInputType>()
      .AddType<CurrencyFilterInputType>()
      .AddType<CurrencySubFilterInputType>()
      .AddType<DefinitionXMLTransferFilterInputType>()
      .AddType<EshopFilterInputType>()
      .AddType<ExchangeListFilterInputType>()
      .AddType<JobOrderFilterInputType>()
      .AddType<JobOrderSubFilterInputType>()
      .AddType<JobOrderTypeFilterInputType>()
      .AddType<MunicipalityPostalCodeFilterInputType>()
      .AddType<MunicipalityPostalCodeSubFilterInputType>()
      .AddType<NonMonetaryPaymentFilterInputType>()
      .AddType<NumericalSerieFilterInputType>()
      .AddType<OperationFilterInputType>()
      .AddType<OperationSubFilterInputType>()
      .AddType<ParameterFilterInputType>()
      .AddType<PriceLevelFilterInputType>()
      .AddType<ShippingFilterInputType>()
      .AddType<VatAccountingAccFilterInputType>()
      .AddType<VatAccountingTrFilterInputType>()
      .AddType<VatClassificationFilterInputType>()
      .AddType<VatClassificationSubFilterInputType>()
      .AddType<VatPurposeFilterInputType>()
      .AddType<WarehouseFilterInputType>()
      .AddType<WarehouseSubFilterInputType>()
      .AddType<DateOnlyFilterInputType>()
      .AddType<EqualNonEqualStringOperationFilterInputType>()
      .AddType<GuidOperationFilterInputType>()
      .AddType<IdOperationFilterInputType>()
      .AddType<TimeOnlyFilterInputType>()
      .AddType<WarehouseGroupSubFilterInputType>()

      .AddType<IssuedInvoiceDeliveryAddressFilterInputType>()
      .AddType<IssuedInvoiceFilterInputType>()
      .AddType<IssuedInvoicePartnerAddressFilterInputType>()
      .AddType<ReceivedInvoiceFilterInputType>()
      .AddType<ReceivedInvoicePartnerAddressFilterInputType>()

      .AddType<OrderDocumentDeliveryAddressFilterInputType>()
      .AddType<OrderDocumentFilterInputType>()
      .AddType<OrderDocumentPartnerAddressFilterInputType>()
      
      .AddType<ArticleFilterInputType>()
      .AddType<ArticleSubFilterInputType>()

      .AddType<InStoreDocumentDeliveryAddressFilterInputType>()
      .AddType<InStoreDocumentFilterInputType>()
      .AddType<InStoreDocumentPartnerAddressFilterInputType>()

      .AddType<StockTakingDocumentFilterInputType>()
      .AddType<WarehouseStockFilterInputType>()

      #endregion

      #region Input

      .AddType<BankStatementInputType>()
      .AddType<DeleteBankStatementInputType>()
      .AddType<UpdateBankStatementInputType>()
      
      .AddType<AccountingItemAccInputType>()
      .AddType<AccountingItemTrInputType>()
      .AddType<CashVoucherInputType>()
      .AddType<DeleteCashVoucherInputType>()
      .AddType<NormalItemInputType>()
      .AddType<UpdateCashVoucherInputType>()
      
      .AddType<AddressGroupRefInputType>()
      .AddType<AddressKeyRefInputType>()
      .AddType<BankAccountInputType>()
      .AddType<BranchInputType>()
      .AddType<CompanyInputType>()
      .AddType<CompanyWarehouseRefInputType>()
      .AddType<ContactPersonInputType>()
      .AddType<CompanyEshopInputType>()
      .AddType<DeleteCompanyInputType>()
      .AddType<UpdateCompanyInputType>()
      .AddType<AddressInputType>()

      .AddType<RelationDocumentInputType>()
      .AddType<RelationInputType>()
      .AddType<VatRateSummaryInputType>()
      
      .AddType<AccountAssignmentAccInputType>()
      .AddType<AccountAssignmentAccRefInputType>()
      .AddType<AccountAssignmentTrInputType>()
      .AddType<AccountAssignmentTrRefInputType>()
      .AddType<AccountChartInputType>()
      .AddType<AccountChartRefInputType>()
      .AddType<AccountMovementInputType>()
      .AddType<AccountMovementRefInputType>()
      .AddType<AttachedDocumentInputType>()
      .AddType<BankAccountCashBoxInputType>()
      .AddType<BankAccountCashBoxRefInputType>()
      .AddType<BankRefInputType>()
      .AddType<CentreInputType>()
      .AddType<CentreRefInputType>()
      .AddType<CombinedNomenclatureRefInputType>()
      .AddType<ConstantSymbolRefInputType>()
      .AddType<CurrencyRefInputType>()
      .AddType<DefinitionXMLTransferRefInputType>()
      .AddType<DeleteAccountAssignmentAccInputType>()
      .AddType<DeleteAccountAssignmentTrInputType>()
      .AddType<DeleteAccountChartInputType>()
      .AddType<DeleteAccountMovementInputType>()
      .AddType<DeleteBankAccountCashBoxInputType>()
      .AddType<DeleteCentreInputType>()
      .AddType<DeleteJobOrderInputType>()
      .AddType<DeleteOperationInputType>()
      .AddType<DeleteParameterInputType>()
      .AddType<DeleteVatAccountingAccInputType>()
      .AddType<DeleteVatAccountingTrInputType>()
      .AddType<DeleteVatClassificationInputType>()
      .AddType<EshopRefInputType>()
      .AddType<JobOrderInputType>()
      .AddType<JobOrderRefInputType>()
      .AddType<JobOrderTypeRefInputType>()
      .AddType<MunicipalityPostalCodeRefInputType>()
      .AddType<NonMonetaryPaymentRefInputType>()
      .AddType<NumericalSerieRefInputType>()
      .AddType<OperationInputType>()
      .AddType<OperationRefInputType>()
      .AddType<ParameterInputType>()
      .AddType<PriceLevelRefInputType>()
      .AddType<ShippingAddRefInputType>()
      .AddType<ShippingRefInputType>()
      .AddType<ShippingTypeRefInputType>()
      .AddType<StateRefInputType>()
      .AddType<UpdateAccountAssignmentAccInputType>()
      .AddType<UpdateAccountAssignmentTrInputType>()
      .AddType<UpdateAccountChartInputType>()
      .AddType<UpdateAccountMovementInputType>()
      .AddType<UpdateBankAccountCashBoxInputType>()
      .AddType<UpdateCentreInputType>()
      .AddType<UpdateJobOrderInputType>()
      .AddType<UpdateOperationInputType>()
      .AddType<UpdateParameterInputType>()
      .AddType<UpdateVatAccountingAccInputType>()
      .AddType<UpdateVatAccountingTrInputType>()
      .AddType<UpdateVatClassificationInputType>()
      .AddType<VatAccountingAccInputType>()
      .AddType<VatAccountingAccRefInputType>()
      .AddType<VatAccountingPeriodAccInputType>()
      .AddType<VatAccountingPeriodTrInputType>()
      .AddType<VatAccountingTrInputType>()
      .AddType<VatAccountingTrRefInputType>()
      .AddType<VatClassificationInputType>()
      .AddType<VatClassificationRefInputType>()
      .AddType<VatPurposeRefInputType>()
      .AddType<WarehouseGroupRefInputType>()
      .AddType<WarehouseRefInputType>()

      .AddType<DeleteIssuedInvoiceInputType>()
      .AddType<DeleteReceivedInvoiceInputType>()
      .AddType<DocumentCompanyIsdocInputType>()
      .AddType<IssuedInvoiceInputType>()
      .AddType<IssuedInvoiceItemInputType>()
      .AddType<IssuedInvoicePartnerAddressInputType>()
      .AddType<AccountAssignmentInputType>()
      .AddType<IssuedInvoiceRelationInputType>()
      .AddType<IssuedInvoiceRelationTypeInputType>()
      .AddType<IssuedInvoiceUserFieldInputType>()
      .AddType<IssuedInvoiceVatModeInputType>()
      .AddType<ItemVatRateSummaryForeignInputType>()
      .AddType<ItemVatRateSummaryInputType>()
      .AddType<ReceivedInvoiceRelationInputType>()
      .AddType<ReceivedInvoiceRelationTypeInputType>()
      .AddType<ReceivedInvoiceUserFieldInputType>()
      .AddType<ReceivedInvoiceVatModeInputType>()
      .AddType<ProformaItemInputType>()
      .AddType<ReceivedInvoiceInputType>()
      .AddType<ReceivedInvoiceItemInputType>()
      .AddType<UpdateIssuedInvoiceInputType>()
      .AddType<UpdateReceivedInvoiceInputType>()

      .AddType<ArticleInputType>()
      .AddType<ArticleImageInputType>()
      .AddType<ArticleParameterInputType>()
      .AddType<ComponentInputType>()
      .AddType<DeleteArticleInputType>()
      .AddType<UpdateArticleInputType>()

      .AddType<DeleteIssuedInquiryInputType>()
      .AddType<DeleteIssuedOfferInputType>()
      .AddType<DeleteIssuedOrderInputType>()
      .AddType<DeleteReceivedInquiryInputType>()
      .AddType<DeleteReceivedOfferInputType>()
      .AddType<DeleteReceivedOrderInputType>()
      .AddType<IssuedInquiryInputType>()
      .AddType<IssuedOfferInputType>()
      .AddType<IssuedOrderInputType>()
      .AddType<OrderDocumentItemInputType>()
      .AddType<OrderDocumentEshopInputType>()
      .AddType<OrderDocumentItemUserFieldInputType>()
      .AddType<OrderDocumentUserFieldInputType>()
      .AddType<ReceivedInquiryInputType>()
      .AddType<ReceivedOfferInputType>()
      .AddType<ReceivedOrderInputType>()
      .AddType<RepairInputType>()
      .AddType<ServiceInputType>()
      .AddType<UpdateIssuedInquiryInputType>()
      .AddType<UpdateIssuedOfferInputType>()
      .AddType<UpdateIssuedOrderInputType>()
      .AddType<UpdateReceivedInquiryInputType>()
      .AddType<UpdateReceivedOfferInputType>()
      .AddType<UpdateReceivedOrderInputType>()
      
      .AddType<ExchangeRateDifferenceInputType>()
      .AddType<PaidAmountInputType>()
      .AddType<PayedAmountInputType>()
      .AddType<PaymentMeanInputType>()
      .AddType<PaymentTrInputType>()
      
      .AddType<CalculationLimitInputType>()
      .AddType<CalculationSalePriceInputType>()
      
      .AddType<DeleteInStoreDocumentInputType>()
      .AddType<InStoreDocumentInputType>()
      .AddType<InStoreDocumentUserFieldInputType>()
      .AddType<StockItemInputType>()
      .AddType<StockItemUserFieldInputType>()
      .AddType<UpdateInStoreDocumentInputType>()
      
      .AddType<DefinitionSalePriceInputType>()
      .AddType<SalePriceInputType>()
      .AddType<WarehouseStockUserFieldInputType>()
      .AddType<SerialNumberInputType>()
      .AddType<DeleteWarehouseStockInputType>()

      .AddType<DeleteStockTakingDocumentInputType>()
      .AddType<ItemSerialNumberInputType>()
      .AddType<StockTakingDocumentInputType>()
      .AddType<StockTakingDocumentItemInputType>()
      .AddType<UpdateStockTakingDocumentInputType>()
      
      .AddType<UpdateWarehouseStockInputType>()
      .AddType<WarehouseStockInputType>()

      #endregion

      .AddType<S3MutationType>()
      .AddType<S3QueryType>()
      .AddType<S3SubscriptionType>()

      #region Sort
      
      .AddType<BankStatementSortInputType>()
      .AddType<global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement.Parts.PartnerAddressSortInputType>()
      .AddType<CashVoucherSortInputType>()
      .AddType<global::Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument.Parts.PartnerAddressSortInputType>()
      .AddType<JournalAccSortInputType>()
      .AddType<JournalTrSortInputType>()
      
      .AddType<AddressGroupSubSortInputType>()
      .AddType<AddressKeySortInputType>()
      .AddType<CompanyBusinessAddressSortInputType>()
      .AddType<CompanySortInputType>()
      .AddType<CompanySubSortInputType>()
      
      .AddType<AgendaSortInputType>()
      .AddType<UserSubSortInputType>()
      .AddType<AddressSortInputType>()
      .AddType<AccountAssignmentAccSortInputType>()
      .AddType<AccountAssignmentTrSortInputType>()
      .AddType<AccountChartSortInputType>()
      .AddType<AccountChartSubSortInputType>()
      .AddType<AccountMovementSortInputType>()
      .AddType<AccountMovementSubSortInputType>()
      .AddType<ActivitySortInputType>()
      .AddType<BankAccountCashBoxSortInputType>()
      .AddType<BankAccountCashBoxSubSortInputType>()
      .AddType<BankSortInputType>()
      .AddType<BankSubSortInputType>()
      .AddType<CentreSortInputType>()
      .AddType<CentreSubSortInputType>()
      .AddType<CombinedNomenclatureSortInputType>()
      .AddType<ConstantSymbolSortInputType>()
      .AddType<CountrySortInputType>()
      .AddType<CurrencySortInputType>()
      .AddType<CurrencySubSortInputType>()
      .AddType<DefinitionXMLTransferSortInputType>()
      .AddType<EshopSortInputType>()
      .AddType<ExchangeListSortInputType>()
      .AddType<JobOrderSortInputType>()
      .AddType<JobOrderSubSortInputType>()
      .AddType<JobOrderTypeSortInputType>()
      .AddType<JobOrderTypeSubSortInputType>()
      .AddType<MunicipalityPostalCodeSortInputType>()
      .AddType<MunicipalityPostalCodeSubSortInputType>()
      .AddType<NonMonetaryPaymentSortInputType>()
      .AddType<NumericalSerieSortInputType>()
      .AddType<OperationSortInputType>()
      .AddType<OperationSubSortInputType>()
      .AddType<ParameterSortInputType>()
      .AddType<PriceLevelSortInputType>()
      .AddType<ShippingSortInputType>()
      .AddType<VatAccountingAccSortInputType>()
      .AddType<VatAccountingTrSortInputType>()
      .AddType<VatClassificationSortInputType>()
      .AddType<VatClassificationSubSortInputType>()
      .AddType<VatPurposeSortInputType>()
      .AddType<WarehouseSortInputType>()
      .AddType<WarehouseSubSortInputType>()
      .AddType<WarehouseGroupSubSortInputType>()
      
      .AddType<IssuedInvoiceDeliveryAddressSortInputType>()
      .AddType<IssuedInvoicePartnerAddressSortInputType>()
      .AddType<IssuedInvoiceSortInputType>()
      .AddType<ReceivedInvoicePartnerAddressSortInputType>()
      .AddType<ReceivedInvoiceSortInputType>()

      .AddType<OrderDocumentDeliveryAddressSortInputType>()
      .AddType<OrderDocumentPartnerAddressSortInputType>()
      .AddType<OrderDocumentSortInputType>()
      
      .AddType<ArticleSortInputType>()
      .AddType<ArticleSubSortInputType>()
      
      .AddType<InStoreDocumentDeliveryAddressSortInputType>()
      .AddType<InStoreDocumentPartnerAddressSortInputType>()
      .AddType<InStoreDocumentSortInputType>()
      
      .AddType<StockTakingDocumentSortInputType>()
      .AddType<WarehouseStockSortInputType>()

      #endregion

      #region Types
      
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement.BankAccountType>()
      .AddType<BankStatementAccountingItemAccType>()
      .AddType<BankStatementAccountingItemTrType>()
      .AddType<BankStatementNormalItemType>()
      .AddType<BankStatementType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement.PartnerAddressType>()
      .AddType<CashVoucherAccountingItemAccType>()
      .AddType<CashVoucherAccountingItemTrType>()
      .AddType<CashVoucherNormalItemType>()
      .AddType<CashVoucherType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument.Parts.PartnerAddressType>()
      .AddType<JournalAccType>()
      .AddType<JournalTrType>()
      
      .AddType<AddressGroupType>()
      .AddType<AddressKeyType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.BankAccountType>()
      .AddType<BranchType>()
      .AddType<CompanyType>()
      .AddType<ContactPersonType>()
      .AddType<AddressGroupUserFieldType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts.AddressType>()
      .AddType<CompanyEshopType>()
      .AddType<CompanyUserFieldType>()
      .AddType<GpsAddressType>()
      .AddType<SerialNumberType>()
      .AddType<AgendaYearType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Base.AddressType>()
      .AddType<DeliveryAddressType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Base.PartnerAddressType>()
      .AddType<VatRateSummaryType>()
      .AddType<AccountAssignmentAccType>()
      .AddType<AccountAssignmentTrType>()
      .AddType<AccountChartType>()
      .AddType<AccountMovementType>()
      .AddType<ActivityType>()
      .AddType<AttachedDocumentType>()
      .AddType<BankAccountCashBoxType>()
      .AddType<CategoryWarehouseStocks>()
      .AddType<CentreType>()
      .AddType<CurrencyType>()
      .AddType<DefinitionXMLTransferType>()
      .AddType<EshopCategoryType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.EshopType>()
      .AddType<FlagLinkType>()
      .AddType<FreeNumberType>()
      .AddType<JobOrderType>()
      .AddType<JobOrderTypeType>()
      .AddType<NonMonetaryPaymentType>()
      .AddType<NumericalSerieType>()
      .AddType<OperationType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.ParameterType>()
      .AddType<PriceLevelType>()
      .AddType<VatAccountingAccType>()
      .AddType<VatAccountingPeriodAccType>()
      .AddType<VatAccountingPeriodTrType>()
      .AddType<VatAccountingTrType>()
      .AddType<VatClassificationType>()
      .AddType<VatPeriodType>()
      .AddType<VatPurposeType>()
      .AddType<WarehouseGroupType>()
      .AddType<WarehouseGroupUserFieldType>()
      .AddType<WarehouseType>()
      .AddType<DepositItemType>()
      .AddType<IssuedInvoiceItemType>()
      .AddType<IssuedInvoiceType>()
      .AddType<AccountAssignmentType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts.EshopType>()
      .AddType<IssuedInvoiceUserFieldType>()
      .AddType<IssuedVatModeType>()
      .AddType<MyAddressType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts.PartnerAddressType>()
      .AddType<ReceivedInvoiceUserFieldType>()
      .AddType<VatModeType>()
      .AddType<ProformaItemType>()
      .AddType<ReceivedInvoiceItemType>()
      .AddType<ReceivedInvoiceType>()
      .AddType<OrderDocumentItemType>()
      .AddType<OrderDocumentType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts.EshopType>()
      .AddType<OrderDocumentItemPartnerAddressType>()
      .AddType<OrderDocumentUserFieldType>()
      .AddType<PaymentMeanType>()
      .AddType<PaymentTrType>()
      .AddType<PaymentType>()
      .AddType<CalculationLimitType>()
      .AddType<CalculationPriceType>()
      .AddType<CalculationSalePriceType>()
      .AddType<ArticleType>()
      .AddType<ChargeType>()
      .AddType<ComponentType>()
      .AddType<global::Sollaren.S3Api.GraphQL.Types.Agenda.Product.ParameterType>()
      .AddType<SerialNumberPreparedType>()
      .AddType<AccessoryType>()
      .AddType<AlternativeType>()
      .AddType<InStoreDocumentType>()
      .AddType<InStoreDocumentUserFieldType>()
      .AddType<RelatedDocumentType>()
      .AddType<StockItemType>()
      .AddType<EshopItemCategoryType>()
      .AddType<DefinitionSalePriceType>()
      .AddType<SalePriceType>()
      .AddType<ItemSerialNumberType>()
      .AddType<StockTakingDocumentItemType>()
      .AddType<StockTakingDocumentType>()
      .AddType<WarehouseStockType>()
      .AddType<WarehouseStockUserFieldType>()
      .AddType<ImportPromiseResultType>()
      .AddType<ImportPromiseType>()
      .AddType<AgendaType>()
      .AddType<BankType>()
      .AddType<CombinedNomenclatureType>()
      .AddType<ConstantSymbolType>()
      .AddType<CountryType>()
      .AddType<ExchangeListType>()
      .AddType<ExchangeRateType>()
      .AddType<FlagType>()
      .AddType<MunicipalityPostalCodeType>()
      .AddType<ShippingAddType>()
      .AddType<ShippingType>()
      .AddType<ShippingTypeType>()
      .AddType<UserType>()
      .AddType<TimeOnlyType>()

      .AddTypeExtension<S3MutationAccounting>()
      .AddTypeExtension<S3MutationCodeList>()
      .AddTypeExtension<S3MutationCompany>()
      .AddTypeExtension<S3MutationInvoicing>()
      .AddTypeExtension<S3MutationOrder>()
      .AddTypeExtension<S3MutationProduct>()
      .AddTypeExtension<S3MutationStock>()
      .AddTypeExtension<S3QueryAccounting>()
      .AddTypeExtension<S3QueryAgenda>()
      .AddTypeExtension<S3QueryCodeList>()
      .AddTypeExtension<S3QueryCompany>()
      .AddTypeExtension<S3QueryInventory>()
      .AddTypeExtension<S3QueryInvoicing>()
      .AddTypeExtension<S3QueryOrder>()
      .AddTypeExtension<S3QueryProduct>()
      .AddTypeExtension<S3QueryStock>()
      .AddTypeExtension<ImportPromiseResultSubscription>()

      #endregion
      ;
  }
}
