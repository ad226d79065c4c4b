/*
 * Offers create, update and delete entry points for issued and received invoices, each forwarding
 * straight to the matching BaseModifier helper, which is built on the injected IXmlImportResolver.
 * Create and update identify the transfer definition by a DefinitionXMLTransferRef. Delete
 * identifies it by a shortcut string and also hands over the invoice's Year.
 */
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Modifiers.Agenda
{
    /// <summary>
    /// The resolver is passed only to the base constructor, so this class keeps no state of its own
    /// and every method is a thin wrapper over BaseModifier.
    /// </summary>
    public class InvoicingModifier(IXmlImportResolver xmlImportResolver) : BaseModifier(xmlImportResolver), IInvoicingModifier
    {
        public Task<IImportPromise> CreateIssuedInvoiceAsync(IssuedInvoice issuedInvoice, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(issuedInvoice, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateIssuedInvoiceAsync(IssuedInvoice issuedInvoice, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(issuedInvoice, definitionXMLTransfer);
        }

        public Task<IImportPromise> DeleteIssuedInvoiceAsync(IssuedInvoice issuedInvoice, string definitionXMLTransferShortCut)
        {
            // Unlike the order and article deletes, the invoice's Year goes along as an extra
            // argument. If issuedInvoice is null, reading Year throws here before DeleteAsync is
            // reached.
            return DeleteAsync(issuedInvoice, definitionXMLTransferShortCut, issuedInvoice.Year);
        }

        public Task<IImportPromise> CreateReceivedInvoiceAsync(ReceivedInvoice receivedInvoice, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(receivedInvoice, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateReceivedInvoiceAsync(ReceivedInvoice receivedInvoice, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(receivedInvoice, definitionXMLTransfer);
        }

        public Task<IImportPromise> DeleteReceivedInvoiceAsync(ReceivedInvoice receivedInvoice, string definitionXMLTransferShortCut)
        {
            // Same pattern as the issued delete: the received invoice's Year is read first and
            // forwarded with the shortcut.
            return DeleteAsync(receivedInvoice, definitionXMLTransferShortCut, receivedInvoice.Year);
        }
    }
}
