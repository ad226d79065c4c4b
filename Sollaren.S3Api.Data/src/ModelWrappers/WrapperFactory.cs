/*
 * Builds a lookup from concrete model types to delegates that wrap a model instance in its
 * matching IWrapper, and serves wrappers from that lookup. The constructor fills the dictionary
 * once by pairing each model type with a wrapper type's static Create method. Create then finds
 * the delegate by the entity's runtime type, runs it and casts the result to the wrapper type the
 * caller asked for. Registering the same model type twice throws, so the factory cannot be
 * constructed at all. Nothing shown changes the dictionary after the constructor has finished.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers;

public class WrapperFactory : IWrapperFactory
{
    /// <summary>
    /// Keys are exact runtime types, so an instance of a class derived from a registered model has
    /// no entry and is rejected by Create. Each value is a closure that casts the incoming object
    /// back to its registered model type before calling the typed factory method.
    /// </summary>
    private readonly IDictionary<Type, Func<object, IWrapper>> _mappers = new Dictionary<Type, Func<object, IWrapper>>();

    /// <summary>
    /// All registration happens here, so every mapping exists before the first call to Create. An
    /// exception from RegisterMapper escapes the constructor.
    /// </summary>
    public WrapperFactory()
    {
        RegisterMappers();
    }

    /// <summary>
    /// Models that share a short name but live in different namespaces are separate Type keys, so
    /// they do not collide. Examples are the two AccountingItemAcc classes under BankStatement and
    /// CashDocument, and the Parameter classes under CodeList and Product. The wrapper namespace
    /// does not always mirror the model namespace. For example,
    /// Models.Agenda.Inventory.WarehouseGroupUserField maps to a wrapper under
    /// Agenda.WarehouseBook.Parts.
    /// </summary>
    private void RegisterMappers()
    {
        RegisterMapper<Models.Agenda.Accounting.BankStatement.AccountingItemAcc>(Agenda.Accounting.BankStatement.AccountingItemAcc.Create);
        RegisterMapper<Models.Agenda.Accounting.BankStatement.AccountingItemTr>(Agenda.Accounting.BankStatement.AccountingItemTr.Create);
        RegisterMapper<Models.Agenda.Accounting.BankStatement.BankStatement>(Agenda.Accounting.BankStatement.BankStatement.Create);
        RegisterMapper<Models.Agenda.Accounting.BankStatement.NormalItem>(Agenda.Accounting.BankStatement.NormalItem.Create);
        RegisterMapper<Models.Agenda.Accounting.CashDocument.AccountingItemAcc>(Agenda.Accounting.CashDocument.AccountingItemAcc.Create);
        RegisterMapper<Models.Agenda.Accounting.CashDocument.AccountingItemTr>(Agenda.Accounting.CashDocument.AccountingItemTr.Create);
        RegisterMapper<Models.Agenda.Accounting.CashDocument.CashVoucher>(Agenda.Accounting.CashDocument.CashVoucher.Create);
        RegisterMapper<Models.Agenda.Accounting.CashDocument.NormalItem>(Agenda.Accounting.CashDocument.NormalItem.Create);
        RegisterMapper<Models.Agenda.Accounting.JournalAcc>(Agenda.Accounting.JournalAcc.Create);
        RegisterMapper<Models.Agenda.Accounting.JournalTr>(Agenda.Accounting.JournalTr.Create);
        RegisterMapper<Models.Agenda.AddressBook.AddressGroup>(Agenda.AddressBook.AddressGroup.Create);
        RegisterMapper<Models.Agenda.AddressBook.AddressKey>(Agenda.AddressBook.AddressKey.Create);
        RegisterMapper<Models.Agenda.AddressBook.BankAccount>(Agenda.AddressBook.BankAccount.Create);
        RegisterMapper<Models.Agenda.AddressBook.Branch>(Agenda.AddressBook.Branch.Create);
        RegisterMapper<Models.Agenda.AddressBook.Company>(Agenda.AddressBook.Company.Create);
        RegisterMapper<Models.Agenda.AddressBook.ContactPerson>(Agenda.AddressBook.ContactPerson.Create);
        RegisterMapper<Models.Agenda.AddressBook.AddressGroupUserField>(Agenda.AddressBook.Parts.AddressGroupUserField.Create);
        RegisterMapper<Models.Agenda.AddressBook.CompanyUserField>(Agenda.AddressBook.Parts.CompanyUserField.Create);
        RegisterMapper<Models.Agenda.AgendaYear>(Agenda.AgendaYear.Create);
        RegisterMapper<Models.Agenda.Base.RelatedDocument>(Agenda.Base.RelatedDocument.Create);
        RegisterMapper<Models.Agenda.Base.SerialNumber>(Agenda.Base.SerialNumber.Create);
        RegisterMapper<Models.Agenda.CodeList.AccountAssignmentAcc>(Agenda.CodeList.AccountAssignmentAcc.Create);
        RegisterMapper<Models.Agenda.CodeList.AccountAssignmentTr>(Agenda.CodeList.AccountAssignmentTr.Create);
        RegisterMapper<Models.Agenda.CodeList.AccountChart>(Agenda.CodeList.AccountChart.Create);
        RegisterMapper<Models.Agenda.CodeList.AccountMovement>(Agenda.CodeList.AccountMovement.Create);
        RegisterMapper<Models.Agenda.CodeList.Activity>(Agenda.CodeList.Activity.Create);
        RegisterMapper<Models.Agenda.CodeList.AttachedDocument>(Agenda.CodeList.AttachedDocument.Create);
        RegisterMapper<Models.Agenda.CodeList.BankAccountCashBox>(Agenda.CodeList.BankAccountCashBox.Create);
        RegisterMapper<Models.Agenda.CodeList.Centre>(Agenda.CodeList.Centre.Create);
        RegisterMapper<Models.Agenda.CodeList.Currency>(Agenda.CodeList.Currency.Create);
        RegisterMapper<Models.Agenda.CodeList.DefinitionSalePrice>(Agenda.CodeList.DefinitionSalePrice.Create);
        RegisterMapper<Models.Agenda.CodeList.DefinitionXMLTransfer>(Agenda.CodeList.DefinitionXMLTransfer.Create);
        RegisterMapper<Models.Agenda.CodeList.Eshop>(Agenda.CodeList.Eshop.Create);
        RegisterMapper<Models.Agenda.CodeList.EshopCategory>(Agenda.CodeList.EshopCategory.Create);
        RegisterMapper<Models.Agenda.CodeList.FlagLink>(Agenda.CodeList.FlagLink.Create);
        RegisterMapper<Models.Agenda.CodeList.FreeNumber>(Agenda.CodeList.FreeNumber.Create);
        RegisterMapper<Models.Agenda.CodeList.JobOrder>(Agenda.CodeList.JobOrder.Create);
        RegisterMapper<Models.Agenda.CodeList.JobOrderType>(Agenda.CodeList.JobOrderType.Create);
        RegisterMapper<Models.Agenda.CodeList.NonMonetaryPayment>(Agenda.CodeList.NonMonetaryPayment.Create);
        RegisterMapper<Models.Agenda.CodeList.NumericalSerie>(Agenda.CodeList.NumericalSerie.Create);
        RegisterMapper<Models.Agenda.CodeList.Operation>(Agenda.CodeList.Operation.Create);
        RegisterMapper<Models.Agenda.CodeList.Parameter>(Agenda.CodeList.Parameter.Create);
        RegisterMapper<Models.Agenda.CodeList.PriceLevel>(Agenda.CodeList.PriceLevel.Create);
        RegisterMapper<Models.Agenda.CodeList.VatAccountingAcc>(Agenda.CodeList.VatAccountingAcc.Create);
        RegisterMapper<Models.Agenda.CodeList.VatAccountingPeriodAcc>(Agenda.CodeList.VatAccountingPeriodAcc.Create);
        RegisterMapper<Models.Agenda.CodeList.VatAccountingPeriodTr>(Agenda.CodeList.VatAccountingPeriodTr.Create);
        RegisterMapper<Models.Agenda.CodeList.VatAccountingTr>(Agenda.CodeList.VatAccountingTr.Create);
        RegisterMapper<Models.Agenda.CodeList.VatClassification>(Agenda.CodeList.VatClassification.Create);
        RegisterMapper<Models.Agenda.CodeList.VatPeriod>(Agenda.CodeList.VatPeriod.Create);
        RegisterMapper<Models.Agenda.CodeList.VatPurpose>(Agenda.CodeList.VatPurpose.Create);
        RegisterMapper<Models.Agenda.Inventory.Warehouse>(Agenda.Inventory.Warehouse.Create);
        RegisterMapper<Models.Agenda.Inventory.WarehouseGroup>(Agenda.Inventory.WarehouseGroup.Create);
        RegisterMapper<Models.Agenda.Inventory.WarehouseGroupUserField>(Agenda.WarehouseBook.Parts.WarehouseGroupUserField.Create);
        RegisterMapper<Models.Agenda.Invoicing.DepositItem>(Agenda.Invoicing.DepositItem.Create);
        RegisterMapper<Models.Agenda.Invoicing.IssuedInvoice>(Agenda.Invoicing.IssuedInvoice.Create);
        RegisterMapper<Models.Agenda.Invoicing.IssuedInvoiceItem>(Agenda.Invoicing.IssuedInvoiceItem.Create);
        RegisterMapper<Models.Agenda.Invoicing.IssuedInvoiceUserField>(Agenda.Invoicing.Parts.IssuedInvoiceUserField.Create);
        RegisterMapper<Models.Agenda.Invoicing.ReceivedInvoiceUserField>(Agenda.Invoicing.Parts.ReceivedInvoiceUserField.Create);
        RegisterMapper<Models.Agenda.Invoicing.ProformaItem>(Agenda.Invoicing.ProformaItem.Create);
        RegisterMapper<Models.Agenda.Invoicing.ReceivedInvoice>(Agenda.Invoicing.ReceivedInvoice.Create);
        RegisterMapper<Models.Agenda.Invoicing.ReceivedInvoiceItem>(Agenda.Invoicing.ReceivedInvoiceItem.Create);
        RegisterMapper<Models.Agenda.Order.OrderDocument>(Agenda.Order.OrderDocument.Create);
        RegisterMapper<Models.Agenda.Order.OrderDocumentItem>(Agenda.Order.OrderDocumentItem.Create);
        RegisterMapper<Models.Agenda.Order.OrderDocumentItemSerialNumber>(Agenda.Order.OrderDocumentItemSerialNumber.Create);
        RegisterMapper<Models.Agenda.Order.OrderDocumentUserField>(Agenda.Order.Parts.OrderDocumentUserField.Create);
        RegisterMapper<Models.Agenda.PaymentInstruments.Payment>(Agenda.PaymentInstruments.Payment.Create);
        RegisterMapper<Models.Agenda.PaymentInstruments.PaymentMean>(Agenda.PaymentInstruments.PaymentMean.Create);
        RegisterMapper<Models.Agenda.PaymentInstruments.PaymentTr>(Agenda.PaymentInstruments.PaymentTr.Create);
        RegisterMapper<Models.Agenda.Product.Article>(Agenda.Product.Article.Create);
        RegisterMapper<Models.Agenda.Product.Charge>(Agenda.Product.Charge.Create);
        RegisterMapper<Models.Agenda.Product.Component>(Agenda.Product.Component.Create);
        RegisterMapper<Models.Agenda.Product.Parameter>(Agenda.Product.Parameter.Create);
        RegisterMapper<Models.Agenda.Product.SerialNumberPrepared>(Agenda.Product.SerialNumberPrepared.Create);
        RegisterMapper<Models.Agenda.Stock.AlternativeAccessory>(Agenda.Stock.AlternativeAccessory.Create);
        RegisterMapper<Models.Agenda.Stock.Document.InStoreDocument>(Agenda.Stock.Document.InStoreDocument.Create);
        RegisterMapper<Models.Agenda.Stock.Document.InStoreDocumentUserField>(Agenda.Stock.Document.InStoreDocumentUserField.Create);
        RegisterMapper<Models.Agenda.Stock.Document.StockItem>(Agenda.Stock.Document.StockItem.Create);
        RegisterMapper<Models.Agenda.Stock.EshopItemCategory>(Agenda.Stock.EshopItemCategory.Create);
        RegisterMapper<Models.Agenda.Stock.Movement.SerialNumberMovement>(Agenda.Stock.Movement.SerialNumberMovement.Create);
        RegisterMapper<Models.Agenda.Stock.Movement.StockMovement>(Agenda.Stock.Movement.StockMovement.Create);
        RegisterMapper<Models.Agenda.Stock.Taking.ItemSerialNumber>(Agenda.Stock.Taking.ItemSerialNumber.Create);
        RegisterMapper<Models.Agenda.Stock.Taking.StockTakingDocument>(Agenda.Stock.Taking.StockTakingDocument.Create);
        RegisterMapper<Models.Agenda.Stock.Taking.StockTakingDocumentItem>(Agenda.Stock.Taking.StockTakingDocumentItem.Create);
        RegisterMapper<Models.Agenda.Stock.WarehouseStock>(Agenda.Stock.WarehouseStock.Create);
        RegisterMapper<Models.Agenda.Stock.WarehouseStockUserField>(Agenda.Stock.WarehouseStockUserField.Create);
        RegisterMapper<Models.Api.ApiKey>(Api.ApiKey.Create);
        RegisterMapper<Models.Api.ImportData>(Api.ImportData.Create);
        RegisterMapper<Models.Api.ImportDocument>(Api.ImportDocument.Create);
        RegisterMapper<Models.Documents.StorageDocument>(Documents.StorageDocument.Create);
        RegisterMapper<Models.Main.Agenda>(Main.Agenda.Create);
        RegisterMapper<Models.Main.CodeList.Bank>(Main.CodeList.Bank.Create);
        RegisterMapper<Models.Main.CodeList.CombinedNomenclature>(Main.CodeList.CombinedNomenclature.Create);
        RegisterMapper<Models.Main.CodeList.ConstantSymbol>(Main.CodeList.ConstantSymbol.Create);
        RegisterMapper<Models.Main.CodeList.Country>(Main.CodeList.Country.Create);
        RegisterMapper<Models.Main.CodeList.ExchangeList>(Main.CodeList.ExchangeList.Create);
        RegisterMapper<Models.Main.CodeList.ExchangeRate>(Main.CodeList.ExchangeRate.Create);
        RegisterMapper<Models.Main.CodeList.Flag>(Main.CodeList.Flag.Create);
        RegisterMapper<Models.Main.CodeList.MunicipalityPostalCode>(Main.CodeList.MunicipalityPostalCode.Create);
        RegisterMapper<Models.Main.CodeList.Shipping>(Main.CodeList.Shipping.Create);
        RegisterMapper<Models.Main.CodeList.ShippingAdd>(Main.CodeList.ShippingAdd.Create);
        RegisterMapper<Models.Main.CodeList.ShippingType>(Main.CodeList.ShippingType.Create);
        RegisterMapper<Models.Main.Right>(Main.Right.Create);
        RegisterMapper<Models.Main.User>(Main.User.Create);
    }

    /// <summary>
    /// The generic signature makes the compiler check that each factory method takes exactly
    /// TEntity and returns IWrapper&lt;TEntity&gt;. This check is what keeps the later cast from
    /// object to TEntity consistent with the key. The typed delegate is then stored behind the
    /// untyped Func&lt;object, IWrapper&gt; that the dictionary needs.
    /// </summary>
    private void RegisterMapper<TEntity>(Func<TEntity, IWrapper<TEntity>> factoryMethod)
    {
        var type = typeof(TEntity);
        // Duplicates are checked by full Type, not by name. A second RegisterMapper call for the
        // same model class throws here, instead of letting Add throw or silently overwriting the
        // first mapping.
        if (_mappers.ContainsKey(type))
        {
            throw new Exception($"Mapper for type '{type.Name}' already registered");
        }

        // The cast to TEntity cannot fail when called from Create, because Create picks the
        // delegate using entity.GetType(), which equals the key typeof(TEntity). A factory result
        // of IWrapper<TEntity> is returned as IWrapper through the interface conversion.
        _mappers.Add(type, entity => factoryMethod((TEntity)entity));
    }

    /// <summary>
    /// TEntity only ties the argument to the TWrapper constraint, while the mapper is chosen by the
    /// object's runtime type. For example, suppose a Models.Main.User is passed while TEntity is a
    /// base type or interface it implements. The User mapper is still used, and its result must
    /// then also be a TWrapper, or the cast below fails.
    /// </summary>
    public TWrapper Create<TEntity, TWrapper>(TEntity entity)
        where TWrapper : IWrapper<TEntity>
    {
        // A reference-type entity that is null has no runtime type to look up, so it is rejected
        // before GetType would throw. For a value-type TEntity this comparison is always false.
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        var type = entity.GetType();

        // Reached for any model class missing from RegisterMappers, and also for subclasses of
        // registered classes, because the match is exact.
        if (!_mappers.ContainsKey(type))
        {
            throw new Exception($"Cannot map type '{type.Name}' to wrapper");
        }

        // The indexer repeats the lookup with the same runtime type, so it finds the entry
        // ContainsKey just confirmed.
        var mapper = _mappers[entity.GetType()];
        // RegisterMapper always stores a lambda, so among the shown registrations this check only
        // guards against a null entry added some other way.
        if (mapper == null)
        {
            throw new Exception($"Cannot find wrapper factory for type '{type.Name}'");
        }

        // Both the factory call and the cast are inside the try block. Anything thrown by a
        // wrapper's Create, or an InvalidCastException when the produced wrapper is not a
        // TWrapper, surfaces as a plain Exception. That exception names the entity type and keeps
        // the original as InnerException.
        try
        {
            var createdWrapper = mapper(entity);

            // The delegate is typed only as IWrapper, so this cast is where a mismatch between the
            // registered wrapper class and the requested TWrapper is discovered at run time.
            return (TWrapper)createdWrapper;
        }
        catch (Exception ex)
        {
            // Callers see one exception type for every failure during creation, so they must
            // inspect InnerException to tell a cast mismatch from an error inside the wrapper's
            // factory.
            throw new Exception($"Cannot create wrapper for type '{type.Name}'", ex);
        }
    }
}
