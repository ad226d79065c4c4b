/*
 * Publishes combined nomenclature entries as a GraphQL object with code, name, unit and movement
 * type, readable under the combined nomenclatures policy.
 */
using System;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// Combined Nomenclature list.
/// </summary>
public class CombinedNomenclatureType : BaseS3ObjectType<ICombinedNomenclature>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<ICombinedNomenclature> descriptor)
    {
        // Explicit binding from the base means a new ICombinedNomenclature member needs its own
        // Field line here to be visible.
        base.Configure(descriptor);

        // Attached before the fields and applied to the whole type.
        descriptor.AuthorizeWithAgenda(CombinedNomenclaturesPolicy.ReadPolicy);

        descriptor.Field(_ => _.Code).Description("Combined nomenclature code");
        descriptor.Field(_ => _.Name).Description("Description of the combined nomenclature");
        descriptor.Field(_ => _.MeasureUnit).Description("Combined nomenclature unit of measurement");
        descriptor.Field(_ => _.Type).Description("Type of movement of goods");
    }
}
