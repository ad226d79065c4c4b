/*
 * Defines a full sort input for municipality postal codes and a reduced one holding only the
 * postal code, shaped like the other Sub types for nesting under other sort inputs.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class MunicipalityPostalCodeSortInputType : SortInputType<IMunicipalityPostalCode>
    {
        protected override void Configure(ISortInputTypeDescriptor<IMunicipalityPostalCode> descriptor)
        {
			descriptor.BindFieldsExplicitly();
			descriptor.Field(f => f.PostalCode)
				.Type<DefaultSortEnumType>();
			descriptor.Field(f => f.Municipality)
			   .Type<DefaultSortEnumType>();
			descriptor.Field(f => f.Post)
			   .Type<DefaultSortEnumType>();
		}
	}

    class MunicipalityPostalCodeSubSortInputType : SortInputType<IMunicipalityPostalCode>
    {
        protected override void Configure(ISortInputTypeDescriptor<IMunicipalityPostalCode> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // An explicit name keeps this type apart in the schema from the full sort input built
            // on the same model.
            descriptor.Name("MunicipalityPostalCodeSubSortInputType");
            descriptor.Field(_ => _.PostalCode).Type<DefaultSortEnumType>();
        }
    }
}
