/*
 * Write contract for invoices: issued and received invoices each have create, update and delete
 * methods returning Task<IImportPromise>. Create and update carry a DefinitionXMLTransferRef;
 * delete carries just a definition shortcut string.
 */
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

public interface IInvoicingModifier
{
    #region Issued Invoice

    Task<IImportPromise> CreateIssuedInvoiceAsync(IssuedInvoice issuedInvoice, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateIssuedInvoiceAsync(IssuedInvoice issuedInvoice, DefinitionXMLTransferRef definitionXMLTransfer);
    /// <summary>
    /// Unlike create and update, deletion takes the transfer definition as a shortcut string only.
    /// </summary>
    Task<IImportPromise> DeleteIssuedInvoiceAsync(IssuedInvoice issuedInvoice, string definitionXMLTransferShortCut);
    
    #endregion
    #region Received Invoice

    Task<IImportPromise> CreateReceivedInvoiceAsync(ReceivedInvoice receivedInvoice, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateReceivedInvoiceAsync(ReceivedInvoice receivedInvoice, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> DeleteReceivedInvoiceAsync(ReceivedInvoice receivedInvoice, string definitionXMLTransferShortCut);
    #endregion
}
