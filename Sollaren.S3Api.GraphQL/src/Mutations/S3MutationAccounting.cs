/*
 * Adds accounting write operations to the GraphQL mutation root: create, update and delete for
 * cash vouchers and for bank statements. Each field declares one required input argument, and most
 * also take a definition XML transfer argument tagged with a code ("_PD" for cash vouchers, "_BD"
 * for bank statements). Each field also gets two agenda policies and returns an ImportPromiseType.
 * Every resolver converts the argument into its data model, fetches IAccountingModifier from the
 * request's services and returns the modifier's task unchanged.
 */
using FluentValidation;
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.S3Api.Data.Abstraction;
using Sollaren.S3Api.Data.InputModels.Agenda;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Modifiers.Agenda;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.Mutations;

/// <summary>
/// Extends the existing Mutation type instead of defining a new one, so these fields appear
/// alongside the other mutation fields in the schema.
/// </summary>
public class S3MutationAccounting : ObjectTypeExtension<Mutation>
{
    /// <summary>
    /// Each constant names the argument both where it is declared and where the resolver reads it
    /// back. If the two strings differed, ArgumentValue would not find the argument.
    /// </summary>
    private const string CashVoucherArgumentName = "cashVoucher";
    private const string BankStatementArgumentName = "bankStatement";

    protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
    {
        base.Configure(descriptor);

        descriptor
            .Field("createCashVoucher")
            .UseRequiredArgument<CashVoucherInputType>(CashVoucherArgumentName)
            .UseDefinitionXMLTransferArgument("_PD")
            .AuthorizeWithAgenda(CashVoucherAccPolicy.CreateUpdatePolicy)
            .AuthorizeWithAgenda(CashVoucherTrPolicy.CreateUpdatePolicy)
            .Type<ImportPromiseType>()
            .Resolve(context =>
            {
                // Converts the argument value into the CashVoucher data model. The input type only
                // describes what clients may send in the schema.
                var cashVoucher = context.ArgumentValue<CashVoucher>(CashVoucherArgumentName);
                // Reads the transfer argument that UseDefinitionXMLTransferArgument registered
                // above, so the two extensions have to be used together.
                var definitionXMLTransfer = context.GetDefinitionXMLTransferArgumentValue();
                // Resolves the modifier per request. The null-forgiving operator means a missing
                // service registration shows up as a NullReferenceException at this call, not as a
                // GraphQL validation error.
                return context.Services.GetService<IAccountingModifier>()!
                    .CreateCashVoucherAsync(cashVoucher, definitionXMLTransfer);
            });

        descriptor
            .Field("updateCashVoucher")
            .Description("Beta version for testing")
            .UseRequiredArgument<UpdateCashVoucherInputType>(CashVoucherArgumentName)
            .UseDefinitionXMLTransferArgument("_PD")
            .AuthorizeWithAgenda(CashVoucherAccPolicy.CreateUpdatePolicy)
            .AuthorizeWithAgenda(CashVoucherTrPolicy.CreateUpdatePolicy)
            .Type<ImportPromiseType>()
            .Resolve(context =>
            {
                // The update input type differs from the create one, but its value is read into
                // the same CashVoucher model, so UpdateCashVoucherAsync receives the same shape as
                // creation.
                var cashVoucher = context.ArgumentValue<CashVoucher>(CashVoucherArgumentName);
                var definitionXMLTransfer = context.GetDefinitionXMLTransferArgumentValue();
                return context.Services.GetService<IAccountingModifier>()!
                    .UpdateCashVoucherAsync(cashVoucher, definitionXMLTransfer);
            });

        // Unlike create and update, this field declares no transfer argument. Its resolver passes
        // the "_PD" code itself.
        descriptor
            .Field("deleteCashVoucher")
            .Description("Beta version for testing")
            .UseRequiredArgument<DeleteCashVoucherInputType>(CashVoucherArgumentName)
            .AuthorizeWithAgenda(CashVoucherAccPolicy.CreateUpdatePolicy)
            .AuthorizeWithAgenda(CashVoucherTrPolicy.CreateUpdatePolicy)
            .Type<ImportPromiseType>()
            .Resolve(context =>
            {
                var cashVoucher = context.ArgumentValue<CashVoucher>(CashVoucherArgumentName);
                return context.Services.GetService<IAccountingModifier>()!
                    .DeleteCashVoucherAsync(cashVoucher, "_PD");
            });

        // Bank statements follow the cash voucher pattern, using the "_BD" code and their own pair
        // of policies.
        descriptor
            .Field("createBankStatement")
            .UseRequiredArgument<BankStatementInputType>(BankStatementArgumentName)
            .UseDefinitionXMLTransferArgument("_BD")
            .AuthorizeWithAgenda(BankStatementAccPolicy.CreateUpdatePolicy)
            .AuthorizeWithAgenda(BankStatementTrPolicy.CreateUpdatePolicy)
            .Type<ImportPromiseType>()
            .Resolve(context =>
            {
                var bankStatement = context.ArgumentValue<BankStatement>(BankStatementArgumentName);
                var definitionXMLTransfer = context.GetDefinitionXMLTransferArgumentValue();
                return context.Services.GetService<IAccountingModifier>()!
                    .CreateBankStatementAsync(bankStatement, definitionXMLTransfer);
            });

        descriptor
            .Field("updateBankStatement")
            .Description("Beta version for testing")
            .UseRequiredArgument<UpdateBankStatementInputType>(BankStatementArgumentName)
            .UseDefinitionXMLTransferArgument("_BD")
            .AuthorizeWithAgenda(BankStatementAccPolicy.CreateUpdatePolicy)
            .AuthorizeWithAgenda(BankStatementTrPolicy.CreateUpdatePolicy)
            .Type<ImportPromiseType>()
            .Resolve(context =>
            {
                var bankStatement = context.ArgumentValue<BankStatement>(BankStatementArgumentName);
                var definitionXMLTransfer = context.GetDefinitionXMLTransferArgumentValue();
                return context.Services.GetService<IAccountingModifier>()!
                    .UpdateBankStatementAsync(bankStatement, definitionXMLTransfer);
            });

        descriptor
            .Field("deleteBankStatement")
            .Description("Beta version for testing")
            .UseRequiredArgument<DeleteBankStatementInputType>(BankStatementArgumentName)
            .UseDefinitionXMLTransferArgument("_BD")
            .AuthorizeWithAgenda(BankStatementAccPolicy.CreateUpdatePolicy)
            .AuthorizeWithAgenda(BankStatementTrPolicy.CreateUpdatePolicy)
            .Type<ImportPromiseType>()
            .Resolve(context =>
            {
                // Hands the fixed "_BD" code to the modifier instead of reading a transfer value
                // from the request.
                var bankStatement = context.ArgumentValue<BankStatement>(BankStatementArgumentName);
                return context.Services.GetService<IAccountingModifier>()!
                    .DeleteBankStatementAsync(bankStatement, "_BD");
            });
    }
}
