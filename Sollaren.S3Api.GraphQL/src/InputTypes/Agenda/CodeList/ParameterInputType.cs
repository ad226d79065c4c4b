/*
 * Maps a Parameter model to a GraphQL input type on the shared S3 object input base. Here Name,
 * not ShortCut, is the field declared non-null.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class ParameterInputType : BaseS3ObjectInputType<Parameter>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Parameter> descriptor)
        {
            base.Configure(descriptor);

            descriptor.Field(_ => _.Name).Type<NonNullType<StringType>>();
            // Type, UserType, MeasureUnit, UserCode and Values have no explicit GraphQL type, so
            // their shapes follow the model's properties, and changing a property changes the
            // schema.
            descriptor.Field(_ => _.Type);
            descriptor.Field(_ => _.UserType);
            descriptor.Field(_ => _.MeasureUnit);
            descriptor.Field(_ => _.UserCode);
            descriptor.Field(_ => _.Values);
        }
    }
}
