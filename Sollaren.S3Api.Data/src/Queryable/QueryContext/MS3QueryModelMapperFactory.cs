/*
 * Builds one lookup table from entity type to mapper object when the factory is constructed, then
 * hands mappers back out by entity type. The constructor calls the registration list, which passes
 * each mapper instance to a generic helper. The helper infers the entity type from the mapper's
 * IModelMapper<TEntity> interface and files the instance under that type. Create<TEntity> later
 * looks up the same type key and casts the stored object back to IModelMapper<TEntity>. After
 * construction the table is only read.
 */
namespace Sollaren.S3Api.Data.Queryable.QueryContext;

using System;
using System.Collections.Generic;

using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;

public class MS3QueryModelMapperFactory : IMS3QueryModelMapperFactory
{
    /// <summary>
    /// Values are typed object because each entry is an IModelMapper of a different generic
    /// argument. Create casts them back. Entries are written only by the private RegisterMapper
    /// during construction, so every lookup sees a complete, fixed table.
    /// </summary>
    private readonly IDictionary<Type, object> _mappers = new Dictionary<Type, object>();

    /// <summary>
    /// Registration happens eagerly here, so a duplicate entity type surfaces as an exception from
    /// the constructor. Each factory instance also creates and owns its own set of mapper objects.
    /// </summary>
    public MS3QueryModelMapperFactory()
    {
        RegisterMappers();
    }

    /// <summary>
    /// Order does not affect lookup. Each new entity mapper must get a line here, because Create
    /// throws "Cannot map type" for any entity type not registered. Each mapper must map a distinct
    /// entity type, or the constructor throws when it reaches the second one.
    /// </summary>
    private void RegisterMappers()
    {
        RegisterMapper(new Mappers.Agenda.Accounting.BankStatement.AccountingItemAccMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.BankStatement.AccountingItemTrMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.BankStatement.BankStatementMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.BankStatement.NormalItemMapper());
        // These CashDocument mappers share class names with the BankStatement ones above. They are
        // registered separately because the table is keyed by the mapped entity type, not the
        // mapper class. This only works if each pair maps different entity types.
        RegisterMapper(new Mappers.Agenda.Accounting.CashDocument.AccountingItemAccMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.CashDocument.AccountingItemTrMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.CashDocument.CashVoucherMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.CashDocument.NormalItemMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.JournalAccMapper());
        RegisterMapper(new Mappers.Agenda.Accounting.JournalTrMapper());

        RegisterMapper(new Mappers.Agenda.AddressBook.AddressGroupMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.AddressGroupUserFieldMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.AddressKeyMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.BankAccountMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.BranchMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.CompanyMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.CompanyUserFieldMapper());
        RegisterMapper(new Mappers.Agenda.AddressBook.ContactPersonMapper());

        RegisterMapper(new Mappers.Agenda.Base.RelatedDocumentMapper());
        RegisterMapper(new Mappers.Agenda.Base.SerialNumberMapper());

        RegisterMapper(new Mappers.Agenda.CodeList.AccountAssignmentAccMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.AccountAssignmentTrMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.AccountChartMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.AccountMovementMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.ActivityMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.AttachedDocumentMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.BankAccountCashBoxMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.CentreMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.CurrencyMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.DefinitionSalePriceMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.DefinitionXMLTransferMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.EshopMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.EshopCategoryMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.FlagLinkMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.FreeNumberMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.JobOrderMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.JobOrderTypeMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.NonMonetaryPaymentMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.NumericalSerieMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.OperationMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.ParameterMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.PriceLevelMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatAccountingAccMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatAccountingPeriodAccMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatAccountingPeriodTrMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatAccountingTrMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatClassificationMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatPeriodMapper());
        RegisterMapper(new Mappers.Agenda.CodeList.VatPurposeMapper());

        RegisterMapper(new Mappers.Agenda.Inventory.WarehouseMapper());
        RegisterMapper(new Mappers.Agenda.Inventory.WarehouseGroupMapper());
        RegisterMapper(new Mappers.Agenda.Inventory.WarehouseGroupUserFieldMapper());

        RegisterMapper(new Mappers.Agenda.Invoicing.DepositItemMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.IssuedInvoiceMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.IssuedInvoiceItemMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.IssuedInvoiceUserFieldMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.ProformaItemMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.ReceivedInvoiceMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.ReceivedInvoiceItemMapper());
        RegisterMapper(new Mappers.Agenda.Invoicing.ReceivedInvoiceUserFieldMapper());

        RegisterMapper(new Mappers.Agenda.Order.OrderDocumentMapper());
        RegisterMapper(new Mappers.Agenda.Order.OrderDocumentItemMapper());
        RegisterMapper(new Mappers.Agenda.Order.OrderDocumentItemSerialNumberMapper());
        RegisterMapper(new Mappers.Agenda.Order.OrderDocumentUserFieldMapper());

        RegisterMapper(new Mappers.Agenda.PaymentInstruments.PaymentMapper());
        RegisterMapper(new Mappers.Agenda.PaymentInstruments.PaymentMeanMapper());
        RegisterMapper(new Mappers.Agenda.PaymentInstruments.PaymentTrMapper());

        RegisterMapper(new Mappers.Agenda.Product.ArticleMapper());
        RegisterMapper(new Mappers.Agenda.Product.ChargeMapper());
        RegisterMapper(new Mappers.Agenda.Product.ComponentMapper());
        RegisterMapper(new Mappers.Agenda.Product.ParameterMapper());
        RegisterMapper(new Mappers.Agenda.Product.SerialNumberPreparedMapper());

        RegisterMapper(new Mappers.Agenda.Stock.AlternativeAccessoryMapper());

        RegisterMapper(new Mappers.Agenda.Stock.Document.InStoreDocumentMapper());
        RegisterMapper(new Mappers.Agenda.Stock.Document.InStoreDocumentUserFieldMapper());
        RegisterMapper(new Mappers.Agenda.Stock.Document.StockItemMapper());

        RegisterMapper(new Mappers.Agenda.Stock.EshopItemCategoryMapper());

        RegisterMapper(new Mappers.Agenda.Stock.Movement.SerialNumberMovementMapper());
        RegisterMapper(new Mappers.Agenda.Stock.Movement.StockMovementMapper());

        RegisterMapper(new Mappers.Agenda.Stock.Taking.ItemSerialNumberMapper());
        RegisterMapper(new Mappers.Agenda.Stock.Taking.StockTakingDocumentMapper());
        RegisterMapper(new Mappers.Agenda.Stock.Taking.StockTakingDocumentItemMapper());

        RegisterMapper(new Mappers.Agenda.Stock.WarehouseStockMapper());
        RegisterMapper(new Mappers.Agenda.Stock.WarehouseStockUserFieldMapper());

        RegisterMapper(new Mappers.Api.ApiKeyMapper());
        RegisterMapper(new Mappers.Api.ImportDataMapper());
        RegisterMapper(new Mappers.Api.ImportDocumentMapper());
        RegisterMapper(new Mappers.Documents.StorageDocumentMapper());
        RegisterMapper(new Mappers.Main.AgendaMapper());

        RegisterMapper(new Mappers.Main.CodeList.BankMapper());
        RegisterMapper(new Mappers.Main.CodeList.CombinedNomenclatureMapper());
        RegisterMapper(new Mappers.Main.CodeList.ConstantSymbolMapper());
        RegisterMapper(new Mappers.Main.CodeList.CountryMapper());
        RegisterMapper(new Mappers.Main.CodeList.ExchangeListMapper());
        RegisterMapper(new Mappers.Main.CodeList.ExchangeRateMapper());
        RegisterMapper(new Mappers.Main.CodeList.FlagMapper());
        RegisterMapper(new Mappers.Main.CodeList.MunicipalityPostalCodeMapper());
        RegisterMapper(new Mappers.Main.CodeList.ShippingMapper());
        RegisterMapper(new Mappers.Main.CodeList.ShippingAddMapper());
        RegisterMapper(new Mappers.Main.CodeList.ShippingTypeMapper());
        
        RegisterMapper(new Mappers.Main.RightMapper());
        RegisterMapper(new Mappers.Main.UserMapper());
    }

    /// <summary>
    /// TEntity is inferred from the argument's IModelMapper&lt;TEntity&gt; type, so the call sites
    /// never name the entity. For example, if a mapper implements IModelMapper&lt;X&gt;, it is
    /// stored under typeof(X).
    /// </summary>
    private void RegisterMapper<TEntity>(IModelMapper<TEntity> mapper)
    {
        var entityType = typeof(TEntity);
        // Checking first turns a duplicate into a message naming the entity type, instead of the
        // dictionary's own duplicate-key error. The message uses the simple type Name, without its
        // namespace.
        if (_mappers.ContainsKey(entityType))
        {
            throw new Exception($"Mapper for type '{entityType.Name}' already registered");
        }

        _mappers.Add(entityType, mapper);
    }

    /// <summary>
    /// Returns the same registered instance on every call for a given TEntity; no new mapper is
    /// created per call. With the example above, every Create&lt;X&gt;() yields the one mapper
    /// stored under typeof(X).
    /// </summary>
    public IModelMapper<TEntity> Create<TEntity>()
    {
        var entityType = typeof(TEntity);
        // An unregistered entity type fails here with a message naming the type, rather than with
        // a KeyNotFoundException from the indexer below.
        if (!_mappers.ContainsKey(entityType))
        {
            throw new Exception($"Cannot map type '{entityType.Name}'");
        }

        var mapper = _mappers[entityType];
        // Rejects a null entry with its own message, separate from the missing-key case.
        if (mapper is null)
        {
            throw new Exception($"Cannot find mapper for type '{entityType.Name}'");
        }

        // The key and the cast use the same TEntity, and the stored object was passed in as
        // IModelMapper<TEntity>. The cast therefore matches what was registered. Any cast failure
        // is rethrown with the entity type's name and the original exception as inner exception.
        try
        {
            return (IModelMapper<TEntity>)mapper;
        }
        catch (Exception exception)
        {
            throw new Exception($"Cannot get mapper for type '{entityType.Name}'", exception);
        }
    }
}
