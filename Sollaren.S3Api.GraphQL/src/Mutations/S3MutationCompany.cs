/*
 * Adds createCompany, updateCompany and deleteCompany to the GraphQL Mutation type, each returning
 * ImportPromiseType and guarded by CompanyPolicy.CreateUpdatePolicy. Each resolver resolves
 * ICompanyModifier from the request's services and passes it the company argument read as the
 * address-book Company model. Create and update forward a definition XML transfer argument set up
 * with "_ADR", while delete passes "_ADR" itself.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;

using Microsoft.Extensions.DependencyInjection;

using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.Modifiers;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.Mutations;

/// <summary>
/// Defines the <see cref="S3MutationCompany" />
/// </summary>
public class S3MutationCompany : ObjectTypeExtension<Mutation>
{
    /// <summary>
    /// Used both where each field declares its argument and where its resolver reads it, so the
    /// declaration and the lookup must use the same name.
    /// </summary>
    private const string CompanyArgumentName = "company";
    /// <summary>
    /// Only createCompany declares this argument, and its BooleanType has no non-null wrapper, so
    /// clients may omit it.
    /// </summary>
    private const string SupressWarningsArgumentName = "supressWarnings";

    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<Mutation> descriptor)
    {
        base.Configure(descriptor);

        descriptor
            .Field("createCompany")
            .UseRequiredArgument<CompanyInputType>(CompanyArgumentName)
            .UseDefinitionXMLTransferArgument("_ADR")
            .Argument(SupressWarningsArgumentName, p => p.Type<BooleanType>())
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(CompanyPolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<ICompanyModifier>()!.CreateCompanyAsync(
                company: context.ArgumentValue<Data.InputModels.Agenda.AddressBook.Company>(CompanyArgumentName),
                context.GetDefinitionXMLTransferArgumentValue(),
                supressWarning: context.ArgumentValue<bool>(SupressWarningsArgumentName)));

        // UpdateCompanyInputType sets the accepted shape, but the resolver still reads the
        // argument as the same Company model that create and delete use.
        descriptor
            .Field("updateCompany")
            .UseRequiredArgument<UpdateCompanyInputType>(CompanyArgumentName)
            .Description("Beta version for testing")
            .UseDefinitionXMLTransferArgument("_ADR")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(CompanyPolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<ICompanyModifier>()!.UpdateCompanyAsync(
                company: context.ArgumentValue<Data.InputModels.Agenda.AddressBook.Company>(CompanyArgumentName),
                context.GetDefinitionXMLTransferArgumentValue()));

        // No transfer argument is declared here, so the resolver hands the "_ADR" string straight
        // to DeleteCompanyAsync instead of reading it from the context.
        descriptor
            .Field("deleteCompany")
            .UseRequiredArgument<DeleteCompanyInputType>(CompanyArgumentName)
            .Description("Beta version for testing")
            .Type<ImportPromiseType>()
            .AuthorizeWithAgenda(CompanyPolicy.CreateUpdatePolicy)
            .Resolve(context => context.Services.GetService<ICompanyModifier>()!.DeleteCompanyAsync(
                company: context.ArgumentValue<Data.InputModels.Agenda.AddressBook.Company>(CompanyArgumentName),
                "_ADR"));
    }
}
