/*
 * Extends the GraphQL Mutation type with create, update and delete fields for warehouse stock,
 * stock-taking documents and six kinds of in-store documents. Every field returns an
 * IImportPromise from IStockModifier as ImportPromiseType and is guarded by AuthorizeWithAgenda
 * with the CreateUpdatePolicy of its entity's policy group. Warehouse stock and stock-taking
 * fields are written inline. The eighteen document fields come from three helpers that read one
 * InStoreDocument model and stamp onto it the document type tied to the field before calling the
 * modifier. Create and update fields declare a definition XML transfer argument and forward its
 * value, while delete fields pass the same code string directly.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.Data.Modifiers;
using Sollaren.S3Api.GraphQL.Abstraction;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.Mutations
{
    /// <summary>
    /// Stock mutations
    /// </summary>
    public class S3MutationStock : ObjectTypeExtension<Mutation>
    {
        /// <summary>
        /// Argument name shared by the three warehouse stock fields, used both to declare the
        /// argument and to read it in the resolver.
        /// </summary>
        private const string WarehouseStockArgumentName = "warehouseStock";
        /// <summary>
        /// Argument name shared by the three stock-taking document fields, used for declaration and
        /// lookup alike.
        /// </summary>
        private const string StockTakingDocumentArgumentName = "stockTakingDocument";
        /// <summary>
        /// This constant is not read by the document helpers, which take their argument names from
        /// the parameterName passed in each call below.
        /// </summary>
        private const string DocumentArgumentName = "document";

        /// <summary>
        /// Each Field call registers a field on the Mutation type, so a field name used twice here
        /// would clash within this one extension.
        /// </summary>
        protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
        {
            base.Configure(descriptor);

            // CreateWarehouseStock
            descriptor.Field("createWarehouseStock")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<WarehouseStockInputType>(WarehouseStockArgumentName)
                .UseDefinitionXMLTransferArgument("_ZAS")
                .Resolve<IImportPromise>(context => context.Service<IStockModifier>().CreateWarehouseStockAsync(
                    context.ArgumentValue<WarehouseStock>(WarehouseStockArgumentName),
                    context.GetDefinitionXMLTransferArgumentValue()))
                .AuthorizeWithAgenda(StockPolicy.CreateUpdatePolicy);

            // UpdateWarehouseStock
            descriptor.Field("updateWarehouseStock")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateWarehouseStockInputType>(WarehouseStockArgumentName)
                .UseDefinitionXMLTransferArgument("_ZAS")
                .AuthorizeWithAgenda(StockPolicy.CreateUpdatePolicy)
                .Resolve<IImportPromise>(context => context.Service<IStockModifier>().UpdateWarehouseStockAsync(
                    context.ArgumentValue<WarehouseStock>(WarehouseStockArgumentName),
                    context.GetDefinitionXMLTransferArgumentValue()));

            // DeleteWarehouseStock
            descriptor.Field("deleteWarehouseStock")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteWarehouseStockInputType>(WarehouseStockArgumentName)
                .AuthorizeWithAgenda(StockPolicy.CreateUpdatePolicy)
                .Resolve<IImportPromise>(context => context.Service<IStockModifier>().DeleteWarehouseStockAsync(
                    context.ArgumentValue<WarehouseStock>(WarehouseStockArgumentName), "_ZAS"));

            // StockTakingDocument
            descriptor.Field("createStockTakingDocument")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<StockTakingDocumentInputType>(StockTakingDocumentArgumentName)
                .UseDefinitionXMLTransferArgument("_INVD")
                .Resolve<IImportPromise>(context => context.Service<IStockModifier>().CreateStockTakingDocumentAsync(
                    context.ArgumentValue<StockTakingDocument>(StockTakingDocumentArgumentName),
                    context.GetDefinitionXMLTransferArgumentValue()))
                .AuthorizeWithAgenda(StockTakingDocumentsPolicy.CreateUpdatePolicy);

            // UpdateStockTakingDocument
            descriptor.Field("updateStockTakingDocument")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateStockTakingDocumentInputType>(StockTakingDocumentArgumentName)
                .UseDefinitionXMLTransferArgument("_INVD")
                .AuthorizeWithAgenda(StockTakingDocumentsPolicy.CreateUpdatePolicy)
                .Resolve<IImportPromise>(context => context.Service<IStockModifier>().UpdateStockTakingDocumentAsync(
                    context.ArgumentValue<Data.InputModels.Agenda.Stock.Taking.StockTakingDocument>(
                        StockTakingDocumentArgumentName),
                    context.GetDefinitionXMLTransferArgumentValue()));

            // DeleteStockTakingDocument
            descriptor.Field("deleteStockTakingDocument")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteStockTakingDocumentInputType>(StockTakingDocumentArgumentName)
                .AuthorizeWithAgenda(StockTakingDocumentsPolicy.CreateUpdatePolicy)
                .Resolve<IImportPromise>(context => context.Service<IStockModifier>().DeleteStockTakingDocumentAsync(
                    context.ArgumentValue<Data.InputModels.Agenda.Stock.Taking.StockTakingDocument>(
                        StockTakingDocumentArgumentName), "_INVD"));

            // Document
            CreateDocumentDescriptor(descriptor, "createReceivedSlip", "receivedSlip", ReceiptPolicy,
                InStoreDocumentType.ReceivedSlip);
            // Each call pairs a field name, an argument name, a policy group and the
            // InStoreDocumentType the resolver forces onto the document; for example,
            // createIssuedSlip reads the argument issuedSlip and sends the modifier a document
            // whose Type is IssuedSlip.
            CreateDocumentDescriptor(descriptor, "createIssuedSlip", "issuedSlip", IssuedSlipPolicy,
                InStoreDocumentType.IssuedSlip);
            CreateDocumentDescriptor(descriptor, "createSaleSlip", "saleSlip", SaleSlipPolicy,
                InStoreDocumentType.SaleSlip);
            // The transfer note fields use BillOfTransferPolicy, whose name does not follow the
            // field name, so this pairing has to be kept by hand when the calls are edited.
            CreateDocumentDescriptor(descriptor, "createTransferNote", "transferNote", BillOfTransferPolicy,
                InStoreDocumentType.TransferNote);
            CreateDocumentDescriptor(descriptor, "createReceivedDeliveryNote", "receivedDeliveryNote",
                ReceivedDeliveryNotePolicy, InStoreDocumentType.ReceivedDeliveryNote);
            CreateDocumentDescriptor(descriptor, "createIssuedDeliveryNote", "issuedDeliveryNote",
                IssuedDeliveryNotePolicy, InStoreDocumentType.IssuedDeliveryNote);

            // The update fields reuse the create fields' argument names, policy groups and
            // document types, so each document kind keeps one argument name across create, update
            // and delete.
            UpdateDocumentDescriptor(descriptor, "updateReceivedSlip", "receivedSlip", ReceiptPolicy,
                InStoreDocumentType.ReceivedSlip);
            UpdateDocumentDescriptor(descriptor, "updateIssuedSlip", "issuedSlip", IssuedSlipPolicy,
                InStoreDocumentType.IssuedSlip);
            UpdateDocumentDescriptor(descriptor, "updateSaleSlip", "saleSlip", SaleSlipPolicy,
                InStoreDocumentType.SaleSlip);
            UpdateDocumentDescriptor(descriptor, "updateTransferNote", "transferNote", BillOfTransferPolicy,
                InStoreDocumentType.TransferNote);
            UpdateDocumentDescriptor(descriptor, "updateReceivedDeliveryNote", "receivedDeliveryNote",
                ReceivedDeliveryNotePolicy, InStoreDocumentType.ReceivedDeliveryNote);
            UpdateDocumentDescriptor(descriptor, "updateIssuedDeliveryNote", "issuedDeliveryNote",
                IssuedDeliveryNotePolicy, InStoreDocumentType.IssuedDeliveryNote);

            // The delete fields follow the same pairing and, like create and update, are
            // authorized with the group's CreateUpdatePolicy.
            DeleteDocumentDescriptor(descriptor, "deleteReceivedSlip", "receivedSlip", ReceiptPolicy,
                InStoreDocumentType.ReceivedSlip);
            DeleteDocumentDescriptor(descriptor, "deleteIssuedSlip", "issuedSlip", IssuedSlipPolicy,
                InStoreDocumentType.IssuedSlip);
            DeleteDocumentDescriptor(descriptor, "deleteSaleSlip", "saleSlip", SaleSlipPolicy,
                InStoreDocumentType.SaleSlip);
            DeleteDocumentDescriptor(descriptor, "deleteTransferNote", "transferNote", BillOfTransferPolicy,
                InStoreDocumentType.TransferNote);
            DeleteDocumentDescriptor(descriptor, "deleteReceivedDeliveryNote", "receivedDeliveryNote",
                ReceivedDeliveryNotePolicy, InStoreDocumentType.ReceivedDeliveryNote);
            // The helpers' returned descriptors are discarded, because calling Field on the type
            // descriptor already registers the field.
            DeleteDocumentDescriptor(descriptor, "deleteIssuedDeliveryNote", "issuedDeliveryNote",
                IssuedDeliveryNotePolicy, InStoreDocumentType.IssuedDeliveryNote);
        }

        /// <summary>
        /// Builds one create field: it takes an InStoreDocumentInputType argument plus the
        /// definition XML transfer argument with code "_S", and resolves through
        /// CreateStockDocumentAsync.
        /// </summary>
        private IObjectFieldDescriptor CreateDocumentDescriptor(
            IObjectTypeDescriptor<Mutation> descriptor, string mutation, string parameterName,
            EntityPolicies policies, InStoreDocumentType type)
        {
            // The argument is declared and later read with the same parameterName, so the two
            // names come from one parameter and cannot drift apart.
            return descriptor.Field(mutation)
                .Type<ImportPromiseType>()
                .UseRequiredArgument<InStoreDocumentInputType>(parameterName)
                .UseDefinitionXMLTransferArgument("_S")
                .Resolve<IImportPromise>(context =>
                {
                    // The argument is read as InStoreDocument for all three document input types,
                    // so the create, update and delete helpers all hand the modifier the same
                    // model type.
                    var document = context.ArgumentValue<InStoreDocument>(parameterName);
                    // The field, not the client, decides the document type, and any Type already
                    // on the model is overwritten; for example, createSaleSlip always passes
                    // InStoreDocumentType.SaleSlip to the modifier.
                    document.Type = type;
                    // The second value is read from the transfer argument that
                    // UseDefinitionXMLTransferArgument declared on this same field.
                    return context.Service<IStockModifier>().CreateStockDocumentAsync(
                        document, context.GetDefinitionXMLTransferArgumentValue());
                })
                .AuthorizeWithAgenda(policies.CreateUpdatePolicy);
        }

        /// <summary>
        /// Builds one update field, the same as the create helper except that it takes
        /// UpdateInStoreDocumentInputType and calls UpdateStockDocumentAsync.
        /// </summary>
        private IObjectFieldDescriptor UpdateDocumentDescriptor(
            IObjectTypeDescriptor<Mutation> descriptor, string mutation, string parameterName,
            EntityPolicies policies, InStoreDocumentType type)
        {
            return descriptor.Field(mutation)
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateInStoreDocumentInputType>(parameterName)
                .UseDefinitionXMLTransferArgument("_S")
                .Resolve<IImportPromise>(context =>
                {
                    var document = context.ArgumentValue<InStoreDocument>(parameterName);
                    // Stamping the type here means an update through updateTransferNote always
                    // reaches the modifier as a TransferNote, whatever the input held.
                    document.Type = type;
                    return context.Service<IStockModifier>().UpdateStockDocumentAsync(
                        document, context.GetDefinitionXMLTransferArgumentValue()
                    );
                })
                .AuthorizeWithAgenda(policies.CreateUpdatePolicy);
        }

        /// <summary>
        /// Builds one delete field with DeleteInStoreDocumentInputType; unlike the other two
        /// helpers, it declares no definition XML transfer argument.
        /// </summary>
        private IObjectFieldDescriptor DeleteDocumentDescriptor(
            IObjectTypeDescriptor<Mutation> descriptor, string mutation, string parameterName, EntityPolicies policies,
            InStoreDocumentType type)
        {
            return descriptor.Field(mutation)
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteInStoreDocumentInputType>(parameterName)
                .Resolve<IImportPromise>(context =>
                {
                    // The type is still stamped before the delete, so the modifier receives the
                    // same document type the create and update fields of this name set.
                    var document = context.ArgumentValue<InStoreDocument>(parameterName);
                    document.Type = type;
                    // With no transfer argument on the field, the code "_S" is passed directly,
                    // matching the value the create and update fields declare.
                    return context.Service<IStockModifier>().DeleteStockDocumentAsync(document, "_S");
                })
                .AuthorizeWithAgenda(policies.CreateUpdatePolicy);
        }
    }
}
