/*
 * Exposes bank code list entries as a GraphQL object, guarded by the bank list read policy and
 * limited to six declared fields.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// Bank list.
/// </summary>
public class BankType : BaseS3ObjectType<IBank>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IBank> descriptor)
    {
        // Must run first: it switches the descriptor to explicit binding, so any IBank member not
        // declared below stays out of the schema.
        base.Configure(descriptor);

        // Set once at type level; ExchangeListType and ExchangeRateType pass this same policy.
        descriptor.AuthorizeWithAgenda(BankListPolicy.ReadPolicy);

        descriptor.Field(_ => _.Name).Description("Name of the bank");
        descriptor.Field(_ => _.ShortCut).Description("Alphanumeric code of the bank");
        descriptor.Field(_ => _.Code).Description("Number code of the bank according to the standard of the central bank");
        descriptor.Field(_ => _.Swift).Description("International bank code according to the SWIFT standard");
        descriptor.Field(_ => _.CountryCode).Description("Country code (location of the bank)");
        descriptor.Field(_ => _.IsCsw).Description("Flag indicating the banks supplied by the producer of the program");
    }
}
