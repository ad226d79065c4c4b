/*
 * Exposes the shared alternative/accessory model under the GraphQL name Alternative, keeping the
 * base type's fields and read policy.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock;

public class AlternativeType : AlternativeAccessoryType
{
    protected override void Configure(IObjectTypeDescriptor<IAlternativeAccessory> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Name("Alternative");

        // AlternativeType and IsSymetric are declared again here with the same descriptions the
        // base Configure already gave them.
        descriptor.Field(x => x.AlternativeType)
          .Description("Type of alternative");

        descriptor.Field(x => x.IsSymetric)
          .Description("The variable determines whether it is a symetric link");
    }
}
