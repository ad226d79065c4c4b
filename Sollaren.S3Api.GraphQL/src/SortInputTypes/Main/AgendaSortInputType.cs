/*
 * Lets clients sort agendas by folder, name, display name, code or identification number, each
 * ascending or descending.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main;
using System;


namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main
{
    class AgendaSortInputType : SortInputType<IAgenda>
    {
        protected override void Configure(ISortInputTypeDescriptor<IAgenda> descriptor)
        {
            // With explicit binding these five fields are the whole sort input; a new IAgenda
            // member stays unsortable until it is listed here.
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Folder)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.DisplayName)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Code)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.IdentificationNumber)
                .Type<DefaultSortEnumType>();
        }
    }
}
