/*
 * Extends the GraphQL root Query type with list fields over code-list and agenda data, one field
 * per set on the S3 database context. Every field is built with the same chain: an optional access
 * step, then offset paging, filtering and sorting middleware typed to that entity's GraphQL,
 * filter and sort input types, and finally a resolver lambda that picks one set from the context.
 * Configure only describes the fields when the schema is built; the lambdas run when a query asks
 * for the field. The fields share no state, so each can be changed or removed on its own.
 */
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using HotChocolate.Authorization;
using HotChocolate.Data;
using HotChocolate.Types;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.Queries.Main
{
    /// <summary>
    /// Adds fields to the existing Query type rather than defining a new one, so these fields sit
    /// next to those of other Query extensions and take effect only once this extension is
    /// registered with the schema.
    /// </summary>
    public class S3QueryCodeList : ObjectTypeExtension<Query>
    {
        protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
        {
            // The base implementation runs before any field is added, so the fields below are laid
            // on top of whatever it sets up.
            base.Configure(descriptor);

            // Currencies is the only field here whose chain has no AuthorizeWithAgenda call. The
            // order paging, filtering, sorting is the order HotChocolate expects: the set is
            // sorted and filtered first, and the page is cut from that result. For example, with
            // 120 currencies, a filter matching 30 and skip 20, take 10, the page holds items 21
            // to 30 of the filtered, sorted list. Putting paging after filtering would cut the
            // page from the unfiltered set.
            descriptor.Field("currencies")
                .UseOffsetPaging<CurrencyType>()
                .UseFiltering<CurrencyFilterInputType>()
                .UseSorting<CurrencySortInputType>()
                .ResolveOnS3DbContext(context => context.Currencies);
                            
            // From here on, each field names its read policy through the statically imported
            // EntityPolicy members, and the AuthorizeWithAgenda step comes before the paging,
            // filtering and sorting middleware.
            descriptor.Field("centres")
                .AuthorizeWithAgenda(CentresPolicy.ReadPolicy)
                .UseOffsetPaging<CentreType>()
                .UseFiltering<CentreFilterInputType>()
                .UseSorting<CentreSortInputType>()
                .ResolveOnS3DbContext(context => context.Centres);

            descriptor.Field("operations")
                .AuthorizeWithAgenda(OperationsPolicy.ReadPolicy)
                .UseOffsetPaging<OperationType>()
                .UseFiltering<OperationFilterInputType>()
                .UseSorting<OperationSortInputType>()
                .ResolveOnS3DbContext(context => context.Operations);

            // JobOrderPolicy.ReadPolicy also gates jobOrders further down, so changing that policy
            // affects both fields.
            descriptor.Field("jobOrderTypes")
                .AuthorizeWithAgenda(JobOrderPolicy.ReadPolicy)
                .UseOffsetPaging<JobOrderTypeType>()
                .UseFiltering<JobOrderTypeFilterInputType>()
                .UseSorting<JobOrderTypeSortInputType>()
                .ResolveOnS3DbContext(context => context.JobOrderTypes);

            // CodeList codes
            descriptor.Field("addressKeys")
                .AuthorizeWithAgenda(AddressKeyListPolicy.ReadPolicy)
                .UseOffsetPaging<AddressKeyType>()
                .UseFiltering<AddressKeyFilterInputType>()
                .UseSorting<AddressKeySortInputType>()
                .ResolveOnS3DbContext(context => context.AddressKeys);

            // BankListPolicy.ReadPolicy also gates exchangeLists, so banks and exchange lists are
            // granted or denied together.
            descriptor.Field("banks")
                .AuthorizeWithAgenda(BankListPolicy.ReadPolicy)
                .UseOffsetPaging<BankType>()
                .UseFiltering<BankFilterInputType>()
                .UseSorting<BankSortInputType>()
                .ResolveOnS3DbContext(context => context.Banks);

            // Shippings passes null instead of a policy member. What that means for access is
            // decided inside AuthorizeWithAgenda, not here.
            descriptor.Field("shippings")
                .AuthorizeWithAgenda(null)
                .UseOffsetPaging<ShippingType>()
                .UseFiltering<ShippingFilterInputType>()
                .UseSorting<ShippingSortInputType>()
                .ResolveOnS3DbContext(context => context.Shippings);

            // The field, type, filter, sort and context names all match here. Where they differ
            // further down, the lambda is what ties the field to its data.
            descriptor.Field("combinedNomenclatures")
                .AuthorizeWithAgenda(CombinedNomenclaturesPolicy.ReadPolicy)
                .UseOffsetPaging<CombinedNomenclatureType>()
                .UseFiltering<CombinedNomenclatureFilterInputType>()
                .UseSorting<CombinedNomenclatureSortInputType>()
                .ResolveOnS3DbContext(context => context.CombinedNomenclatures);

            descriptor.Field("municipalityPostalCodes")
                .AuthorizeWithAgenda(MunicipalityPostalCodesPolicy.ReadPolicy)
                .UseOffsetPaging<MunicipalityPostalCodeType>()
                .UseFiltering<MunicipalityPostalCodeFilterInputType>()
                .UseSorting<MunicipalityPostalCodeSortInputType>()
                .ResolveOnS3DbContext(context => context.MunicipalityPostalCodes);

            // The GraphQL field and its Country types read the context member States, not a member
            // named Countries. Anyone tracing where this field's rows come from must look at
            // States.
            descriptor.Field("countries")
                .AuthorizeWithAgenda(CountriesPolicy.ReadPolicy)
                .UseOffsetPaging<CountryType>()
                .UseFiltering<CountryFilterInputType>()
                .UseSorting<CountrySortInputType>()
                .ResolveOnS3DbContext(context => context.States);
                  
            // The GraphQL name parameters reads CodeListParameters on the context. The shorter
            // field name is what clients see.
            descriptor.Field("parameters")
                .AuthorizeWithAgenda(ParametersPolicy.ReadPolicy)
                .UseOffsetPaging<ParameterType>()
                .UseFiltering<ParameterFilterInputType>()
                .UseSorting<ParameterSortInputType>()
                .ResolveOnS3DbContext(context => context.CodeListParameters);    
                
            // VatClassificationsPolicy.ReadPolicy also gates vatPurposes below.
            descriptor.Field("vatClassifications")
                .AuthorizeWithAgenda(VatClassificationsPolicy.ReadPolicy)
                .UseOffsetPaging<VatClassificationType>()
                .UseFiltering<VatClassificationFilterInputType>()
                .UseSorting<VatClassificationSortInputType>()
                .ResolveOnS3DbContext(context => context.VatClassifications);

            descriptor.Field("accountCharts")
                .AuthorizeWithAgenda(AccountChartsPolicy.ReadPolicy)
                .UseOffsetPaging<AccountChartType>()
                .UseFiltering<AccountChartFilterInputType>()
                .UseSorting<AccountChartSortInputType>()
                .ResolveOnS3DbContext(context => context.AccountCharts);

            // Each of the following pairs (vatAccountingTrs and vatAccountingAccs,
            // accountAssignmentTrs and accountAssignmentAccs) has its own type, filter, sort and
            // policy members. Changing one member of a pair does not change the other.
            descriptor.Field("accountMovements")
                .AuthorizeWithAgenda(AccountMovementsPolicy.ReadPolicy)
                .UseOffsetPaging<AccountMovementType>()
                .UseFiltering<AccountMovementFilterInputType>()
                .UseSorting<AccountMovementSortInputType>()
                .ResolveOnS3DbContext(context => context.AccountMovements);   
                
                descriptor.Field("vatAccountingTrs")
                .AuthorizeWithAgenda(VatAccountingTrsPolicy.ReadPolicy)
                .UseOffsetPaging<VatAccountingTrType>()
                .UseFiltering<VatAccountingTrFilterInputType>()
                .UseSorting<VatAccountingTrSortInputType>()
                .ResolveOnS3DbContext(context => context.VatAccountingTrs);     
                
            descriptor.Field("vatAccountingAccs")
                .AuthorizeWithAgenda(VatAccountingAccsPolicy.ReadPolicy)
                .UseOffsetPaging<VatAccountingAccType>()
                .UseFiltering<VatAccountingAccFilterInputType>()
                .UseSorting<VatAccountingAccSortInputType>()
                .ResolveOnS3DbContext(context => context.VatAccountingAccs);

            descriptor.Field("accountAssignmentTrs")
                .AuthorizeWithAgenda(AccountAssignmentTrsPolicy.ReadPolicy)
                .UseOffsetPaging<AccountAssignmentTrType>()
                .UseFiltering<AccountAssignmentTrFilterInputType>()
                .UseSorting<AccountAssignmentTrSortInputType>()
                .ResolveOnS3DbContext(context => context.AccountAssignmentTrs);   
                
            descriptor.Field("accountAssignmentAccs")
                .AuthorizeWithAgenda(AccountAssignmentAccsPolicy.ReadPolicy)
                .UseOffsetPaging<AccountAssignmentAccType>()
                .UseFiltering<AccountAssignmentAccFilterInputType>()
                .UseSorting<AccountAssignmentAccSortInputType>()
                .ResolveOnS3DbContext(context => context.AccountAssignmentAccs);

            // NumericalSeries maps to NumericalSerieType and its NumericalSerie filter and sort
            // types. The singular stem must be kept when any of those types is renamed, so the
            // four names stay in step.
            descriptor.Field("numericalSeries")
                .AuthorizeWithAgenda(NumericalSeriesPolicy.ReadPolicy)
                .UseOffsetPaging<NumericalSerieType>()
                .UseFiltering<NumericalSerieFilterInputType>()
                .UseSorting<NumericalSerieSortInputType>()
                .ResolveOnS3DbContext(context => context.NumericalSeries);
            
            // Exchange lists have no policy of their own here and reuse the bank list read policy.
            descriptor.Field("exchangeLists")
                .AuthorizeWithAgenda(BankListPolicy.ReadPolicy)
                .UseOffsetPaging<ExchangeListType>()
                .UseFiltering<ExchangeListFilterInputType>()
                .UseSorting<ExchangeListSortInputType>()
                .ResolveOnS3DbContext(context => context.ExchangeLists);
             
            descriptor.Field("bankAccountCashBoxes")
                .AuthorizeWithAgenda(BankAccountCashBoxesPolicy.ReadPolicy)
                .UseOffsetPaging<BankAccountCashBoxType>()
                .UseFiltering<BankAccountCashBoxFilterInputType>()
                .UseSorting<BankAccountCashBoxSortInputType>()
                .ResolveOnS3DbContext(context => context.BankAccountCashBoxes);

            descriptor.Field("nonMonetaryPayments")
                .AuthorizeWithAgenda(NonMonetaryPaymentsPolicy.ReadPolicy)
                .UseOffsetPaging<NonMonetaryPaymentType>()
                .UseFiltering<NonMonetaryPaymentFilterInputType>()
                .UseSorting<NonMonetaryPaymentSortInputType>()
                .ResolveOnS3DbContext(context => context.NonMonetaryPayments);

            descriptor.Field("constantSymbols")
                .AuthorizeWithAgenda(ConstantSymbolsPolicy.ReadPolicy)
                .UseOffsetPaging<ConstantSymbolType>()
                .UseFiltering<ConstantSymbolFilterInputType>()
                .UseSorting<ConstantSymbolSortInputType>()
                .ResolveOnS3DbContext(context => context.ConstantSymbols);
            
            descriptor.Field("definitionXMLTransfers")
                .AuthorizeWithAgenda(DefinitionXMLTransfersPolicy.ReadPolicy)
                .UseOffsetPaging<DefinitionXMLTransferType>()
                .UseFiltering<DefinitionXMLTransferFilterInputType>()
                .UseSorting<DefinitionXMLTransferSortInputType>()
                .ResolveOnS3DbContext(context => context.DefinitionXMLTransfers);
            
            descriptor.Field("priceLevels")
                .AuthorizeWithAgenda(PriceLevelsPolicy.ReadPolicy)
                .UseOffsetPaging<PriceLevelType>()
                .UseFiltering<PriceLevelFilterInputType>()
                .UseSorting<PriceLevelSortInputType>()
                .ResolveOnS3DbContext(context => context.PriceLevels);  
            
            // Job orders share JobOrderPolicy.ReadPolicy with jobOrderTypes. A caller allowed one
            // of the two fields is allowed the other.
            descriptor.Field("jobOrders")
                .AuthorizeWithAgenda(JobOrderPolicy.ReadPolicy)
                .UseOffsetPaging<JobOrderType>()
                .UseFiltering<JobOrderFilterInputType>()
                .UseSorting<JobOrderSortInputType>()
                .ResolveOnS3DbContext(context => context.JobOrders);
            
            descriptor.Field("activities")
                .AuthorizeWithAgenda(ActivitiesPolicy.ReadPolicy)
                .UseOffsetPaging<ActivityType>()
                .UseFiltering<ActivityFilterInputType>()
                .UseSorting<ActivitySortInputType>()
                .ResolveOnS3DbContext(context => context.Activities);
                            
            // This is the only field whose chain starts with RestrictForSkLegislation, placed
            // ahead of the authorization step and the middleware. It uses the VAT classification
            // read policy rather than one of its own.
            descriptor.Field("vatPurposes")
                .RestrictForSkLegislation()
                .AuthorizeWithAgenda(VatClassificationsPolicy.ReadPolicy)
                .UseOffsetPaging<VatPurposeType>()
                .UseFiltering<VatPurposeFilterInputType>()
                .UseSorting<VatPurposeSortInputType>()
                .ResolveOnS3DbContext(context => context.VatPurposes);
            
            // A new code-list field can follow this shape: an authorization step with its policy,
            // then paging, filtering and sorting in this order with types that match the entity,
            // then the resolver that picks the context set.
            descriptor.Field("eshops")
                .AuthorizeWithAgenda(EshopPolicy.ReadPolicy)
                .UseOffsetPaging<EshopType>()
                .UseFiltering<EshopFilterInputType>()
                .UseSorting<EshopSortInputType>()
                .ResolveOnS3DbContext(context => context.Eshops);
        }
    }
}
