/*
 * Maps DocumentCompanyIsdoc to a GraphQL input object. The default configuration runs first, and
 * then seven properties are declared explicitly. None of them is given a Type<>, so each GraphQL
 * type is inferred from its property's CLR type.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

public class DocumentCompanyIsdocInputType : InputObjectType<DocumentCompanyIsdoc>
{
    #region Protected Methods

    protected override void Configure(IInputObjectTypeDescriptor<DocumentCompanyIsdoc> descriptor)
    {
        base.Configure(descriptor);
        
        // Field names are used exactly as the model spells them, so renaming a model property also
        // changes the client-facing input field.
        descriptor.Field(_ => _.DocumentDesignation);
        descriptor.Field(_ => _.ProductIdentifier);
        descriptor.Field(_ => _.IdZboziProdejce1);
        descriptor.Field(_ => _.IdZboziProdejce2);
        descriptor.Field(_ => _.IdZboziProdejce3);
        descriptor.Field(_ => _.Catalogue);
        descriptor.Field(_ => _.Plu);
    }

    #endregion
}
