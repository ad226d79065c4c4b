/*
 * Offers create, update and delete entry points for issued and received orders, offers and
 * inquiries, plus create-only entry points for services and repairs. Every method passes its model
 * unchanged to the BaseModifier helper of the same kind, which uses the IXmlImportResolver given
 * to the constructor. Create and update identify the transfer definition by a
 * DefinitionXMLTransferRef. Delete identifies it by a shortcut string and, unlike the invoice
 * deletes, passes no year.
 */
using Microsoft.Extensions.Options;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using System.Threading.Tasks;

namespace Sollaren.S3Api.Data.Modifiers.Agenda
{
    /// <summary>
    /// Holds no state of its own; the resolver goes only to the base constructor, so calls share
    /// nothing beyond what BaseModifier keeps.
    /// </summary>
    public class OrderModifier(IXmlImportResolver xmlImportResolver) : BaseModifier(xmlImportResolver), IOrderModifier
    {
        /// <summary>
        /// Not marked async, so the task from CreateAsync is handed back to the caller as is,
        /// without an extra state machine in this method.
        /// </summary>
        public Task<IImportPromise> CreateIssuedOrderAsync(IssuedOrder issuedOrder, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(issuedOrder, definitionXMLTransfer);
        }

        /// <summary>
        /// Each create differs only in the model type it accepts. The base call is identical, so
        /// this class adds no per-type handling of its own.
        /// </summary>
        public Task<IImportPromise> CreateReceivedOrderAsync(ReceivedOrder receivedOrder, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(receivedOrder, definitionXMLTransfer);
        }

        public Task<IImportPromise> CreateIssuedOfferAsync(IssuedOffer issuedOffer, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(issuedOffer, definitionXMLTransfer);
        }

        public Task<IImportPromise> CreateReceivedOfferAsync(ReceivedOffer receivedOffer, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(receivedOffer, definitionXMLTransfer);
        }

        public Task<IImportPromise> CreateIssuedInquiryAsync(IssuedInquiry issuedInquiry, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(issuedInquiry, definitionXMLTransfer);
        }

        public Task<IImportPromise> CreateReceivedInquiryAsync(ReceivedInquiry receivedInquiry, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(receivedInquiry, definitionXMLTransfer);
        }

        /// <summary>
        /// Service has a create entry point here but no update or delete entry point.
        /// </summary>
        public Task<IImportPromise> CreateServiceAsync(Service service, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(service, definitionXMLTransfer);
        }

        /// <summary>
        /// Repair likewise has only a create entry point in this class.
        /// </summary>
        public Task<IImportPromise> CreateRepairAsync(Repair repair, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return CreateAsync(repair, definitionXMLTransfer);
        }

        /// <summary>
        /// The updates mirror the creates for the six order, offer and inquiry types, each passing
        /// the same kind of DefinitionXMLTransferRef on to UpdateAsync.
        /// </summary>
        public Task<IImportPromise> UpdateIssuedOrderAsync(IssuedOrder issuedOrder, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(issuedOrder, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateReceivedOrderAsync(ReceivedOrder receivedOrder, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(receivedOrder, definitionXMLTransfer);
        }
        public Task<IImportPromise> UpdateIssuedOfferAsync(IssuedOffer issuedOffer, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(issuedOffer, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateReceivedOfferAsync(ReceivedOffer receivedOffer, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(receivedOffer, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateIssuedInquiryAsync(IssuedInquiry issuedInquiry, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(issuedInquiry, definitionXMLTransfer);
        }

        public Task<IImportPromise> UpdateReceivedInquiryAsync(ReceivedInquiry receivedInquiry, DefinitionXMLTransferRef definitionXMLTransfer)
        {
            return UpdateAsync(receivedInquiry, definitionXMLTransfer);
        }

        /// <summary>
        /// Deletes forward only the model and the shortcut string. Any fields needed to identify
        /// the record must travel on the model itself, since no year or other extra argument is
        /// added as it is for invoices.
        /// </summary>
        public Task<IImportPromise> DeleteIssuedOrderAsync(IssuedOrder issuedOrder, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(issuedOrder, definitionXMLTransferShortCut);
        }

        public Task<IImportPromise> DeleteReceivedOrderAsync(ReceivedOrder receivedOrder, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(receivedOrder, definitionXMLTransferShortCut);
        }
        public Task<IImportPromise> DeleteIssuedOfferAsync(IssuedOffer issuedOffer, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(issuedOffer, definitionXMLTransferShortCut);
        }

        public Task<IImportPromise> DeleteReceivedOfferAsync(ReceivedOffer receivedOffer, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(receivedOffer, definitionXMLTransferShortCut);
        }

        public Task<IImportPromise> DeleteIssuedInquiryAsync(IssuedInquiry issuedInquiry, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(issuedInquiry, definitionXMLTransferShortCut);
        }

        public Task<IImportPromise> DeleteReceivedInquiryAsync(ReceivedInquiry receivedInquiry, string definitionXMLTransferShortCut)
        {
            return DeleteAsync(receivedInquiry, definitionXMLTransferShortCut);
        }
    }
}
