/*
 * Sort input for users that offers only the Id field, ascending or descending, shaped for nesting
 * under other sort inputs.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main
{
    class UserSubSortInputType : SortInputType<IUser>
    {
        protected override void Configure(ISortInputTypeDescriptor<IUser> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Id)
                .Type<DefaultSortEnumType>();
        }
    }
}
