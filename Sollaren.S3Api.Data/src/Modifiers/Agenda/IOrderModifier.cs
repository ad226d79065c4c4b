/*
 * Write contract for order-type documents. Issued and received orders, offers and inquiries each
 * have create, update and delete methods, while Service and Repair only have a create method.
 * Create and update pass a DefinitionXMLTransferRef, delete passes only a definition shortcut
 * string, and every method returns a Task<IImportPromise>.
 */
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.Data.Modifiers.Agenda;

/// <summary>
/// To identify documents, the year in the <see cref="DateTime"/> value is used, with this year,
/// in the company with online access for the employee for whom
/// we are creating the access token, the document should be created
/// </summary>
public interface IOrderModifier
{
    #region Create

    /// <summary>
    /// The six issued and received pairs keep separate types and methods for each direction instead
    /// of one method with a direction flag.
    /// </summary>
    Task<IImportPromise> CreateIssuedOrderAsync(IssuedOrder issuedOrder, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> CreateReceivedOrderAsync(ReceivedOrder receivedOrder, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> CreateIssuedOfferAsync(IssuedOffer issuedOffer, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> CreateReceivedOfferAsync(ReceivedOffer receivedOffer, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> CreateIssuedInquiryAsync(IssuedInquiry issuedInquiry, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> CreateReceivedInquiryAsync(ReceivedInquiry receivedInquiry, DefinitionXMLTransferRef definitionXMLTransfer); 
    /// <summary>
    /// Service and Repair appear only here: the Update and Delete regions have no counterparts for
    /// them, so once created they cannot be changed or removed through this interface.
    /// </summary>
    Task<IImportPromise> CreateServiceAsync(Service service, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> CreateRepairAsync(Repair repair, DefinitionXMLTransferRef definitionXMLTransfer); 

    #endregion
    #region Update

    /// <summary>
    /// The update region lists exactly the six issued and received order, offer and inquiry types,
    /// in the same order as the create region.
    /// </summary>
    Task<IImportPromise> UpdateIssuedOrderAsync(IssuedOrder issuedOrder, DefinitionXMLTransferRef definitionXMLTransfer); 
    Task<IImportPromise> UpdateReceivedOrderAsync(ReceivedOrder receivedOrder, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateIssuedOfferAsync(IssuedOffer issuedOffer, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateReceivedOfferAsync(ReceivedOffer receivedOffer, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateIssuedInquiryAsync(IssuedInquiry issuedInquiry, DefinitionXMLTransferRef definitionXMLTransfer);
    Task<IImportPromise> UpdateReceivedInquiryAsync(ReceivedInquiry receivedInquiry, DefinitionXMLTransferRef definitionXMLTransfer);
    #endregion
    #region Delete

    /// <summary>
    /// Deletes take definitionXMLTransferShortCut as a plain string in place of the
    /// DefinitionXMLTransferRef used by create and update.
    /// </summary>
    Task<IImportPromise> DeleteIssuedOrderAsync(IssuedOrder issuedOrder, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteReceivedOrderAsync(ReceivedOrder receivedOrder, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteIssuedOfferAsync(IssuedOffer issuedOffer, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteReceivedOfferAsync(ReceivedOffer receivedOffer, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteIssuedInquiryAsync(IssuedInquiry issuedInquiry, string definitionXMLTransferShortCut);
    Task<IImportPromise> DeleteReceivedInquiryAsync(ReceivedInquiry receivedInquiry, string definitionXMLTransferShortCut);
    
    #endregion
}
