/*
 * Received offer input, identical in shape and validation to OrderDocument.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Order;

public class ReceivedOffer : OrderDocument
{
}
