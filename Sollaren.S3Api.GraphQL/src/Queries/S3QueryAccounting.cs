/*
 * Adds four accounting list fields to the root GraphQL Query type: journal accounts, journal
 * transactions, cash vouchers and bank statements. Each field is built by the same chain:
 * agenda-based authorization, offset paging, filtering and sorting with a type made for that
 * entity, then resolving against a DbSet on the S3 database context. HotChocolate runs the Use*
 * middleware in the order it is declared, so paging wraps filtering and sorting. The page is
 * therefore cut from the already filtered and sorted set.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.GraphQL.Types.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument;

namespace Sollaren.S3Api.GraphQL.Queries
{
    /// <summary>
    /// Type extension, so these fields merge into the shared Query type, next to fields that other
    /// extensions add.
    /// </summary>
    public class S3QueryAccounting : ObjectTypeExtension<Query>
    {
        protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
        {
            // Keeps any setup the base extension does before the fields below are added.
            base.Configure(descriptor);

            // Keep the order paging, then filtering, then sorting. Reordering it would change what
            // the offset paging counts over.
            descriptor.Field("journalAccs")
                .AuthorizeWithAgenda(JournalAccPolicy.ReadPolicy)
                .UseOffsetPaging<JournalAccType>()
                .UseFiltering<JournalAccFilterInputType>()
                .UseSorting<JournalAccSortInputType>()
                .ResolveOnS3DbContext<IDbSet<IJournalAcc>>(_ => _.JournalAccs);

            // Set up like journalAccs, but over journal transactions with their own policy and
            // input types.
            descriptor.Field("journalTrs")
                .AuthorizeWithAgenda(JournalTrPolicy.ReadPolicy)
                .UseOffsetPaging<JournalTrType>()
                .UseFiltering<JournalTrFilterInputType>()
                .UseSorting<JournalTrSortInputType>()
                .ResolveOnS3DbContext<IDbSet<IJournalTr>>(_ => _.JournalTrs);

            // Two policies are attached here, one for the account side and one for the transaction
            // side, before the vouchers are returned.
            descriptor.Field("cashVouchers")
                .AuthorizeWithAgenda(CashVoucherAccPolicy.ReadPolicy)
                .AuthorizeWithAgenda(CashVoucherTrPolicy.ReadPolicy)
                .UseOffsetPaging<CashVoucherType>()
                .UseFiltering<CashVoucherFilterInputType>()
                .UseSorting<CashVoucherSortInputType>()
                .ResolveOnS3DbContext<IDbSet<ICashVoucher>>(_ => _.CashVouchers);

            // Set up like cashVouchers: both bank statement policies are attached before the DbSet
            // is returned.
            descriptor.Field("bankStatements")
                .AuthorizeWithAgenda(BankStatementAccPolicy.ReadPolicy)
                .AuthorizeWithAgenda(BankStatementTrPolicy.ReadPolicy)
                .UseOffsetPaging<BankStatementType>()
                .UseFiltering<BankStatementFilterInputType>()
                .UseSorting<BankStatementSortInputType>()
                .ResolveOnS3DbContext<IDbSet<IBankStatement>>(_ => _.BankStatements);
        }
    }
}
