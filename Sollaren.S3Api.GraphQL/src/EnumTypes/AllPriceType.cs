/*
 * Exposes every PriceType value in the GraphQL schema under the name PriceType, with no values
 * removed.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.EnumTypes
{
    public class AllPriceType : EnumType<PriceType>
    {
        protected override void Configure(IEnumTypeDescriptor<PriceType> descriptor)
        {
            descriptor.Name("PriceType");
        }
    }
}
