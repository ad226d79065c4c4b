/*
 * Turns an input model into a MoneyData XML document and queues it as an import request row in the
 * database, along with any attached documents. The public CreateAsync, UpdateAsync and DeleteAsync
 * differ only in the ImportType they pass to ProcessPromiseAsync. ProcessPromiseAsync first
 * resolves the agenda, the user and the XML transfer definition, and throws if any is missing. It
 * then calls ResolveXmlFromEntity, which picks a mapper by the entity's runtime type and the
 * operation, and SerializeXml, which writes UTF-8 XML. The caller gets back a promise that carries
 * a new Guid, which is shared by the ImportData row and its ImportDocument rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.Import.Mappers;
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;
using Sollaren.S3Api.Data.Interfaces.InputModels.Enums;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using Sollaren.S3Api.Data.ModelWrappers.Api;
using Sollaren.S3Api.Data.Models.Api;
using InputCreate = Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument.CashVoucher;
using InputUpdate = Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument.CashVoucher;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Import
{
    /// <summary>
    /// Each mapping call creates a fresh mapper, so the instance state that is shared across calls
    /// is limited to the injected services and the single MoneyData serializer.
    /// </summary>
    public class XmlImportResolver : IXmlImportResolver
    {
        /// <summary>
        /// One encoding serves two steps: XmlStringWriter reports it, so the XML declaration names
        /// it, and GetBytes in ProcessPromiseAsync turns the text into bytes with it. Changing it
        /// in one place changes both, which keeps the declared encoding and the stored bytes in
        /// agreement.
        /// </summary>
        private static readonly Encoding DataEncoding = Encoding.UTF8;
        private readonly IS3DbContext _s3DbContext;
        private readonly IAgendaContext _agendaContext;
        private readonly IAgendaDataSource _agendaDataSource;
        private readonly IUserContext _userContext;
        private readonly IDateTimeService _dateTimeService;
        /// <summary>
        /// Built once in the constructor for the MoneyData root type and reused for every
        /// serialization this resolver performs.
        /// </summary>
        private readonly XmlSerializer _serializer;

        public XmlImportResolver(
            IS3DbContext s3DbContext, 
            IAgendaContext agendaContext,
            IAgendaDataSource agendaDataSource,
            IUserContext userContext,
            IDateTimeService dateTimeService)
        {
            // Each dependency is checked for null here, so a missing registration fails when the
            // resolver is built rather than later, in the middle of an import.
            _s3DbContext = s3DbContext ?? throw new ArgumentNullException(nameof(s3DbContext));
            _agendaContext = agendaContext ?? throw new ArgumentNullException(nameof(agendaContext));
            _agendaDataSource = agendaDataSource ?? throw new ArgumentNullException(nameof(agendaDataSource));
            _userContext = userContext ?? throw new ArgumentNullException(nameof(userContext));
            _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));
            _serializer = new XmlSerializer(typeof(MoneyData));
        }

        /// <summary>
        /// Picks a mapping by operation first and then by the entity's runtime type, and serializes
        /// the result. The signature matches Func&lt;T, ImportType, string&gt;, so
        /// ProcessPromiseAsync can take it as a delegate. An entity whose type matches no case, a
        /// null entity, or an ImportType outside Create, Update and Delete yields an empty string
        /// rather than an exception. ProcessPromiseAsync turns that empty string into an error.
        /// </summary>
        internal string ResolveXmlFromEntity<T>(T entity, ImportType importType)
        {
            // Stays null unless one of the case arms below assigns it, and the check after the
            // switch relies on that.
            MoneyData moneyData = null;

            // The three inner switches list the same entity types in the same order and differ
            // only in the mapper method they call, such as the Create, Update or Delete variant. A
            // new entity type needs an arm in all three, or the operations that lack an arm
            // produce empty XML.
            switch (importType)
            {
                case ImportType.Create:
                    // Type patterns are tried from top to bottom and the first match wins. A null
                    // entity matches none of them, so moneyData stays null.
                    switch (entity)
                    {
                        // InputCreate and InputUpdate are both aliases of the same CashVoucher
                        // type, so this arm and the matching arms in the Update and Delete
                        // switches all test the same runtime type.
                        case InputCreate cashVoucherCreate:
                            moneyData = new AccountingMapper().CashVoucherCreateToMoneyData(cashVoucherCreate);
                            break;
                        case BankStatement bankStatementCreateToMoneyData: 
                            moneyData = new AccountingMapper().BankStatementCreateToMoneyData(bankStatementCreateToMoneyData);
                            break;
                        case Operation operation:
                            moneyData = new CodeListMapper().OperationCreateToMoneyData(operation);
                            break;
                        case VatClassification vatClassification:
                            moneyData = new CodeListMapper().VatClassificationCreateToMoneyData(vatClassification);
                            break;
                        case VatAccountingAcc vatAccountingAcc:
                            moneyData = new CodeListMapper().VatAccountingAccCreateToMoneyData(vatAccountingAcc);
                            break;
                        case VatAccountingTr vatAccountingTr:
                            moneyData = new CodeListMapper().VatAccountingTrCreateToMoneyData(vatAccountingTr);
                            break;
                        case AccountAssignmentAcc accountAssignmentAcc:
                            moneyData = new CodeListMapper().AccountAssignmentAccCreateToMoneyData(accountAssignmentAcc);
                            break;
                        case AccountAssignmentTr accountAssignmentTr:
                            moneyData = new CodeListMapper().AccountAssignmentTrCreateToMoneyData(accountAssignmentTr);
                            break;
                        case AccountChart accountChart:
                            moneyData = new CodeListMapper().AccountChartCreateToMoneyData(accountChart);
                            break;
                        case AccountMovement accountMovement:
                            moneyData = new CodeListMapper().AccountMovementCreateToMoneyData(accountMovement);
                            break;
                        case Centre centre:
                            moneyData = new CodeListMapper().CentreCreateToMoneyData(centre);
                            break;
                        case BankAccountCashBox bankAccountCashBox:
                            moneyData = new CodeListMapper().BankAccountCashBoxCreateToMoneyData(bankAccountCashBox);
                            break;
                        case Parameter parameter:
                            moneyData = new CodeListMapper().ParameterCreateToMoneyData(parameter);
                            break;
                        case JobOrder jobOrder:
                            moneyData = new CodeListMapper().JobOrderCreateToMoneyData(jobOrder);
                            break;
                        case Company company:
                            moneyData = new CompanyMapper().CompanyCreateToMoneyData(company);
                            break;
                        case IssuedInvoice issuedInvoice:
                            moneyData = new InvoicingMapper().IssuedInvoiceCreateToMoneyData(issuedInvoice);
                            break;
                        case ReceivedInvoice receivedInvoice:
                            moneyData = new InvoicingMapper().ReceivedInvoiceCreateToMoneyData(receivedInvoice);
                            break;
                        case IssuedOrder issuedOrder:
                            moneyData = new OrderMapper().IssuedOrderCreateToMoneyData(issuedOrder);
                            break;
                        case ReceivedOrder receivedOrder:
                            moneyData = new OrderMapper().ReceivedOrderCreateToMoneyData(receivedOrder);
                            break;
                        case IssuedOffer issuedOffer:
                            moneyData = new OrderMapper().IssuedOfferCreateToMoneyData(issuedOffer);
                            break;
                        case ReceivedOffer receivedOffer:
                            moneyData = new OrderMapper().ReceivedOfferCreateToMoneyData(receivedOffer);
                            break;
                        case IssuedInquiry issuedInquiry:
                            moneyData = new OrderMapper().IssuedInquiryCreateToMoneyData(issuedInquiry);
                            break;
                        case ReceivedInquiry receivedInquiry:
                            moneyData = new OrderMapper().ReceivedInquiryCreateToMoneyData(receivedInquiry);
                            break;
                        case Article article:
                            moneyData = new ProductMapper().ArticleCreateToMoneyData(article);
                            break;
                        case WarehouseStock warehouseStock:
                            moneyData = new StockMapper().WarehouseStockCreateToMoneyData(warehouseStock);
                            break;
                        case InStoreDocument inStoreDocument:
                            moneyData = new StockMapper().InStoreDocumentCreateToMoneyData(inStoreDocument);
                            break;
                        case StockTakingDocument stockTakingDocument:
                            moneyData = new StockMapper().StockTakingDocumentCreateToMoneyData(stockTakingDocument);
                            break;
                    }
                    break;

                // Same entity list as the Create branch, but each arm calls the mapper's Update
                // variant.
                case ImportType.Update:
                    switch (entity)
                    {
                        case InputUpdate cashVoucherUpdate:
                            moneyData = new AccountingMapper().CashVoucherUpdateToMoneyData(cashVoucherUpdate);
                            break;
                        case BankStatement bankStatementUpdateToMoneyData: 
                            moneyData = new AccountingMapper().BankStatementUpdateToMoneyData(bankStatementUpdateToMoneyData);
                            break;
                        case Operation operation:
                            moneyData = new CodeListMapper().OperationUpdateToMoneyData(operation);
                            break;
                        case VatClassification vatClassification:
                            moneyData = new CodeListMapper().VatClassificationUpdateToMoneyData(vatClassification);
                            break;
                        case VatAccountingAcc vatAccountingAcc:
                            moneyData = new CodeListMapper().VatAccountingAccUpdateToMoneyData(vatAccountingAcc);
                            break;
                        case VatAccountingTr vatAccountingTr:
                            moneyData = new CodeListMapper().VatAccountingTrUpdateToMoneyData(vatAccountingTr);
                            break;
                        case AccountAssignmentAcc accountAssignmentAcc:
                            moneyData = new CodeListMapper().AccountAssignmentAccUpdateToMoneyData(accountAssignmentAcc);
                            break;
                        case AccountAssignmentTr accountAssignmentTr:
                            moneyData = new CodeListMapper().AccountAssignmentTrUpdateToMoneyData(accountAssignmentTr);
                            break;
                        case AccountChart accountChart:
                            moneyData = new CodeListMapper().AccountChartUpdateToMoneyData(accountChart);
                            break;
                        case AccountMovement accountMovement:
                            moneyData = new CodeListMapper().AccountMovementUpdateToMoneyData(accountMovement);
                            break;
                        case Centre centre:
                            moneyData = new CodeListMapper().CentreUpdateToMoneyData(centre);
                            break;
                        case BankAccountCashBox bankAccountCashBox:
                            moneyData = new CodeListMapper().BankAccountCashBoxUpdateToMoneyData(bankAccountCashBox);
                            break;
                        case Parameter parameter:
                            moneyData = new CodeListMapper().ParameterUpdateToMoneyData(parameter);
                            break;
                        case JobOrder jobOrder:
                            moneyData = new CodeListMapper().JobOrderUpdateToMoneyData(jobOrder);
                            break;
                        case Company company:
                            moneyData = new CompanyMapper().CompanyUpdateToMoneyData(company);
                            break;
                        case IssuedInvoice issuedInvoice:
                            moneyData = new InvoicingMapper().IssuedInvoiceUpdateToMoneyData(issuedInvoice);
                            break;
                        case ReceivedInvoice receivedInvoice:
                            moneyData = new InvoicingMapper().ReceivedInvoiceUpdateToMoneyData(receivedInvoice);
                            break;
                        case IssuedOrder issuedOrder:
                            moneyData = new OrderMapper().IssuedOrderUpdateToMoneyData(issuedOrder);
                            break;
                        case ReceivedOrder receivedOrder:
                            moneyData = new OrderMapper().ReceivedOrderUpdateToMoneyData(receivedOrder);
                            break;
                        case IssuedOffer issuedOffer:
                            moneyData = new OrderMapper().IssuedOfferUpdateToMoneyData(issuedOffer);
                            break;
                        case ReceivedOffer receivedOffer:
                            moneyData = new OrderMapper().ReceivedOfferUpdateToMoneyData(receivedOffer);
                            break;
                        case IssuedInquiry issuedInquiry:
                            moneyData = new OrderMapper().IssuedInquiryUpdateToMoneyData(issuedInquiry);
                            break;
                        case ReceivedInquiry receivedInquiry:
                            moneyData = new OrderMapper().ReceivedInquiryUpdateToMoneyData(receivedInquiry);
                            break;
                        case Article article:
                            moneyData = new ProductMapper().ArticleUpdateToMoneyData(article);
                            break;
                        case WarehouseStock warehouseStock:
                            moneyData = new StockMapper().WarehouseStockUpdateToMoneyData(warehouseStock);
                            break;
                        case InStoreDocument inStoreDocument:
                            moneyData = new StockMapper().InStoreDocumentUpdateToMoneyData(inStoreDocument);
                            break;
                        case StockTakingDocument stockTakingDocument:
                            moneyData = new StockMapper().StockTakingDocumentUpdateToMoneyData(stockTakingDocument);
                            break;
                    }
                    break;

                // Same entity list again, but each arm calls the Delete variant.
                // ProcessPromiseAsync later skips attached documents for this operation.
                case ImportType.Delete:
                    switch (entity)
                    {
                        case InputCreate cashVoucherDelete:
                            moneyData = new AccountingMapper().CashVoucherDeleteToMoneyData(cashVoucherDelete);
                            break;
                        case BankStatement bankStatementDeleteToMoneyData: 
                            moneyData = new AccountingMapper().BankStatementDeleteToMoneyData(bankStatementDeleteToMoneyData);
                            break;
                        case Operation operation:
                            moneyData = new CodeListMapper().OperationDeleteToMoneyData(operation);
                            break;
                        case VatClassification vatClassification:
                            moneyData = new CodeListMapper().VatClassificationDeleteToMoneyData(vatClassification);
                            break;
                        case VatAccountingAcc vatAccountingAcc:
                            moneyData = new CodeListMapper().VatAccountingAccDeleteToMoneyData(vatAccountingAcc);
                            break;
                        case VatAccountingTr vatAccountingTr:
                            moneyData = new CodeListMapper().VatAccountingTrDeleteToMoneyData(vatAccountingTr);
                            break;
                        case AccountAssignmentAcc accountAssignmentAcc:
                            moneyData = new CodeListMapper().AccountAssignmentAccDeleteToMoneyData(accountAssignmentAcc);
                            break;
                        case AccountAssignmentTr accountAssignmentTr:
                            moneyData = new CodeListMapper().AccountAssignmentTrDeleteToMoneyData(accountAssignmentTr);
                            break;
                        case AccountChart accountChart:
                            moneyData = new CodeListMapper().AccountChartDeleteToMoneyData(accountChart);
                            break;
                        case AccountMovement accountMovement:
                            moneyData = new CodeListMapper().AccountMovementDeleteToMoneyData(accountMovement);
                            break;
                        case Centre centre:
                            moneyData = new CodeListMapper().CentreDeleteToMoneyData(centre);
                            break;
                        case BankAccountCashBox bankAccountCashBox:
                            moneyData = new CodeListMapper().BankAccountCashBoxDeleteToMoneyData(bankAccountCashBox);
                            break;
                        case Parameter parameter:
                            moneyData = new CodeListMapper().ParameterDeleteToMoneyData(parameter);
                            break;
                        case JobOrder jobOrder:
                            moneyData = new CodeListMapper().JobOrderDeleteToMoneyData(jobOrder);
                            break;
                        case Company company:
                            moneyData = new CompanyMapper().CompanyDeleteToMoneyData(company);
                            break;
                        case IssuedInvoice issuedInvoice:
                            moneyData = new InvoicingMapper().IssuedInvoiceDeleteToMoneyData(issuedInvoice);
                            break;
                        case ReceivedInvoice receivedInvoice:
                            moneyData = new InvoicingMapper().ReceivedInvoiceDeleteToMoneyData(receivedInvoice);
                            break;
                        case IssuedOrder issuedOrder:
                            moneyData = new OrderMapper().IssuedOrderDeleteToMoneyData(issuedOrder);
                            break;
                        case ReceivedOrder receivedOrder:
                            moneyData = new OrderMapper().ReceivedOrderDeleteToMoneyData(receivedOrder);
                            break;
                        case IssuedOffer issuedOffer:
                            moneyData = new OrderMapper().IssuedOfferDeleteToMoneyData(issuedOffer);
                            break;
                        case ReceivedOffer receivedOffer:
                            moneyData = new OrderMapper().ReceivedOfferDeleteToMoneyData(receivedOffer);
                            break;
                        case IssuedInquiry issuedInquiry:
                            moneyData = new OrderMapper().IssuedInquiryDeleteToMoneyData(issuedInquiry);
                            break;
                        case ReceivedInquiry receivedInquiry:
                            moneyData = new OrderMapper().ReceivedInquiryDeleteToMoneyData(receivedInquiry);
                            break;
                        case Article article:
                            moneyData = new ProductMapper().ArticleDeleteToMoneyData(article);
                            break;
                        case WarehouseStock warehouseStock:
                            moneyData = new StockMapper().WarehouseStockDeleteToMoneyData(warehouseStock);
                            break;
                        case InStoreDocument inStoreDocument:
                            moneyData = new StockMapper().InStoreDocumentDeleteToMoneyData(inStoreDocument);
                            break;
                        case StockTakingDocument stockTakingDocument:
                            moneyData = new StockMapper().StockTakingDocumentDeleteToMoneyData(stockTakingDocument);
                            break;
                    }
                    break;
            }

            // An empty string, not null, signals that no mapping applied. ProcessPromiseAsync
            // tests it with string.IsNullOrEmpty and throws naming the entity type.
            if(moneyData == null) return string.Empty;

            return SerializeXml(moneyData);
        }

        /// <summary>
        /// The shortcut parameter defaults to null, but ProcessPromiseAsync throws when no
        /// definition is found for it. In practice a call succeeds only when a shortcut matching an
        /// import-type definition is passed.
        /// </summary>
        public Task<IImportPromise> CreateAsync<T>(T entity, string definitionXMLTransferShortCut = null, int? year = null)
            => ProcessPromiseAsync(entity, ResolveXmlFromEntity<T>, ImportType.Create, definitionXMLTransferShortCut, year);

        /// <summary>
        /// Identical to CreateAsync except that it passes ImportType.Update.
        /// </summary>
        public Task<IImportPromise> UpdateAsync<T>(T entity, string definitionXMLTransferShortCut = null, int? year = null)
            => ProcessPromiseAsync(entity, ResolveXmlFromEntity<T>, ImportType.Update, definitionXMLTransferShortCut, year);

        /// <summary>
        /// Identical to CreateAsync except that it passes ImportType.Delete.
        /// </summary>
        public Task<IImportPromise> DeleteAsync<T>(T entity, string definitionXMLTransferShortCut = null, int? year = null)
            => ProcessPromiseAsync(entity, ResolveXmlFromEntity<T>, ImportType.Delete, definitionXMLTransferShortCut, year);
        

        /// <summary>
        /// Validates the context, builds the XML and adds the request rows, in that order. Each
        /// lookup throws before any row is added, so a failure leaves nothing queued by this call.
        /// The method calls no save itself, so the added rows reach the store only when the
        /// context's changes are saved.
        /// </summary>
        private async Task<IImportPromise> ProcessPromiseAsync<T>(T entity,
            Func<T, ImportType, string> entityXmlResolver, ImportType importType,
            string definitionXMLTransferShortCut, int? year)
        {
            // This one Guid becomes the ImportData key, the Guid on every ImportDocument row and
            // the value returned in the promise, so the caller can trace all three with it.
            var importPromiseGuid = Guid.NewGuid();
            // Uses the compile-time type argument, not the runtime type. If an Article is passed
            // as T = object, the description reads 'Object' even though the Article mapping is
            // chosen.
            var entityName = typeof(T).Name;

            IAgenda agenda = null;
            // When the agenda context is empty, no lookup is made, agenda stays null and the next
            // line throws.
            if (!_agendaContext.IsEmpty)
            {
                agenda = _s3DbContext.Agendas.FirstOrDefault(_ => _.Guid == _agendaContext.AgendaGuid);
            }

            // The message shows the context's AgendaGuid, so it appears for an empty context as
            // well as for a Guid with no matching agenda row.
            if (agenda == null) throw new Exception($"Cannot find agenda, id:'{_agendaContext.AgendaGuid}'");

            var userGuid = _userContext.UserGuid;
            // An explicit user Guid takes priority. Only when it is absent and a numeric user id
            // is present is the Users table searched, and a missing row leaves userGuid null.
            if (!userGuid.HasValue && _userContext.UserId.HasValue)
            {
                userGuid = _s3DbContext.Users.FirstOrDefault(u => u.Id == _userContext.UserId.Value)?.Guid;
            }

            // Reached when the context has neither value or the id lookup found no user.
            if (!userGuid.HasValue) throw new Exception("Cannot detect user from request");

            IDefinitionXMLTransfer definitionXMLTransfer = null;
            // A null or empty shortcut skips the lookup entirely, which leads straight to the
            // exception below.
            if (!string.IsNullOrEmpty(definitionXMLTransferShortCut))
            {
                definitionXMLTransfer = _s3DbContext.DefinitionXMLTransfers.FirstOrDefault(dxmlt =>
                    dxmlt.ShortCut == definitionXMLTransferShortCut // DEFINICE XML PŘENOSU
                    && (int)dxmlt.Type == 1); // TYP 1	Importy
            }

            // The message embeds the shortcut as given, so a null shortcut appears as empty
            // quotes.
            if (definitionXMLTransfer == null)
                throw new Exception($"Cannot find XML transfer definition for shortCut '{definitionXMLTransferShortCut}'");

            // Runs only after every lookup above has passed, so mapping and serialization cost
            // nothing when validation fails.
            string xml = entityXmlResolver(entity, importType);
            if (string.IsNullOrEmpty(xml)) throw new Exception($"XML content for entity '{entityName}' is empty");

            // The default arm covers Create and any other value, so the label never ends up empty.
            var actionDescription = importType switch
            {
                ImportType.Update => "Aktualizace",
                ImportType.Delete => "Smazání",
                _ => "Vytvoření"
            };

            // DataContent holds the XML as UTF-8 bytes. DateTimeCreate converts the service's UTC
            // offset time into the server's local time. A null year is stored as the default
            // literal. The value returned by AddAsync is kept so its Id can link the document rows
            // below.
            var importData = await _s3DbContext.ImportData.AddAsync(ModelWrappers.Api.ImportData.Create(new Models.Api.ImportData
            {
                Guid = importPromiseGuid,
                Agenda_Fk = agenda.Guid,
                DefinitionXMLTransfer_Fk = definitionXMLTransfer.Id,
                User_Fk = userGuid.Value,
                Type = 1, // TYP 1	Import (request)
                Description = $"{actionDescription} entity '{entityName}'",
                DataContent = DataEncoding.GetBytes(xml),
                DateTimeCreate = _dateTimeService.UtcNow.LocalDateTime,
                YearNo = year ?? default
            }));

            // Attached documents go with creates and updates only; a delete request carries just
            // the XML.
            if (importType != ImportType.Delete && importData != null)
            {
                // attached documents
                if (entity is IAttachedDocumentsEntity attachedDocumentsEntity &&
                    attachedDocumentsEntity.AttachedDocuments != null)
                {
                    // One ImportDocument row is added per attachment, in collection order. Each
                    // row takes the attachment's name and raw content and is linked by the
                    // ImportData Id and the shared promise Guid.
                    foreach (var attachedDocument in attachedDocumentsEntity.AttachedDocuments)
                    {
                        await _s3DbContext.ImportDocuments.AddAsync(ModelWrappers.Api.ImportDocument.Create(new Models.Api.ImportDocument
                        {
                            ImportData_Fk = importData.Id,
                            Guid = importPromiseGuid,
                            Name = attachedDocument.Name,
                            DataContent = attachedDocument.Content
                        }));

                    }
                }
            }

            // Success here means only that the request rows were added to the context; the promise
            // does not report the outcome of processing the XML.
            return ImportPromise.CreateSuccess(importPromiseGuid);
        }

        /// <summary>
        /// Returns the whole document as a string, including an XML declaration whose encoding
        /// attribute comes from XmlStringWriter.
        /// </summary>
        private string SerializeXml(MoneyData moneyData)
        {
            // The writer is disposed once ToString has captured its text, and it is not reused
            // between calls.
            using (var xmlStringWriter = new XmlStringWriter())
            {
                _serializer.Serialize(xmlStringWriter, moneyData);
                return xmlStringWriter.ToString();
            }
        }

        /// <summary>
        /// A plain StringWriter reports UTF-16, and XmlSerializer writes the writer's encoding into
        /// the declaration. Reporting DataEncoding makes the declaration say UTF-8, which matches
        /// the bytes later produced with DataEncoding.GetBytes.
        /// </summary>
        private class XmlStringWriter : StringWriter
        {
            public override Encoding Encoding => DataEncoding;
        }


    }
}
