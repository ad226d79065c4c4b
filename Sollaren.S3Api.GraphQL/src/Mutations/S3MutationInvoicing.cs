/*
 * Adds create, update and delete mutation fields for issued and received invoices to the GraphQL
 * Mutation type, six fields in all, each returning ImportPromiseType. Issued-invoice fields,
 * including delete, check IssuedInvoicePolicy.CreateUpdatePolicy, and received-invoice fields
 * check ReceivedInvoicePolicy.CreateUpdatePolicy. Every resolver resolves IInvoicingModifier from
 * the request's services and passes it the invoice argument read as the IssuedInvoice or
 * ReceivedInvoice model. Create and update fields declare a definition XML transfer argument set
 * up with "_FP+FV" and forward its value, while delete fields pass "_FP+FV" directly.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;

using Microsoft.Extensions.DependencyInjection;

using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.Modifiers.Agenda;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.Mutations;

/// <summary>
/// Defines the <see cref="S3MutationInvoicing" />
/// </summary>
public class S3MutationInvoicing : ObjectTypeExtension<Mutation>
{
    /// <summary>
    /// The three issued-invoice fields declare and read their argument under this name, so the
    /// declaration and the resolver lookup must stay the same string.
    /// </summary>
    private const string IssuedInvoiceArgumentName = "issuedInvoice";
    /// <summary>
    /// Serves the same role for the three received-invoice fields.
    /// </summary>
    private const string ReceivedInvoiceArgumentName = "receivedInvoice";

    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
    {
        base.Configure(descriptor);

        // The modifier's asynchronous result is returned directly as the field value, and that
        // value is exposed as ImportPromiseType.
        descriptor
            .Field("createIssuedInvoice")
            .UseRequiredArgument<IssuedInvoiceInputType>(IssuedInvoiceArgumentName)
            .UseDefinitionXMLTransferArgument("_FP+FV")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(IssuedInvoicePolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<IInvoicingModifier>()!.CreateIssuedInvoiceAsync(
                context.ArgumentValue<IssuedInvoice>(IssuedInvoiceArgumentName),
                context.GetDefinitionXMLTransferArgumentValue()));

        // Uses its own input type for validation, but the resolver reads the same IssuedInvoice
        // model and uses the same "_FP+FV" transfer setup as create.
        descriptor
            .Field("updateIssuedInvoice")
            .UseRequiredArgument<UpdateIssuedInvoiceInputType>(IssuedInvoiceArgumentName)
            .Description("Beta version for testing")
            .UseDefinitionXMLTransferArgument("_FP+FV")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(IssuedInvoicePolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<IInvoicingModifier>()!.UpdateIssuedInvoiceAsync(
                context.ArgumentValue<IssuedInvoice>(IssuedInvoiceArgumentName),
                context.GetDefinitionXMLTransferArgumentValue()));

        // No transfer argument is declared here. The literal "_FP+FV" passed to the modifier is
        // the same string that create and update pass to UseDefinitionXMLTransferArgument.
        descriptor
            .Field("deleteIssuedInvoice")
            .UseRequiredArgument<DeleteIssuedInvoiceInputType>(IssuedInvoiceArgumentName)
            .Description("Beta version for testing")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(IssuedInvoicePolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<IInvoicingModifier>()!.DeleteIssuedInvoiceAsync(
                context.ArgumentValue<IssuedInvoice>(IssuedInvoiceArgumentName),
                "_FP+FV"));

        // Follows createIssuedInvoice, but uses the received-invoice input type, model, policy and
        // modifier method.
        descriptor
            .Field("createReceivedInvoice")
            .UseRequiredArgument<ReceivedInvoiceInputType>(ReceivedInvoiceArgumentName)
            .UseDefinitionXMLTransferArgument("_FP+FV")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(ReceivedInvoicePolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<IInvoicingModifier>()!.CreateReceivedInvoiceAsync(
                context.ArgumentValue<ReceivedInvoice>(ReceivedInvoiceArgumentName),
                context.GetDefinitionXMLTransferArgumentValue()));

        // Follows updateIssuedInvoice. The delete input type and the update input type differ, yet
        // both are read back as ReceivedInvoice.
        descriptor
            .Field("updateReceivedInvoice")
            .UseRequiredArgument<UpdateReceivedInvoiceInputType>(ReceivedInvoiceArgumentName)
            .Description("Beta version for testing")
            .UseDefinitionXMLTransferArgument("_FP+FV")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(ReceivedInvoicePolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<IInvoicingModifier>()!.UpdateReceivedInvoiceAsync(
                context.ArgumentValue<ReceivedInvoice>(ReceivedInvoiceArgumentName),
                context.GetDefinitionXMLTransferArgumentValue()));

        // Like deleteIssuedInvoice, this field has no transfer argument and passes "_FP+FV"
        // directly to DeleteReceivedInvoiceAsync.
        descriptor
            .Field("deleteReceivedInvoice")
            .UseRequiredArgument<DeleteReceivedInvoiceInputType>(ReceivedInvoiceArgumentName)
            .Description("Beta version for testing")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(ReceivedInvoicePolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<IInvoicingModifier>()!.DeleteReceivedInvoiceAsync(
                context.ArgumentValue<ReceivedInvoice>(ReceivedInvoiceArgumentName),
                "_FP+FV"));
    }
}
