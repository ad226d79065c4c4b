/*
 * Exposes a stock-taking serial number record as a GraphQL object type and adds a description to
 * each of its six fields. The base configuration runs first, and then access is tied to the
 * stock-taking documents read policy through the agenda authorization extension.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Taking;

public class ItemSerialNumberType : BaseS3ObjectType<IItemSerialNumber>
{
    protected override void Configure(IObjectTypeDescriptor<IItemSerialNumber> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(StockTakingDocumentsPolicy.ReadPolicy);

        descriptor.Field(x => x.Description)
            .Description($"Description of serial number");

        descriptor.Field(x => x.BarCode)
            .Description($"Serial number barcode");

        descriptor.Field(x => x.DateOfProduction)
            .Description($"Date of production");

        // IsPresentInStock comes from what was reported during the count, while IsRecordedInStock
        // comes from the stock record at the time the stock-taking was retrieved, so a client
        // compares the two to spot mismatches.
        descriptor.Field(x => x.IsPresentInStock)
            .Description($"Indicates whether or not the serial number was reported as part of the stock-taking");

        descriptor.Field(x => x.IsRecordedInStock)
            .Description($"Indicates whether the serial number was recorded in stock at the time the stock-taking was retrieved");

        descriptor.Field(x => x.Year)
            .Description($"Year");
    }
}
