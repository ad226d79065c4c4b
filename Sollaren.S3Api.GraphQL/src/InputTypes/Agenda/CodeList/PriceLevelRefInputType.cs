/*
 * Defines the GraphQL input that references a price level by its shortcut.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class PriceLevelRefInputType : InputObjectType<PriceLevelRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<PriceLevelRef> descriptor)
        {
            base.Configure(descriptor);

            // ShortCut is wrapped in NonNullType, so validation rejects a price level reference
            // without it.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
