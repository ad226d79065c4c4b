/*
 * Registers eighteen GraphQL mutation fields on the Mutation root type: create, update and delete
 * for each of six order-document kinds (issued and received orders, offers and inquiries). Each
 * field declares a required input argument, returns an ImportPromiseType, and forwards the
 * argument value to an IOrderModifier method. That modifier is resolved from the request's
 * services, and the method is picked by a selector lambda. Create and update fields also declare a
 * definition XML transfer argument and pass its value along, while delete fields pass a fixed
 * string in that position. Every field is guarded by the agenda authorization using the
 * CreateUpdatePolicy of the policy set given for its document kind.
 */
using System;
using System.Threading.Tasks;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.Modifiers.Agenda;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;
using Sollaren.S3Api.GraphQL.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.Mutations
{
    /// <summary>
    /// Extends the existing Mutation root type instead of defining a new one, so HotChocolate
    /// merges these fields into the same root as fields added by other extensions.
    /// </summary>
    public class S3MutationOrder : ObjectTypeExtension<Mutation>
    {
        /// <summary>
        /// HotChocolate calls this while building the schema; the base call runs before any field
        /// is added here.
        /// </summary>
        protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
        {
            base.Configure(descriptor);
            // Each call passes the GraphQL field name, the argument name, a selector naming the
            // IOrderModifier method, and the policy set for that document kind; the argument name
            // is both declared on the field and read back in the resolver.
            this.CreateDocumentDescriptor<IssuedOrder, IssuedOrderInputType>(descriptor, "createIssuedOrder", "issuedOrder", orderModifier => orderModifier.CreateIssuedOrderAsync, EntityPolicy.IssuedOrdersPolicy);
            this.CreateDocumentDescriptor<ReceivedOrder, ReceivedOrderInputType>(descriptor, "createReceivedOrder", "receivedOrder", orderModifier => orderModifier.CreateReceivedOrderAsync, EntityPolicy.ReceivedOrdersPolicy);
            this.CreateDocumentDescriptor<IssuedOffer, IssuedOfferInputType>(descriptor, "createIssuedOffer", "issuedOffer", orderModifier => orderModifier.CreateIssuedOfferAsync, EntityPolicy.IssuedOffersPolicy);
            this.CreateDocumentDescriptor<ReceivedOffer, ReceivedOfferInputType>(descriptor, "createReceivedOffer", "receivedOffer", orderModifier => orderModifier.CreateReceivedOfferAsync, EntityPolicy.ReceivedOffersPolicy);
            this.CreateDocumentDescriptor<IssuedInquiry, IssuedInquiryInputType>(descriptor, "createIssuedInquiry", "issuedInquiry", orderModifier => orderModifier.CreateIssuedInquiryAsync, EntityPolicy.IssuedInquiriesPolicy);
            this.CreateDocumentDescriptor<ReceivedInquiry, ReceivedInquiryInputType>(descriptor, "createReceivedInquiry", "receivedInquiry", orderModifier => orderModifier.CreateReceivedInquiryAsync, EntityPolicy.ReceivedInquiriesPolicy);
            // Update fields reuse the same data model as create (for example IssuedOrder) but
            // expose a separate Update*InputType schema type for the argument.
            this.UpdateDocumentDescriptor<IssuedOrder, UpdateIssuedOrderInputType>(descriptor, "updateIssuedOrder", "issuedOrder", orderModifier => orderModifier.UpdateIssuedOrderAsync, EntityPolicy.IssuedOrdersPolicy);
            this.UpdateDocumentDescriptor<ReceivedOrder, UpdateReceivedOrderInputType>(descriptor, "updateReceivedOrder", "receivedOrder", orderModifier => orderModifier.UpdateReceivedOrderAsync, EntityPolicy.ReceivedOrdersPolicy);
            this.UpdateDocumentDescriptor<IssuedOffer, UpdateIssuedOfferInputType>(descriptor, "updateIssuedOffer", "issuedOffer", orderModifier => orderModifier.UpdateIssuedOfferAsync, EntityPolicy.IssuedOffersPolicy);
            this.UpdateDocumentDescriptor<ReceivedOffer, UpdateReceivedOfferInputType>(descriptor, "updateReceivedOffer", "receivedOffer", orderModifier => orderModifier.UpdateReceivedOfferAsync, EntityPolicy.ReceivedOffersPolicy);
            this.UpdateDocumentDescriptor<IssuedInquiry, UpdateIssuedInquiryInputType>(descriptor, "updateIssuedInquiry", "issuedInquiry", orderModifier => orderModifier.UpdateIssuedInquiryAsync, EntityPolicy.IssuedInquiriesPolicy);
            this.UpdateDocumentDescriptor<ReceivedInquiry, UpdateReceivedInquiryInputType>(descriptor, "updateReceivedInquiry", "receivedInquiry", orderModifier => orderModifier.UpdateReceivedInquiryAsync, EntityPolicy.ReceivedInquiriesPolicy);
            // Delete fields take a Delete*InputType argument, and each TInput here must derive
            // from OrderDocument.
            this.DeleteDocumentDescriptor<IssuedOrder, DeleteIssuedOrderInputType>(descriptor, "deleteIssuedOrder", "issuedOrder", orderModifier => orderModifier.DeleteIssuedOrderAsync, EntityPolicy.IssuedOrdersPolicy);
            this.DeleteDocumentDescriptor<ReceivedOrder, DeleteReceivedOrderInputType>(descriptor, "deleteReceivedOrder", "receivedOrder", orderModifier => orderModifier.DeleteReceivedOrderAsync, EntityPolicy.ReceivedOrdersPolicy);
            this.DeleteDocumentDescriptor<IssuedOffer, DeleteIssuedOfferInputType>(descriptor, "deleteIssuedOffer", "issuedOffer", orderModifier => orderModifier.DeleteIssuedOfferAsync, EntityPolicy.IssuedOffersPolicy);
            this.DeleteDocumentDescriptor<ReceivedOffer, DeleteReceivedOfferInputType>(descriptor, "deleteReceivedOffer", "receivedOffer", orderModifier => orderModifier.DeleteReceivedOfferAsync, EntityPolicy.ReceivedOffersPolicy);
            this.DeleteDocumentDescriptor<IssuedInquiry, DeleteIssuedInquiryInputType>(descriptor, "deleteIssuedInquiry", "issuedInquiry", orderModifier => orderModifier.DeleteIssuedInquiryAsync, EntityPolicy.IssuedInquiriesPolicy);
            this.DeleteDocumentDescriptor<ReceivedInquiry, DeleteReceivedInquiryInputType>(descriptor, "deleteReceivedInquiry", "receivedInquiry", orderModifier => orderModifier.DeleteReceivedInquiryAsync, EntityPolicy.ReceivedInquiriesPolicy);
        }

        /// <summary>
        /// Builds one create field; the resolver is curried so the modifier instance can be bound
        /// per request before the input is applied.
        /// </summary>
        private IObjectFieldDescriptor CreateDocumentDescriptor<TInput, TInputType>(IObjectTypeDescriptor<Mutation> descriptor, string mutation, string parameterName, Func<IOrderModifier, Func<TInput, DefinitionXMLTransferRef, Task<IImportPromise>>> resolver, EntityPolicies policies)
             where TInputType : IType
        {
            // The field is declared with its required argument, the transfer argument (given a
            // fixed string value here), its result type, its resolver and its authorization.
            return descriptor
                .Field(mutation)
                .UseRequiredArgument<TInputType>(parameterName)
                .UseDefinitionXMLTransferArgument("_O+P+N")
                .Type<ImportPromiseType>()
                .Resolve((context) =>
                {
                    // Reads the argument under the same name registered by UseRequiredArgument; a
                    // different name here would not find the value.
                    var input = (TInput)context.ArgumentValue<TInput>(parameterName);
                    // Resolved inside the resolver on each execution instead of once while
                    // configuring, so each request works with the modifier from its own services.
                    var orderModifier = context.Service<IOrderModifier>();
                    var definitionXMLTransferRef = context.GetDefinitionXMLTransferArgumentValue();
                    // The selector binds the chosen method to this request's modifier and then
                    // calls it; the returned task becomes the field result that ImportPromiseType
                    // describes.
                    return resolver(orderModifier)(input, definitionXMLTransferRef);
                })
                .AuthorizeWithAgenda(policies.CreateUpdatePolicy);
        }

        /// <summary>
        /// Builds one update field through the same steps as CreateDocumentDescriptor; only the
        /// input schema type and the selected modifier method differ per call.
        /// </summary>
        private IObjectFieldDescriptor UpdateDocumentDescriptor<TInput, TInputType>(IObjectTypeDescriptor<Mutation> descriptor, string mutation, string parameterName, Func<IOrderModifier, Func<TInput, DefinitionXMLTransferRef, Task<IImportPromise>>> resolver, EntityPolicies policies)
            where TInputType : IType
        {
            return descriptor
                .Field(mutation)
                .UseRequiredArgument<TInputType>(parameterName)
                .UseDefinitionXMLTransferArgument("_O+P+N")
                .Type<ImportPromiseType>()
                .Resolve((context) =>
                {
                    var input = (TInput)context.ArgumentValue<TInput>(parameterName);
                    var orderModifier = context.Service<IOrderModifier>();
                    var definitionXMLTransferRef = context.GetDefinitionXMLTransferArgumentValue();
                    return resolver(orderModifier)(input, definitionXMLTransferRef);
                })
                .AuthorizeWithAgenda(policies.CreateUpdatePolicy);
        }

        /// <summary>
        /// Builds one delete field; unlike the other two builders it declares no transfer argument,
        /// so clients cannot supply one for deletes.
        /// </summary>
        private IObjectFieldDescriptor DeleteDocumentDescriptor<TInput, TInputType>(
            IObjectTypeDescriptor<Mutation> descriptor,
            string mutation,
            string parameterName,
            Func<IOrderModifier, Func<TInput, string, Task<IImportPromise>>> resolver,
            EntityPolicies policies)
                where TInput : OrderDocument 
                where TInputType : IType
        { 
            return descriptor
                .Field(mutation)
                .UseRequiredArgument<TInputType>(parameterName)
                .Type<ImportPromiseType>()
                .Resolve((context) =>
                {
                    var input = (TInput)context.ArgumentValue<TInput>(parameterName);
                    var orderModifier = context.Service<IOrderModifier>();
                    // The fixed string is passed directly as the modifier's second parameter,
                    // where create and update pass the transfer reference read from the request.
                    return resolver(orderModifier)(input, "_O+P+N");
                })
                .AuthorizeWithAgenda(policies.CreateUpdatePolicy);
        }
    }
}
