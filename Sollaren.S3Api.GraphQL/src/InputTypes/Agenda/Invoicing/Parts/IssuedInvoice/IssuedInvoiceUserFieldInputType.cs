/*
 * Binds issued-invoice user fields to the shared base user-field input type, with no extra
 * configuration.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.IssuedInvoice;

public class IssuedInvoiceUserFieldInputType : BaseUserFieldInputType<IssuedInvoiceUserField> { }
