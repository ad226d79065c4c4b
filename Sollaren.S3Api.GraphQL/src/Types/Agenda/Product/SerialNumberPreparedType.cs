/*
 * Defines the GraphQL type for a prepared serial number, gated by the article read policy. It
 * exposes the serial number, barcode and note and resolves the related job order from the record's
 * job-order foreign key.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Product;

public class SerialNumberPreparedType : BaseS3ObjectType<ISerialNumberPrepared>
{
    protected override void Configure(IObjectTypeDescriptor<ISerialNumberPrepared> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(ArticlePolicy.ReadPolicy);

        descriptor.Field(@_ => @_.SerialNumber)
                  .Description("Serial number");

        descriptor.Field(@_ => @_.BarCode)
                  .Description("Barcode");

        descriptor.Field(@_ => @_.Note)
                  .Description("Note");

        // The job order is resolved by the shared helper from the foreign-key column, with null
        // passed as its second argument.
        descriptor.Field(_ => _.JobOrder)
                  .AsJobOrderField<ISerialNumberPrepared>(snp => snp.JobOrderFK, null)
                  .Description("Shortcut of the job order");
    }
}
