/*
 * Publishes serial-number records as a GraphQL type with barcode, production date, stock flag and
 * notes, gated by the stock read policy.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;


namespace Sollaren.S3Api.GraphQL.Types.Agenda.Base;

public class SerialNumberType : BaseS3ObjectType<ISerialNumber>
{
    protected override void Configure(IObjectTypeDescriptor<ISerialNumber> descriptor)
    {
        base.Configure(descriptor);
        
        // Authorization is set on the type itself, so it covers every field below; serial numbers
        // share the stock policy rather than having their own.
        descriptor.AuthorizeWithAgenda(StockPolicy.ReadPolicy);

        descriptor.Field(x => x.Description)
            .Description("Description");
        
        descriptor.Field(x => x.BarCode)
            .Description("Barcode");
        
        descriptor.Field(x => x.DateOfProduction)
            .Description("Date of production");
        
        descriptor.Field(x => x.IsStock)
            .Description("The variable determines whether the serial number is in stock");
        
        descriptor.Field(x => x.Note)
            .Description("Note");
    }
}
