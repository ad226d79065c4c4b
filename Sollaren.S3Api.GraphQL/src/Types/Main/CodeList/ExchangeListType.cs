/*
 * Shapes an exchange list as a GraphQL object and links it to its bank and its rates through two
 * resolvers that read from the S3 context. The bank is found by short code, and the rates by both
 * bank key and list date.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using HotChocolate.Types;
using System;
using HotChocolate.Resolvers;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using System.Linq;

namespace Sollaren.S3Api.GraphQL.Types.Main.CodeList;

/// <summary>
/// Exchange list.
/// </summary>
public class ExchangeListType: BaseS3ObjectType<IExchangeList>
{
    /// <inheritdoc/>
    protected override void Configure(IObjectTypeDescriptor<IExchangeList> descriptor)
    {
        base.Configure(descriptor);

        // Uses the bank list read policy, the same one BankType and ExchangeRateType use.
        descriptor.AuthorizeWithAgenda(BankListPolicy.ReadPolicy);

        descriptor.Field(_ => _.Sequence).Description("Sequence number of the exchange list");
        descriptor.Field(_ => _.Date).Description("Date of validity of the exchange list");

        descriptor.Field(x => x.Bank)
                  .Type<BankType>()
                  .ResolveOnS3DbContext((context, s3context) =>
                  {
                      // Bank_FK holds a bank short code, since it is compared with ShortCut.
                      var fk = context.Parent<IExchangeList>().Bank_FK;
                      // FirstOrDefault yields null when no bank matches and the first one when
                      // several share the code; the ! only silences the nullable warning.
                      return s3context.Banks.FirstOrDefault(p => p.ShortCut == fk)!;
                  })
                  .Description("Alphanumeric code of the bank for which the exchange list is defined");

        descriptor.Field(_ => _.ExchangeRates)
                  .Type<ListType<ExchangeRateType>>()
                  .ResolveOnS3DbContext((context, s3context) =>
                  {
                      var bank_FK = context.Parent<IExchangeList>().Bank_FK;
                      var date = context.Parent<IExchangeList>().Date;
                      // Rates belong to a list by the pair of bank key and date; Sequence plays no
                      // part in the match.
                      return s3context.ExchangeRates.Where(p => p.Bank_FK == bank_FK && p.Date == date);
                  })
                  .Description("List of exchange rates");
    }
}
