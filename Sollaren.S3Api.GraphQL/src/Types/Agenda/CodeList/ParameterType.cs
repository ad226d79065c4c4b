/*
 * Exposes a code-list parameter definition through GraphQL under an explicitly set schema name;
 * after the base setup and the parameters read policy, each field binds one stored property
 * together with its description.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class ParameterType : BaseS3ObjectType<IParameter>
    {
        protected override void Configure(IObjectTypeDescriptor<IParameter> descriptor)
        {
            base.Configure(descriptor);

            // Sets the schema type name directly, so GraphQL clients see CodeListParameter rather
            // than a name derived from the class or the interface.
            descriptor.Name("CodeListParameter");

            descriptor.AuthorizeWithAgenda(ParametersPolicy.ReadPolicy);

            descriptor
                .Field(_ => _.Id)
                .Description("Unique parameter identifier");

            descriptor
                .Field(_ => _.Name)
                .Description("Parameter name");

            descriptor
                .Field(_ => _.Type)
                .Description("Parameter type");

            descriptor
                .Field(_ => _.UserType)
                .Description("User parameter type");

            descriptor
                .Field(_ => _.MeasureUnit)
                .Description("Unit of measure (numeric parameter only)");

            descriptor
                .Field(_ => _.UserCode)
                .Description("User code");

            // Values stays one semicolon-separated string; this type does not split it into a
            // list.
            descriptor
                .Field(_ => _.Values)
                .Description("Enumeration of values separated by semicolons (only for the enumeration parameter)");
        }
    }
}
