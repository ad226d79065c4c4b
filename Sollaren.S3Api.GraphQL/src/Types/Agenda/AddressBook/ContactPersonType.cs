/*
 * Maps the contact-person model onto a GraphQL object type, binding its properties as schema
 * fields with readable descriptions. Configure runs the base setup first, then the company read
 * policy, then the field declarations. Most fields are plain bindings. The address is forced to
 * the AddressType schema type, and attached documents come from a shared extension keyed by the
 * contact person's Id and the ContactPerson entity kind.
 */
using System;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;

/// <summary>
/// Represents the GraphQL object type of the <see cref="IContactPerson"/>.
/// </summary>
public class ContactPersonType : BaseS3ObjectType<IContactPerson>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IContactPerson> descriptor)
    {
        base.Configure(descriptor);

        // The policy is applied to the whole descriptor rather than to single fields, and it is
        // the same company read policy the address-book part types use.
        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);
        
        descriptor.Field(x => x.Guid).Description("GUID of the contact person");
        descriptor.Field(x => x.Addressing).Description("Addressing");
        descriptor.Field(x => x.TitleBefore).Description("Title before");
        descriptor.Field(x => x.TitleAfter).Description("Title after");
        descriptor.Field(x => x.Name).Description("Name");
        descriptor.Field(x => x.Surname).Description("Surname");
        descriptor.Field(x => x.Sex).Description("Sex");
        descriptor.Field(x => x.Position).Description("Position");
        descriptor.Field(x => x.PhonePrefix).Description("Phone - prefix");
        descriptor.Field(x => x.PhoneNumber).Description("Phone - number");
        descriptor.Field(x => x.PhoneClapper).Description("Phone - clapper");
        descriptor.Field(x => x.FaxPrefix).Description("Fax - prefix");
        descriptor.Field(x => x.FaxNumber).Description("Fax - number");
        descriptor.Field(x => x.FaxClapper).Description("Fax - clapper");
        descriptor.Field(x => x.MobilePrefix).Description("Mobile phone - prefix");
        descriptor.Field(x => x.MobileNumber).Description("Mobile phone - number");
        descriptor.Field(x => x.Contact).Description("Another connection");
        descriptor.Field(x => x.Email).Description("E-mail address - To whom");
        descriptor.Field(x => x.IsSendMail).Description("Send mail");
        descriptor.Field(x => x.DateLastMail).Description("Date of last mail");
        descriptor.Field(x => x.Note).Description("Note");
        descriptor.Field(x => x.Code).Description("Partner code");
        descriptor.Field(x => x.BirthDate).Description("Date of birth");
        // Setting the type explicitly makes the nested address resolve as AddressType, which
        // applies its own read policy and its postal-code and country lookups.
        descriptor.Field(x => x.Address).Type<AddressType>().Description("Address");
        // The Id selector uses the null-forgiving operator, which only silences the compiler
        // warning, so the extension gets whatever Id holds; the enum value tells it which kind of
        // entity owns the documents.
        descriptor.Field(x => x.AttachedDocuments)
            .AsAttachedDocumentsField<IContactPerson>(cp => cp.Id!, AttachedDocumentEntityType.ContactPerson)
            .Description("Attached documents");
    }
}
