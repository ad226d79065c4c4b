/*
 * Uses the common order-document update input for received offers unchanged.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class UpdateReceivedOfferInputType : UpdateOrderDocumentInputType<ReceivedOffer>
{
}
