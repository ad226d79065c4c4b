/*
 * Read-only view of a wrapped SerialNumberPrepared row: a serial number with an optional bar code
 * and note, and an ArticleId that has no resolved object. Its optional JobOrderFK resolves to
 * JobOrder.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Product;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;

public interface ISerialNumberPrepared : IIdentityWrapper<SerialNumberPrepared>
{
    int ArticleId { get; }
    string SerialNumber { get; }
    string? BarCode { get; }
    string? JobOrderFK { get; }
    string? Note { get; }

    IJobOrder? JobOrder { get; }
}
