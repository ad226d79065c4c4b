/*
 * Defines the GraphQL input that references a numerical series by its prefix.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class NumericalSerieRefInputType : InputObjectType<NumericalSerieRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<NumericalSerieRef> descriptor)
        {
            base.Configure(descriptor);

            // Prefix is declared as a non-null string, so validation fails when it is missing or
            // null.
            descriptor.Field(_ => _.Prefix).Type<NonNullType<StringType>>();
        }
    }
}
