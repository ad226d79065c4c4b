/*
 * Issued offer input: OrderDocument plus an optional OSS country reference.
 */
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order;

public class IssuedOffer : OrderDocument
{

    public StateRef? OssCountry { get; set; }
}
