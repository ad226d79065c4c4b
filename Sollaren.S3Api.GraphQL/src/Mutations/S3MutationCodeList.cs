/*
 * Adds create, update and delete mutation fields to the GraphQL Mutation root for twelve code-list
 * entity kinds: operations, VAT classifications, VAT accounting, account assignments, account
 * charts and movements, centres, bank account/cash boxes, parameters and job orders. Each field
 * declares one required input argument and converts it to the matching data model. It then takes
 * ICodeListModifier from the request's services and returns the modifier's asynchronous result as
 * an ImportPromiseType. Create and update fields also declare a definition-XML transfer argument
 * tied to a per-entity code string and forward its value, while delete fields pass that same code
 * string as a literal. All three fields of an entity use that entity's CreateUpdatePolicy.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.S3Api.Data.Modifiers.Agenda;
using Sollaren.S3Api.Data.Modifiers;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda;

namespace Sollaren.S3Api.GraphQL.Mutations
{
    /// <summary>
    /// Registered as an extension of the Mutation type, so its fields are merged into the schema's
    /// single mutation root rather than forming a type of their own. The class keeps no state;
    /// everything a call needs arrives through the resolver context.
    /// </summary>
    public class S3MutationCodeList : ObjectTypeExtension<Mutation>
    {
        /// <summary>
        /// Each argument name is shared by the create, update and delete field of one entity. The
        /// name given to UseRequiredArgument must equal the one read back by ArgumentValue, and
        /// using one constant for both keeps them aligned. Changing a value renames the public
        /// GraphQL argument for all three fields at once.
        /// </summary>
        private const string OperationArgumentName = "operation";
        private const string VatClassificationArgumentName = "vatClassification";
        private const string VatAccountingAccArgumentName = "vatAccountingAcc";
        private const string VatAccountingTrArgumentName = "vatAccountingTr";    
        private const string AccountAssignmentAccArgumentName = "accountAssignmentAcc";    
        private const string AccountAssignmentTrArgumentName = "accountAssignmentTr";    
        private const string AccountChartArgumentName = "accountChart";    
        private const string AccountMovementArgumentName = "accountMovement";
        private const string CentreArgumentName = "centre";
        private const string BankAccountCashBoxArgumentName = "bankAccountCashBox";
        private const string ParameterArgumentName = "parameter";
        private const string JobOrderArgumentName = "jobOrder";

        /// <summary>
        /// Runs once while HotChocolate builds the schema; only the lambdas passed to Resolve run
        /// for each mutation request. Every entity gets a create, an update and a delete field
        /// built from the same chain of calls, so adding an entity means copying one trio and
        /// changing every entity-specific name, type, code and policy in it.
        /// </summary>
        protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
        {
            base.Configure(descriptor);

            // The create pattern used for every entity below: the required argument uses the
            // create input type, and the transfer argument is keyed by the entity's code string,
            // here "_CIN". The resolver converts the input to the shared Operation model and hands
            // it, with the transfer value, to the modifier.
            descriptor
                .Field("createOperation")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<OperationInputType>(OperationArgumentName)
                .UseDefinitionXMLTransferArgument("_CIN")
                .Resolve(context =>
                {
                    // The input type only describes the schema shape; ArgumentValue<Operation>
                    // converts the supplied object into the Operation model that the modifier
                    // consumes.
                    var operation = context.ArgumentValue<Operation>(OperationArgumentName);
                    // Reads the value of the transfer argument declared by
                    // UseDefinitionXMLTransferArgument above; the resolver passes it on unchecked.
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    // context.Services is the request's service provider. GetService returns null
                    // when no ICodeListModifier is registered, and this call then throws a
                    // NullReferenceException instead of returning a task. The task is returned
                    // without awaiting; HotChocolate awaits it and shapes the result through
                    // ImportPromiseType.
                    return context.Services.GetService<ICodeListModifier>().CreateOperationAsync(operation, refXml);
                })
                .AuthorizeWithAgenda(OperationsPolicy.CreateUpdatePolicy);

            // Update differs from create only in its input type and modifier method. It still
            // binds to Operation, so that model has to hold whatever shape
            // UpdateOperationInputType describes.
            descriptor
                .Field("updateOperation")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateOperationInputType>(OperationArgumentName)
                .UseDefinitionXMLTransferArgument("_CIN")
                .Resolve(context =>
                {
                    var operation = context.ArgumentValue<Operation>(OperationArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateOperationAsync(operation, refXml);
                })
                .AuthorizeWithAgenda(OperationsPolicy.CreateUpdatePolicy);

            // Delete declares no transfer argument, so a client cannot supply one. The resolver
            // passes the literal "_CIN", the same code the create and update fields declare, so
            // changing an entity's code means editing all three of its fields together.
            descriptor
                .Field("deleteOperation")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteOperationInputType>(OperationArgumentName)
                .AuthorizeWithAgenda(OperationsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    // Only the members described by DeleteOperationInputType are filled in on this
                    // Operation; the rest keep the defaults the conversion leaves them.
                    var centre = context.ArgumentValue<Operation>(OperationArgumentName);

                    // The second argument here is the code literal, whereas create and update pass
                    // the value read from the transfer argument in the same position.
                    return context.Services.GetService<ICodeListModifier>().DeleteOperationAsync(centre, "_CIN");
                });

            // Same create pattern keyed by "_CLNDPH". The create and update fields declare that
            // code on the transfer argument and the delete field repeats it as a literal, so all
            // three must keep it identical.
            descriptor
                .Field("createVatClassification")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<VatClassificationInputType>(VatClassificationArgumentName)
                .UseDefinitionXMLTransferArgument("_CLNDPH")
                .Resolve(context =>
                {
                    var vatClassification = context.ArgumentValue<VatClassification>(VatClassificationArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateVatClassificationAsync(vatClassification, refXml);
                })
                .AuthorizeWithAgenda(VatClassificationsPolicy.CreateUpdatePolicy);

            // Declares the same "_CLNDPH" transfer code as the create field; if the two diverged,
            // create and update of one classification would forward different codes to the
            // modifier.
            descriptor
                .Field("updateVatClassification")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateVatClassificationInputType>(VatClassificationArgumentName)
                .UseDefinitionXMLTransferArgument("_CLNDPH")
                .Resolve(context =>
                {
                    var vatClassification = context.ArgumentValue<VatClassification>(VatClassificationArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateVatClassificationAsync(vatClassification, refXml);
                })
                .AuthorizeWithAgenda(VatClassificationsPolicy.CreateUpdatePolicy);

            // Like every delete field, it reads only the required argument and forwards the fixed
            // code to DeleteVatClassificationAsync; no transfer value reaches the modifier.
            descriptor
                .Field("deleteVatClassification")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteVatClassificationInputType>(VatClassificationArgumentName)
                .AuthorizeWithAgenda(VatClassificationsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<VatClassification>(VatClassificationArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteVatClassificationAsync(centre, "_CLNDPH");
                });

            // VatAccountingAcc and VatAccountingTr share the code "_ZAUCDPH". All six of their
            // fields use that same code while keeping separate argument names, input types,
            // models, modifier methods and policies.
            descriptor
               .Field("createVatAccountingAcc")
               .Type<ImportPromiseType>()
               .UseRequiredArgument<VatAccountingAccInputType>(VatAccountingAccArgumentName)
               .UseDefinitionXMLTransferArgument("_ZAUCDPH")
               .Resolve(context =>
               {
                   var centre = context.ArgumentValue<VatAccountingAcc>(VatAccountingAccArgumentName);
                   var refXml = context.GetDefinitionXMLTransferArgumentValue();

                   // The modifier is fetched on each call rather than held in a field, so its
                   // lifetime and sharing between requests are whatever its container registration
                   // gives it.
                   return context.Services.GetService<ICodeListModifier>().CreateVatAccountingAccAsync(centre, refXml);
               })
               .AuthorizeWithAgenda(VatAccountingAccsPolicy.CreateUpdatePolicy);

            // Uses the same argument name as the create field, so a client moving from create to
            // update changes only the field name and the shape of the input object.
            descriptor
                .Field("updateVatAccountingAcc")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateVatAccountingAccInputType>(VatAccountingAccArgumentName)
                .UseDefinitionXMLTransferArgument("_ZAUCDPH")
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<VatAccountingAcc>(VatAccountingAccArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateVatAccountingAccAsync(centre, refXml);
                })
                .AuthorizeWithAgenda(VatAccountingAccsPolicy.CreateUpdatePolicy);

            // Authorized with VatAccountingAccsPolicy.CreateUpdatePolicy, the same policy as
            // create and update; this class references no separate delete policy for any entity.
            descriptor
                .Field("deleteVatAccountingAcc")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteVatAccountingAccInputType>(VatAccountingAccArgumentName)
                .AuthorizeWithAgenda(VatAccountingAccsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<VatAccountingAcc>(VatAccountingAccArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteVatAccountingAccAsync(centre, "_ZAUCDPH");
                });

            // Mirrors createVatAccountingAcc, but with the Tr argument, input type, model,
            // modifier method and VatAccountingTrsPolicy; only the transfer code is shared between
            // the two.
            descriptor
                .Field("createVatAccountingTr")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<VatAccountingTrInputType>(VatAccountingTrArgumentName)
                .UseDefinitionXMLTransferArgument("_ZAUCDPH")
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<VatAccountingTr>(VatAccountingTrArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateVatAccountingTrAsync(centre, refXml);
                })
                .AuthorizeWithAgenda(VatAccountingTrsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateVatAccountingTr")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateVatAccountingTrInputType>(VatAccountingTrArgumentName)
                .UseDefinitionXMLTransferArgument("_ZAUCDPH")
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<VatAccountingTr>(VatAccountingTrArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateVatAccountingTrAsync(centre, refXml);
                })
                .AuthorizeWithAgenda(VatAccountingTrsPolicy.CreateUpdatePolicy);

            // Passes "_ZAUCDPH" as well, matching its own create and update fields and the Acc
            // delete field above.
            descriptor
                .Field("deleteVatAccountingTr")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteVatAccountingTrInputType>(VatAccountingTrArgumentName)
                .AuthorizeWithAgenda(VatAccountingTrsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<VatAccountingTr>(VatAccountingTrArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteVatAccountingTrAsync(centre, "_ZAUCDPH");
                });

            // Account assignment fields follow the same pairing as VAT accounting: the Acc and Tr
            // variants both use "_PREDK" while keeping their own argument names, input types and
            // policies.
            descriptor
                .Field("createAccountAssignmentAcc")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<AccountAssignmentAccInputType>(AccountAssignmentAccArgumentName)
                .UseDefinitionXMLTransferArgument("_PREDK")
                .Resolve(context =>
                {
                    var accountAssignmentAcc = context.ArgumentValue<AccountAssignmentAcc>(AccountAssignmentAccArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateAccountAssignmentAccAsync(accountAssignmentAcc, refXml);
                })
                .AuthorizeWithAgenda(AccountAssignmentAccsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateAccountAssignmentAcc")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateAccountAssignmentAccInputType>(AccountAssignmentAccArgumentName)
                .UseDefinitionXMLTransferArgument("_PREDK")
                .Resolve(context =>
                {
                    var accountAssignmentAcc = context.ArgumentValue<AccountAssignmentAcc>(AccountAssignmentAccArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateAccountAssignmentAccAsync(accountAssignmentAcc, refXml);
                })
                .AuthorizeWithAgenda(AccountAssignmentAccsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("deleteAccountAssignmentAcc")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteAccountAssignmentAccInputType>(AccountAssignmentAccArgumentName)
                .AuthorizeWithAgenda(AccountAssignmentAccsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var accountAssignmentAcc = context.ArgumentValue<AccountAssignmentAcc>(AccountAssignmentAccArgumentName);

                    // The literal must stay equal to the "_PREDK" declared on the create and
                    // update fields; nothing in the code checks the three against each other.
                    return context.Services.GetService<ICodeListModifier>().DeleteAccountAssignmentAccAsync(accountAssignmentAcc, "_PREDK");
                });

            // The Tr create field reuses "_PREDK" but binds to AccountAssignmentTr and calls the
            // Tr-specific modifier method.
            descriptor
                .Field("createAccountAssignmentTr")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<AccountAssignmentTrInputType>(AccountAssignmentTrArgumentName)
                .UseDefinitionXMLTransferArgument("_PREDK")
                .Resolve(context =>
                {
                    var accountAssignmentTr = context.ArgumentValue<AccountAssignmentTr>(AccountAssignmentTrArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateAccountAssignmentTrAsync(accountAssignmentTr, refXml);
                })
                .AuthorizeWithAgenda(AccountAssignmentTrsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateAccountAssignmentTr")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateAccountAssignmentTrInputType>(AccountAssignmentTrArgumentName)
                .UseDefinitionXMLTransferArgument("_PREDK")
                .Resolve(context =>
                {
                    var accountAssignmentTr = context.ArgumentValue<AccountAssignmentTr>(AccountAssignmentTrArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateAccountAssignmentTrAsync(accountAssignmentTr, refXml);
                })
                .AuthorizeWithAgenda(AccountAssignmentTrsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("deleteAccountAssignmentTr")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteAccountAssignmentTrInputType>(AccountAssignmentTrArgumentName)
                .AuthorizeWithAgenda(AccountAssignmentTrsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var accountAssignmentTr = context.ArgumentValue<AccountAssignmentTr>(AccountAssignmentTrArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteAccountAssignmentTrAsync(accountAssignmentTr, "_PREDK");
                });

            // Account chart and account movement share the code "_UCOSN+POH". The plus sign is
            // part of the literal and is passed unchanged both to the transfer argument and to the
            // delete calls.
            descriptor
                .Field("createAccountChart")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<AccountChartInputType>(AccountChartArgumentName)
                .UseDefinitionXMLTransferArgument("_UCOSN+POH")
                .Resolve(context =>
                {
                    var accountChart = context.ArgumentValue<AccountChart>(AccountChartArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateAccountChartAsync(accountChart, refXml);
                })
                .AuthorizeWithAgenda(AccountChartsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateAccountChart")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateAccountChartInputType>(AccountChartArgumentName)
                .UseDefinitionXMLTransferArgument("_UCOSN+POH")
                .Resolve(context =>
                {
                    var accountChart = context.ArgumentValue<AccountChart>(AccountChartArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateAccountChartAsync(accountChart, refXml);
                })
                .AuthorizeWithAgenda(AccountChartsPolicy.CreateUpdatePolicy);

            // Delete input for account charts is bound to the same AccountChart model as create
            // and update, with the chart code passed as a literal.
            descriptor
                .Field("deleteAccountChart")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteAccountChartInputType>(AccountChartArgumentName)
                .AuthorizeWithAgenda(AccountChartsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var accountChart = context.ArgumentValue<AccountChart>(AccountChartArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteAccountChartAsync(accountChart, "_UCOSN+POH");
                });

            // Shares "_UCOSN+POH" with the account chart fields but has its own argument, input
            // types, model, modifier methods and AccountMovementsPolicy.
            descriptor
                .Field("createAccountMovement")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<AccountMovementInputType>(AccountMovementArgumentName)
                .UseDefinitionXMLTransferArgument("_UCOSN+POH")
                .Resolve(context =>
                {
                    var accountMovement = context.ArgumentValue<AccountMovement>(AccountMovementArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateAccountMovementAsync(accountMovement, refXml);
                })
                .AuthorizeWithAgenda(AccountMovementsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateAccountMovement")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateAccountMovementInputType>(AccountMovementArgumentName)
                .UseDefinitionXMLTransferArgument("_UCOSN+POH")
                .Resolve(context =>
                {
                    var accountMovement = context.ArgumentValue<AccountMovement>(AccountMovementArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateAccountMovementAsync(accountMovement, refXml);
                })
                .AuthorizeWithAgenda(AccountMovementsPolicy.CreateUpdatePolicy);

            descriptor
                .Field("deleteAccountMovement")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteAccountMovementInputType>(AccountMovementArgumentName)
                .AuthorizeWithAgenda(AccountMovementsPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var accountMovement = context.ArgumentValue<AccountMovement>(AccountMovementArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteAccountMovementAsync(accountMovement, "_UCOSN+POH");
                });

            // Centre fields use the code "_STR" and CentresPolicy. The argument name "centre" is
            // public schema surface, so renaming the constant changes the contract for clients.
            descriptor
                .Field("createCentre")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<CentreInputType>(CentreArgumentName)
                .UseDefinitionXMLTransferArgument("_STR")
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<Centre>(CentreArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().CreateCentreAsync(centre, refXml);
                })
                .AuthorizeWithAgenda(CentresPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateCentre")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateCentreInputType>(CentreArgumentName)
                .UseDefinitionXMLTransferArgument("_STR")
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<Centre>(CentreArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateCentreAsync(centre, refXml);
                })
                .AuthorizeWithAgenda(CentresPolicy.CreateUpdatePolicy);

            // Same delete shape: the DeleteCentreInputType argument is converted to Centre and
            // "_STR" is forwarded as a literal.
            descriptor
                .Field("deleteCentre")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteCentreInputType>(CentreArgumentName)
                .AuthorizeWithAgenda(CentresPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<Centre>(CentreArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteCentreAsync(centre, "_STR");
                });

            // Bank account/cash box fields use "_BU+POKL", again with the plus sign as part of the
            // literal, and the BankAccountCashBoxesPolicy holder, whose name is pluralised with
            // "es" unlike the other holders.
            descriptor
               .Field("createBankAccountCashBox")
               .Type<ImportPromiseType>()
               .UseRequiredArgument<BankAccountCashBoxInputType>(BankAccountCashBoxArgumentName)
               .UseDefinitionXMLTransferArgument("_BU+POKL")
               .Resolve(context =>
               {
                   var centre = context.ArgumentValue<BankAccountCashBox>(BankAccountCashBoxArgumentName);
                   var refXml = context.GetDefinitionXMLTransferArgumentValue();

                   return context.Services.GetService<ICodeListModifier>().CreateBankAccountCashBoxAsync(centre, refXml);
               })
               .AuthorizeWithAgenda(BankAccountCashBoxesPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateBankAccountCashBox")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateBankAccountCashBoxInputType>(BankAccountCashBoxArgumentName)
                .UseDefinitionXMLTransferArgument("_BU+POKL")
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<BankAccountCashBox>(BankAccountCashBoxArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateBankAccountCashBoxAsync(centre, refXml);
                })
                .AuthorizeWithAgenda(BankAccountCashBoxesPolicy.CreateUpdatePolicy);

            descriptor
                .Field("deleteBankAccountCashBox")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteBankAccountCashBoxInputType>(BankAccountCashBoxArgumentName)
                .AuthorizeWithAgenda(BankAccountCashBoxesPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var centre = context.ArgumentValue<BankAccountCashBox>(BankAccountCashBoxArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteBankAccountCashBoxAsync(centre, "_BU+POKL");
                });

            // Parameter fields use "_PAR" and ParametersPolicy; each takes the "parameter"
            // argument and binds it to the Parameter model.
            descriptor
               .Field("createParameter")
               .Type<ImportPromiseType>()
               .UseRequiredArgument<ParameterInputType>(ParameterArgumentName)
               .UseDefinitionXMLTransferArgument("_PAR")
               .Resolve(context =>
               {
                   var parameter = context.ArgumentValue<Parameter>(ParameterArgumentName);
                   var refXml = context.GetDefinitionXMLTransferArgumentValue();

                   return context.Services.GetService<ICodeListModifier>().CreateParameterAsync(parameter, refXml);
               })
               .AuthorizeWithAgenda(ParametersPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateParameter")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateParameterInputType>(ParameterArgumentName)
                .UseDefinitionXMLTransferArgument("_PAR")
                .Resolve(context =>
                {
                    var parameter = context.ArgumentValue<Parameter>(ParameterArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateParameterAsync(parameter, refXml);
                })
                .AuthorizeWithAgenda(ParametersPolicy.CreateUpdatePolicy);

            descriptor
                .Field("deleteParameter")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteParameterInputType>(ParameterArgumentName)
                .AuthorizeWithAgenda(ParametersPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var parameter = context.ArgumentValue<Parameter>(ParameterArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteParameterAsync(parameter, "_PAR");
                });

            // Job order fields use "_ZAK" and a policy holder named JobOrderPolicy in the
            // singular, unlike the plural holder names used by the other entities, which matters
            // when adding or renaming references.
            descriptor
               .Field("createJobOrder")
               .Type<ImportPromiseType>()
               .UseRequiredArgument<JobOrderInputType>(JobOrderArgumentName)
               .UseDefinitionXMLTransferArgument("_ZAK")
               .Resolve(context =>
               {
                   var jobOrder = context.ArgumentValue<JobOrder>(JobOrderArgumentName);
                   var refXml = context.GetDefinitionXMLTransferArgumentValue();

                   return context.Services.GetService<ICodeListModifier>().CreateJobOrderAsync(jobOrder, refXml);
               })
               .AuthorizeWithAgenda(JobOrderPolicy.CreateUpdatePolicy);

            descriptor
                .Field("updateJobOrder")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<UpdateJobOrderInputType>(JobOrderArgumentName)
                .UseDefinitionXMLTransferArgument("_ZAK")
                .Resolve(context =>
                {
                    var jobOrder = context.ArgumentValue<JobOrder>(JobOrderArgumentName);
                    var refXml = context.GetDefinitionXMLTransferArgumentValue();

                    return context.Services.GetService<ICodeListModifier>().UpdateJobOrderAsync(jobOrder, refXml);
                })
                .AuthorizeWithAgenda(JobOrderPolicy.CreateUpdatePolicy);

            // Last delete field. Like the others, it forwards the fixed "_ZAK" code with the
            // converted JobOrder and is guarded by the entity's CreateUpdatePolicy.
            descriptor
                .Field("deleteJobOrder")
                .Description("Beta version for testing")
                .Type<ImportPromiseType>()
                .UseRequiredArgument<DeleteJobOrderInputType>(JobOrderArgumentName)
                .AuthorizeWithAgenda(JobOrderPolicy.CreateUpdatePolicy)
                .Resolve(context =>
                {
                    var jobOrder = context.ArgumentValue<JobOrder>(JobOrderArgumentName);

                    return context.Services.GetService<ICodeListModifier>().DeleteJobOrderAsync(jobOrder, "_ZAK");
                });
        }
    }
}
