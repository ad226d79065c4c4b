/*
 * Exposes Id, Type and ShortCut of IDefinitionXMLTransfer for filtering, and lets them be combined
 * with and/or.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList
{
    internal class DefinitionXMLTransferFilterInputType : FilterInputType<IDefinitionXMLTransfer>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IDefinitionXMLTransfer> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            // Id goes through the dedicated IdOperationFilterInputType. The Type field on the next
            // line has no explicit filter type, so it uses the inferred default.
            descriptor.Field(_ => _.Id).Type<IdOperationFilterInputType>();
            descriptor.Field(_ => _.Type);
            descriptor.Field(_ => _.ShortCut).Type<EqualNonEqualStringOperationFilterInputType>();

            descriptor.AllowAnd().AllowOr();
        }
    }
}
