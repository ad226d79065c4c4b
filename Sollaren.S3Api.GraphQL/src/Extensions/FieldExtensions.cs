using System;
using System.Collections.Generic;
using System.Linq;
using HotChocolate.Data;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Agenda.PaymentInstruments;
using Sollaren.S3Api.GraphQL.Types.Agenda.Product;
using Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.Types.Main;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using IOrderDocument = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.IOrderDocument;
using Currency = Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList.Currency;
using CurrencyModel = Sollaren.S3Api.Data.Models.Agenda.CodeList.Currency;
using CombinedNomenclature = Sollaren.S3Api.Data.ModelWrappers.Main.CodeList.CombinedNomenclature;
using CombinedNomenclatureModel = Sollaren.S3Api.Data.Models.Main.CodeList.CombinedNomenclature;
using MunicipalityPostalCode = Sollaren.S3Api.Data.ModelWrappers.Main.CodeList.MunicipalityPostalCode;
using ShippingAddType = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList.ShippingAddType;
using ShippingAddObjectType = Sollaren.S3Api.GraphQL.Types.Main.CodeList.ShippingAddType;
using AccountChartType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.AccountChartType;
using NonMonetaryPaymentType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.NonMonetaryPaymentType;
using VatClassificationType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.VatClassificationType;
using AccountAssignmentAccType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.AccountAssignmentAccType;
using BankAccountCashBoxType = Sollaren.S3Api.GraphQL.Types.Agenda.CodeList.BankAccountCashBoxType;
using StockItemType = Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document.StockItemType;

namespace Sollaren.S3Api.GraphQL.Extensions
{
    internal static class FieldExtensions
    {
        internal static IObjectFieldDescriptor AsArticleField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> fieldSelector) =>
            descriptor.Type<ArticleType>()
                .ResolveWithParent<TParent, IArticle>((parent, s3context) =>
                {
                    var articleId = fieldSelector(parent);

                    return s3context.Articles.FirstOrDefault(_ => _.Id == articleId);
                });

        internal static IObjectFieldDescriptor AsWarehouseField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> fieldSelector) =>
            descriptor.Type<WarehouseType>()
                .ResolveWithParent<TParent, IWarehouse>((parent, s3context) =>
                {
                    var warehouseId = fieldSelector(parent);

                    return s3context.Warehouses.GetWarehouse(warehouseId);
                });

        internal static IObjectFieldDescriptor AsWarehouseGroupField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> fieldSelector) =>
            descriptor.Type<WarehouseGroupType>()
                .ResolveWithParent<TParent, IWarehouseGroup>((parent, s3context) =>
                {
                    var warehouseGroupId = fieldSelector(parent);

                    return s3context.WarehouseGroups.FirstOrDefault(_ => _.Id == warehouseGroupId);
                });

        internal static IObjectFieldDescriptor AsOperationField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector, Func<TParent, int>? yearResolver) =>
            descriptor.Type<OperationType>()
                .ResolveWithParent<TParent, IOperation>((ctx, parent, s3context) =>
                {
                    var operation_FK = fieldSelector(parent);
                    var year = yearResolver?.Invoke(parent) ?? ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.Operations.FirstOrDefault(o =>
                        o.ShortCut == operation_FK && o.Year == year);
                });

        internal static IObjectFieldDescriptor AsOperationField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) where TParent : IYearReferenceModel =>
            descriptor.AsOperationField(fieldSelector, a => a.Year);

        internal static IObjectFieldDescriptor AsOperationsField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, IEnumerable<string>> fieldSelector) =>
            descriptor.Type<ListType<OperationType>>()
                .ResolveWithParent<TParent, IEnumerable<IOperation>>((ctx, parent, s3context) =>
                {
                    var operations_FKs = fieldSelector(parent);
                    var year = ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.Operations.Where(o =>
                        operations_FKs.Contains(o.ShortCut) && o.Year == year);
                });

        internal static IObjectFieldDescriptor AsFlagLinksField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> entityIdFieldSelector, RelatedDocumentDocumentType entityType) =>
            descriptor.AsFlagLinksField(entityIdFieldSelector, _ => entityType);

        internal static IObjectFieldDescriptor AsFlagLinksField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> entityIdFieldSelector,
            Func<TParent, RelatedDocumentDocumentType?> entityTypeResolver) =>
            descriptor.Type<ListType<FlagLinkType>>()
                .ResolveWithParent<TParent, IEnumerable<IFlagLink>>((ctx, parent, s3context) =>
                {
                    var entityId = entityIdFieldSelector(parent);
                    var entityType = entityTypeResolver(parent);
                    if (entityType is not null)
                    {
                        if (parent is IYearReferenceModel yearReferenceModel)
                        {
                            var agendaYear =
                                ctx.GetDataSource<IAgendaDataSource>().GetAgendaYears().FirstOrDefault(ay =>
                                    ay.Year == yearReferenceModel.Year);
                            if (agendaYear is not null)
                            {
                                var yearId = agendaYear.Id;
                                return s3context.FlagLinks.Where(fl =>
                                    fl.EntityId == entityId && fl.EntityType == entityType && fl.EntityYear == yearId);
                            }
                        }
                        return s3context.FlagLinks.Where(fl => fl.EntityId == entityId && fl.EntityType == entityType);
                    }
                    return Enumerable.Empty<IFlagLink>();
                });

        internal static IObjectFieldDescriptor AsCentreField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector, Func<TParent, int>? yearResolver) =>
            descriptor.Type<CentreType>()
                .ResolveWithParent<TParent, ICentre>((ctx, parent, s3context) =>
                {
                    var centre_FK = fieldSelector(parent);
                    var year = yearResolver?.Invoke(parent) ?? ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.Centres.FirstOrDefault(c => c.ShortCut == centre_FK && c.Year == year);
                });

        internal static IObjectFieldDescriptor AsCentreField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) where TParent : IYearReferenceModel =>
            descriptor.AsCentreField(fieldSelector, a => a.Year);

        internal static IObjectFieldDescriptor AsJobOrderField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector, Func<TParent, int>? yearResolver) =>
            descriptor.Type<JobOrderType>()
                .ResolveWithParent<TParent, IJobOrder>((ctx, parent, s3context) =>
                {
                    var jobOrder_FK = fieldSelector(parent);
                    var year = yearResolver?.Invoke(parent) ?? ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.JobOrders.FirstOrDefault(jo => jo.ShortCut == jobOrder_FK && jo.Year == year);
                });

        internal static IObjectFieldDescriptor AsJobOrderField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) where TParent : IYearReferenceModel =>
            descriptor.AsJobOrderField(fieldSelector, a => a.Year);

        internal static IObjectFieldDescriptor AsPriceLevelField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<PriceLevelType>()
                .ResolveWithParent<TParent, IPriceLevel>((parent, s3context) =>
                {
                    var priceLevel_FK = fieldSelector(parent);

                    return s3context.PriceLevels.FirstOrDefault(pl => pl.ShortCut == priceLevel_FK);
                });

        internal static IObjectFieldDescriptor AsPriceLevelsField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, IEnumerable<string>> fieldSelector) =>
            descriptor.Type<ListType<PriceLevelType>>()
                .ResolveWithParent<TParent, IEnumerable<IPriceLevel>>((parent, s3context) =>
                {
                    var priceLevels_FKs = fieldSelector(parent);

                    return s3context.PriceLevels.Where(pl => priceLevels_FKs.Contains(pl.ShortCut));
                });

        internal static IObjectFieldDescriptor AsAccountChartField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector, Func<TParent, int>? yearResolver) =>
            descriptor.Type<AccountChartType>()
                .ResolveWithParent<TParent, IAccountChart>((ctx, parent, s3context) =>
                {
                    var accountId = fieldSelector(parent);
                    var year = yearResolver?.Invoke(parent) ?? ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.AccountCharts.FirstOrDefault(ac =>
                        ac.Account == accountId && ac.Year == year);
                });

        internal static IObjectFieldDescriptor AsAccountChartField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) where TParent : IYearReferenceModel =>
            descriptor.AsAccountChartField(fieldSelector, a => a.Year);

        internal static IObjectFieldDescriptor AsStateField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<CountryType>()
                .ResolveWithParent<TParent, ICountry>((parent, s3context) =>
                {
                    var stateCode = fieldSelector(parent);

                    return s3context.States.FirstOrDefault(s => s.Code == stateCode);
                });

        internal static IObjectFieldDescriptor AsMunicipalityPostalCodeField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<MunicipalityPostalCodeType>()
                .ResolveWithParent<TParent, IMunicipalityPostalCode>((parent, s3context) =>
                {
                    var postalCode = fieldSelector(parent);

                    return s3context.MunicipalityPostalCodes.FirstOrDefault(mpc => mpc.PostalCode == postalCode) ??
                           MunicipalityPostalCode.CreateDefault(postalCode);
                });

        internal static IObjectFieldDescriptor AsCurrencyField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<CurrencyType>()
                .ResolveWithParent<TParent, ICurrency>((parent, s3context) =>
                {
                    var currencyCode = fieldSelector(parent);

                    return s3context.Currencies.FirstOrDefault(c => c.Code == currencyCode);
                });

        internal static IObjectFieldDescriptor AsCurrencyWithDefaultField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<CurrencyType>()
                .ResolveWithParent<TParent, ICurrency>((parent, s3context) =>
                {
                    var currencyCode = fieldSelector(parent);

                    if (!string.IsNullOrEmpty(currencyCode))
                    {
                        var currency =
                            s3context.Currencies.FirstOrDefault(c =>
                                c.Code == currencyCode) ??
                            Currency.Create(new CurrencyModel() { Code = currencyCode });
                        return currency;
                    }

                    return null;
                });

        internal static IObjectFieldDescriptor AsVatPurposeField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<VatPurposeType>()
                .ResolveWithParent<TParent, IVatPurpose>((parent, s3context) =>
                {
                    var shortcut = fieldSelector(parent);

                    return s3context.VatPurposes.FirstOrDefault(c => c.ShortCut == shortcut);
                });

        internal static IObjectFieldDescriptor AsNumericalSerieField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) where TParent : IYearReferenceModel =>
            descriptor.Type<NumericalSerieType>()
                .ResolveWithParent<TParent, INumericalSerie>((parent, s3context) =>
                {
                    var numericalSerie_FK = fieldSelector(parent);
                    var year = parent.Year;

                    return s3context.NumericalSeries.FirstOrDefault(s =>
                        s.Prefix == numericalSerie_FK && s.Year == year);
                });

        internal static IObjectFieldDescriptor AsCompanyField<TParent, TField>(this IObjectTypeDescriptor<TParent> descriptor,
            System.Linq.Expressions.Expression<Func<TParent, TField>> field, Func<TParent, int> fieldSelector) =>
            descriptor.Field(field).AsCompanyField(fieldSelector);

        internal static IObjectFieldDescriptor AsCompanyField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> fieldSelector) =>
            descriptor.Type<CompanyType>()
                .ResolveWithParent<TParent, ICompany>((parent, s3context) =>
                {
                    var company_FK = fieldSelector(parent);

                    return s3context.Companies.FirstOrDefault(s => s.Id == company_FK);
                });

        internal static IObjectFieldDescriptor AsShippingField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<ShippingType>()
                .ResolveWithParent<TParent, IShipping>((parent, s3context) =>
                {
                    var shippingCode = fieldSelector(parent);

                    return s3context.Shippings.GetShipping(shippingCode);
                });

        internal static IObjectFieldDescriptor AsShippingTypeField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> fieldSelector) =>
            descriptor.Type<ShippingTypeType>()
                .ResolveWithParent<TParent, IShippingType>((parent, s3context) =>
                {
                    var shippingType_FK = fieldSelector(parent);

                    return s3context.ShippingTypes.FirstOrDefault(s => s.ShortCut == shippingType_FK);
                });

        internal static IObjectFieldDescriptor AsShippingPayrollField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> shippingFieldSelector) =>
            descriptor.AsShippingAddField(shippingFieldSelector, ShippingAddType.Payroll);

        internal static IObjectFieldDescriptor AsShippingPaymentField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> shippingFieldSelector) =>
            descriptor.AsShippingAddField(shippingFieldSelector, ShippingAddType.Payment);

        internal static IObjectFieldDescriptor AsShippingClassField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> shippingFieldSelector) =>
            descriptor.AsShippingAddField(shippingFieldSelector, ShippingAddType.Class);

        internal static IObjectFieldDescriptor AsShippingListServicesField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, string> shippingFieldSelector) =>
            descriptor.Type<ListType<ShippingAddObjectType>>().RestrictForSkLegislation()
                .ResolveWithParent<TParent, IEnumerable<IShippingAdd>>((parent, s3context) =>
                {
                    var shippingCode = shippingFieldSelector(parent);

                    var shipping = s3context.Shippings.GetShipping(shippingCode);
                    if (shipping == null)
                        return null;

                    return s3context.ShippingAdds.GetShippingAdds(shipping.Id, ShippingAddType.Service);
                });

        private static IObjectFieldDescriptor AsShippingAddField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> shippingFieldSelector, ShippingAddType shippingAddType) =>
            descriptor.Type<ShippingAddObjectType>().RestrictForSkLegislation()
                .ResolveWithParent<TParent, IShippingAdd>((parent, s3context) =>
                {
                    var shippingCode = shippingFieldSelector(parent);

                    var shipping = s3context.Shippings.GetShipping(shippingCode);
                    if (shipping == null)
                        return null;

                    return s3context.ShippingAdds.GetShippingAdd(shipping.Id, shippingAddType);
                });

        internal static IObjectFieldDescriptor AsAttachedDocumentsField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, int> entityIdFieldSelector, AttachedDocumentEntityType attachedDocumentEntityType) =>
            descriptor.AsAttachedDocumentsField(entityIdFieldSelector, _ => attachedDocumentEntityType);

        internal static IObjectFieldDescriptor AsAttachedDocumentsField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, int> entityIdFieldSelector,
            Func<TParent, AttachedDocumentEntityType?> attachedDocumentEntityTypeResolver) =>
            descriptor.Type<ListType<AttachedDocumentType>>()
                .ResolveWithParent<TParent, IEnumerable<IAttachedDocument>>((ctx, parent, s3context) =>
                {
                    var entityId = entityIdFieldSelector(parent);
                    var attachedDocumentEntityType = attachedDocumentEntityTypeResolver(parent);
                    var year = (parent as IYearReferenceModel)?.Year;
                    if (attachedDocumentEntityType is not null)
                    {
                        return s3context.AttachedDocuments.GetEntityAttachedDocuments(entityId,
                            attachedDocumentEntityType.Value, year);
                    }
                    return Enumerable.Empty<IAttachedDocument>();
                });

        internal static IObjectFieldDescriptor AsRelatedDocuments<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, int> entityIdFieldSelector,
            Func<TParent, RelatedDocumentDocumentType?[]> relatedDocumentDocumentsTypeResolver) =>
            descriptor.Type<ListType<RelatedDocumentType>>()
                .ResolveWithParent<TParent, IEnumerable<IRelatedDocument>>((ctx, parent, s3context) =>
                {
                    var id = entityIdFieldSelector(parent);
                    var relatedDocumentDocumentsType = relatedDocumentDocumentsTypeResolver(parent)
                        .Where(_ => _ is not null)
                        .Select(_ => _!.Value);

                    var documents = new List<IRelatedDocument>();
                    if (parent is IYearReferenceModel yearReferenceModel)
                    {
                        var agendaYear =
                            ctx.GetDataSource<IAgendaDataSource>().GetAgendaYears().FirstOrDefault(ay =>
                                ay.Year == yearReferenceModel.Year);
                        if (agendaYear is not null)
                        {
                            var yearExt = agendaYear.Id;

                            foreach (var relatedDocumentDocumentType in relatedDocumentDocumentsType)
                            {
                                documents.AddRange(s3context.RelatedDocuments.Where(rd =>
                                    rd.DstDocumentType == relatedDocumentDocumentType &&
                                    rd.DstDocumentId == id &&
                                    rd.DstDocumentYear == yearExt ||
                                    rd.SrcDocumentType == relatedDocumentDocumentType &&
                                    rd.SrcDocumentId == id &&
                                    rd.SrcDocumentYear == yearExt));
                            }
                        }
                    }
                    else
                    {
                        foreach (var relatedDocumentDocumentType in relatedDocumentDocumentsType)
                        {
                            documents.AddRange(s3context.RelatedDocuments.Where(rd =>
                                rd.DstDocumentType == relatedDocumentDocumentType &&
                                rd.DstDocumentId == id ||
                                rd.SrcDocumentType == relatedDocumentDocumentType && rd.SrcDocumentId == id));
                        }
                    }
                    return documents;
                });

        internal static IObjectFieldDescriptor AsReverseChargeCodeField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, string> combinedNomenclatureCodeResolver) =>
            descriptor.Type<CombinedNomenclatureType>()
                .ResolveWithParent<TParent, ICombinedNomenclature>((parent, s3context) =>
                {
                    var combinedNomenclatureCode = combinedNomenclatureCodeResolver(parent);

                    if (!string.IsNullOrEmpty(combinedNomenclatureCode))
                    {
                        var combinedNomenclature =
                            s3context.CombinedNomenclatures.FirstOrDefault(s =>
                                s.Code == combinedNomenclatureCode) ??
                            CombinedNomenclature.Create(new CombinedNomenclatureModel()
                                { Code = combinedNomenclatureCode });
                        return combinedNomenclature;
                    }

                    return null;
                });

        internal static IObjectFieldDescriptor AsPaymentMeansField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> documentIdSelector) where TParent : IYearReferenceModel =>
            descriptor.Type<ListType<PaymentMeanType>>()
                .ResolveWithParent<TParent, IEnumerable<IPaymentMean>>((parent, s3context) =>
                {
                    var documentId = documentIdSelector(parent);
                    var documentYear = parent.Year;

                    return s3context.PaymentMeans.Where(nmp =>
                        nmp.DocumentId == documentId && nmp.Year == documentYear);
                });

        internal static IObjectFieldDescriptor AsNonMonetaryPaymentField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, string> codeSelector) =>
            descriptor.Type<NonMonetaryPaymentType>()
                .ResolveWithParent<TParent, INonMonetaryPayment>((parent, s3context) =>
                {
                    var nonMonetaryPayment_FK = codeSelector(parent);

                    return s3context.NonMonetaryPayments.FirstOrDefault(nmp => nmp.Code == nonMonetaryPayment_FK);
                });

        internal static IObjectFieldDescriptor AsVatClassificationField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, string> codeSelector) =>
            descriptor.Type<VatClassificationType>()
                .ResolveWithParent<TParent, IVatClassification>((parent, s3context) =>
                {
                    var shortCutSelector = codeSelector(parent);

                    if (!string.IsNullOrEmpty(shortCutSelector))
                    {
                        return s3context.VatClassifications.Where(p =>
                            p.ShortCut == shortCutSelector).FirstOrDefault();
                    }

                    return null;
                });

        internal static IObjectFieldDescriptor AsOrderDocumentItemSerialNumbersField<TParent>(
            this IObjectFieldDescriptor descriptor,
            Func<TParent, int> itemNumberSelector,
            Func<TParent, int> documentNumberSelector) where TParent : IYearReferenceModel =>
            descriptor.Type<ListType<SerialNumberType>>()
                .ResolveWithParent<TParent, IEnumerable<ISerialNumber>>((ctx, parent, s3context) =>
                {
                    var retVal = new List<ISerialNumber>();
                    var number = itemNumberSelector(parent);
                    var document_FK = documentNumberSelector(parent);
                    var agendaYear =
                        ctx.GetDataSource<IAgendaDataSource>().GetAgendaYears().First(ay => ay.Year == parent.Year);
                    var year = agendaYear.Id;

                    var od_sn = s3context.OrderDocumentItemSerialNumbers.Where(odi_sn =>
                        odi_sn.OrderDocumentItem_FK == number && odi_sn.OrderDocument_FK == document_FK &&
                        odi_sn.YearSuffix == year).ToList();
                    foreach (var odi_sn in od_sn)
                    {
                        var serialNumber_FK = odi_sn.SerialNumber_FK;
                        var article_FK = odi_sn.Article_FK;

                        var serialnumbers = s3context.SerialNumbers.Where(sn =>
                            sn.Id == serialNumber_FK &&
                            sn.Article_FK == article_FK).ToList();
                        retVal.AddRange(serialnumbers);
                    }

                    return retVal;
                });

        internal static IObjectFieldDescriptor AsStockItemField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> stockItemIdResolver,
            Func<TParent, int> documentIdResolver,
            StockItemDocumentType stockItemDocumentType)
            where TParent : IYearReferenceModel =>
            descriptor.Type<StockItemType>()
                .ResolveWithParent<TParent, IStockItem>((parent, s3context) =>
                {
                    var stockItemId = stockItemIdResolver(parent);
                    var documentId = documentIdResolver(parent);
                    var year = parent.Year;

                    return s3context.StockItems.FirstOrDefault(si =>
                        si.Id == stockItemId && si.DocumentType == stockItemDocumentType &&
                        si.DocumentId == documentId &&
                        si.Year == year);
                });

        internal static IObjectFieldDescriptor AsAccountAssignmentAccField<TParent, TField>(this IObjectTypeDescriptor<TParent> descriptor,
            System.Linq.Expressions.Expression<Func<TParent, TField>> field, Func<TParent, string> shortCutResolver, Func<TParent, int>? yearResolver = null) =>
            descriptor.Field(field).AsAccountAssignmentAccField(shortCutResolver, yearResolver);

        internal static IObjectFieldDescriptor AsAccountAssignmentTrField<TParent, TField>(this IObjectTypeDescriptor<TParent> descriptor,
            System.Linq.Expressions.Expression<Func<TParent, TField>> field, Func<TParent, string> shortCutResolver, Func<TParent, int>? yearResolver = null) =>
            descriptor.Field(field).AsAccountAssignmentTrField(shortCutResolver, yearResolver);

        internal static IObjectFieldDescriptor AsAccountAssignmentAccField<TParent>(
            this IObjectFieldDescriptor descriptor, Func<TParent, string> shortCutResolver,
            Func<TParent, int>? yearResolver = null) =>
            descriptor.Type<AccountAssignmentAccType>()
                .ResolveWithParent<TParent, IAccountAssignmentAcc>((ctx, parent, s3context) =>
                {
                    var shortCut = shortCutResolver(parent);
                    var year = yearResolver?.Invoke(parent) ?? ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.AccountAssignmentAccs.FirstOrDefault(aaa =>
                        aaa.ShortCut == shortCut && aaa.Year == year);
                });

        internal static IObjectFieldDescriptor AsAccountAssignmentTrField<TParent>(
            this IObjectFieldDescriptor descriptor, Func<TParent, string> shortCutResolver,
            Func<TParent, int>? yearResolver = null) =>
            descriptor.Type<AccountAssignmentTrType>()
                .ResolveWithParent<TParent, IAccountAssignmentTr>((ctx, parent, s3context) =>
                {
                    var shortCut = shortCutResolver(parent);
                    var year = yearResolver?.Invoke(parent) ?? ctx.Service<IDateTimeService>().UtcNow.Year;

                    return s3context.AccountAssignmentTrs.FirstOrDefault(aatr =>
                        aatr.ShortCut == shortCut && aatr.Year == year);
                });

        internal static IObjectFieldDescriptor AsBankAccountCashBoxField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> shortCutResolver) where TParent : IYearReferenceModel =>
            descriptor.Type<BankAccountCashBoxType>()
                .ResolveWithParent<TParent, IBankAccountCashBox>((ctx, parent, s3context) =>
                {
                    var shortCut = shortCutResolver(parent);

                    var year = parent.Year;

                    return s3context.BankAccountCashBoxes.FirstOrDefault(bacb =>
                        bacb.ShortCut == shortCut && bacb.Year == year);
                });

        internal static IObjectFieldDescriptor AsAccountMovementField<TParent>(
            this IObjectFieldDescriptor descriptor, Func<TParent, string?> shortCutResolver,
            Func<TParent, int> yearResolver) =>
            descriptor.Type<AccountMovementType>()
                .ResolveWithParent<TParent, IAccountMovement?>((ctx, parent, s3context) =>
                {
                    var shortCut = shortCutResolver(parent);
                    var year = yearResolver(parent);

                    if (!string.IsNullOrEmpty(shortCut))
                    {
                        return s3context.AccountMovements.FirstOrDefault(am =>
                            am.ShortCut == shortCut && am.Year == year);
                    }

                    return null;
                });

        internal static IObjectFieldDescriptor AsAccountMovementField<TParent>(
            this IObjectFieldDescriptor descriptor, Func<TParent, string?> shortCutResolver)
            where TParent : IYearReferenceModel =>
            descriptor.AsAccountMovementField(shortCutResolver, parent => parent.Year);

        internal static IObjectFieldDescriptor AsOrderDocumentReferencedField<TParent>(
            this IObjectFieldDescriptor descriptor,
            EntityPolicy entityPolicy,
            OrderDocumentType orderDocumentType,
            Func<TParent, int> documentIdResolver,
            Func<IOrderDocument, DateOnly?> dateResolver)
            where TParent : IYearReferenceModel =>
            descriptor.Type<DateType>().AuthorizeWithAgenda(entityPolicy)
                .ResolveWithParent<TParent, DateOnly?>((parent, s3context) =>
                {
                    var id = documentIdResolver(parent);
                    var year = parent.Year;

                    var issuedInvoice =
                        s3context.OrderDocuments.FirstOrDefault(od =>
                            od.Year == year && od.DocumentId == id && (int)od.Type == (int)orderDocumentType);

                    if (issuedInvoice is not null)
                    {
                        return dateResolver(issuedInvoice);
                    }

                    return null;
                });

        internal static IObjectFieldDescriptor AsIssuedInvoiceOrderDocumentReferencedField(
            this IObjectFieldDescriptor descriptor,
            Func<IOrderDocument, DateOnly?> dateResolver) =>
            descriptor.AsOrderDocumentReferencedField<IIssuedInvoice>(
                EntityPolicy.IssuedOrdersPolicy.ReadPolicy,
                OrderDocumentType.IssuedInvoiceType,
                ii => ii.Id,
                dateResolver);

        internal static IObjectFieldDescriptor AsReceivedInvoiceOrderDocumentReferencedField(
            this IObjectFieldDescriptor descriptor,
            Func<IOrderDocument, DateOnly?> dateResolver) =>
            descriptor.AsOrderDocumentReferencedField<IReceivedInvoice>(
                EntityPolicy.ReceivedOrdersPolicy.ReadPolicy,
                OrderDocumentType.ReceivedInvoiceType,
                ri => ri.Id,
                dateResolver);

        internal static IObjectFieldDescriptor UseRequiredArgument<TType>(this IObjectFieldDescriptor descriptor,
            string argumentName) where TType : IType =>
            descriptor.Argument(argumentName, arg => arg.Type<NonNullType<TType>>());

        internal static readonly string DefinitionXMLTransferArgumentName = "definitionXMLTransfer";

        internal static IObjectFieldDescriptor UseDefinitionXMLTransferArgument(
            this IObjectFieldDescriptor descriptor, string defaultXmlTransferShorcut) =>
            descriptor.Argument(
                DefinitionXMLTransferArgumentName,
                a =>
                {
                    a.Type<DefinitionXMLTransferRefInputType>();
                    a.DefaultValueSyntax($$"""{shortCut:"{{defaultXmlTransferShorcut}}"}""");
                });

        internal static IObjectFieldDescriptor AsUserField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, int> fieldSelector) =>
            descriptor.Type<UserType>()
                .ResolveWithParent<TParent, IUser>((parent, s3context) =>
                {
                    var user_FK = fieldSelector(parent);

                    return s3context.Users.FirstOrDefault(u => u.Id == user_FK);
                });

        internal static IObjectFieldDescriptor AsUserField<TParent>(this IObjectFieldDescriptor descriptor,
            Func<TParent, string> userNameSelector) =>
            descriptor.Type<UserType>()
                .ResolveWithParent<TParent, IUser>((parent, s3context) =>
                {
                    var userName = userNameSelector(parent);

                    return s3context.Users.FirstOrDefault(u => u.Name == userName);
                });

        internal static IObjectFieldDescriptor AsPaymentsField<TParent>(this IObjectFieldDescriptor descriptor,
            PaidDocumentType paidDocumentType, Func<TParent, int> paidDocumentIdResolver)
            where TParent : IYearReferenceModel =>
            descriptor.Type<ListType<PaymentType>>()
                .ResolveWithParent<TParent, IEnumerable<IPayment>>((parent, s3context) =>
                {
                    var paidDocumentId = paidDocumentIdResolver(parent);
                    var year = parent.Year;

                    return s3context.Payments.Where(p =>
                        p.PaidDocumentType == paidDocumentType && p.PaidDocumentId == paidDocumentId &&
                        p.PaidDocumentYear == year);
                });

        internal static IObjectFieldDescriptor AsPaymentsField<TParent>(this IObjectFieldDescriptor descriptor,
            PaymentDocumentType paymentDocumentType, Func<TParent, int> paymentDocumentIdResolver)
            where TParent : IYearReferenceModel =>
            descriptor.Type<ListType<PaymentType>>()
                .ResolveWithParent<TParent, IEnumerable<IPayment>>((parent, s3context) =>
                {
                    var paymentDocumentId = paymentDocumentIdResolver(parent);
                    var year = parent.Year;

                    return s3context.Payments.Where(p =>
                        p.PaymentDocumentType == paymentDocumentType &&
                        p.PaymentDocumentId == paymentDocumentId &&
                        p.PaymentDocumentYear == year);
                });
    }
}
