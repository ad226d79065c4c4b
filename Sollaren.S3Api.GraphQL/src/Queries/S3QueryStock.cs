/*
 * Adds the stock query fields: warehouseStocks, seven in-store document fields and
 * stockTakingDocuments, each resolved against a set of the S3 database context. DocumentDescriptor
 * builds the seven document fields by narrowing the single InStoreDocuments set to one
 * InStoreDocumentType value. Those seven share one GraphQL type, one pair of filter and sort
 * inputs, and one read policy. Stock levels and stock-taking documents each have their own.
 */
using System.Linq;
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock;
using Sollaren.S3Api.GraphQL.Types.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryStock : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field("warehouseStocks")
                  .AuthorizeWithAgenda(EntityPolicy.StockPolicy.ReadPolicy)
                  .UseOffsetPaging<WarehouseStockType>()
                  .UseFiltering<WarehouseStockFilterInputType>()
                  .UseSorting<WarehouseStockSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.WarehouseStocks);

        // Each call pairs a field name with an enum value, and the enum value, not the name,
        // decides which documents the field returns.
        DocumentDescriptor(descriptor, "receivedSlips", InStoreDocumentType.ReceivedSlip);
        DocumentDescriptor(descriptor, "issuedSlips", InStoreDocumentType.IssuedSlip);
        DocumentDescriptor(descriptor, "saleSlips", InStoreDocumentType.SaleSlip);
        DocumentDescriptor(descriptor, "transferNotes", InStoreDocumentType.TransferNote);
        DocumentDescriptor(descriptor, "productionNotes", InStoreDocumentType.ProductionNote);
        DocumentDescriptor(descriptor, "receivedDeliveryNotes", InStoreDocumentType.ReceivedDeliveryNote);
        DocumentDescriptor(descriptor, "issuedDeliveryNotes", InStoreDocumentType.IssuedDeliveryNote);

        // Stock-taking documents come from their own set rather than InStoreDocuments, so no type
        // filter applies here.
        descriptor.Field("stockTakingDocuments")
                  .AuthorizeWithAgenda(EntityPolicy.StockTakingDocumentsPolicy.ReadPolicy)
                  .UseOffsetPaging<StockTakingDocumentType>()
                  .UseFiltering<StockTakingDocumentFilterInputType>()
                  .UseSorting<StockTakingDocumentSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.StockTakingDocuments);
    }

    private IObjectFieldDescriptor DocumentDescriptor(IObjectTypeDescriptor<Query> descriptor, string query, InStoreDocumentType inStoreDocumentType)
    {
        return descriptor.Field(query)
                  .AuthorizeWithAgenda(EntityPolicy.StockDocumentsPolicy.ReadPolicy)
                  .UseOffsetPaging<Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document.InStoreDocumentType>()
                  .UseFiltering<InStoreDocumentFilterInputType>()
                  .UseSorting<InStoreDocumentSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.InStoreDocuments.Where(od => od.Type == inStoreDocumentType));
    }
}
