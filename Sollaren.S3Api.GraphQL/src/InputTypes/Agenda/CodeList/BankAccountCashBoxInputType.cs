/*
 * Maps BankAccountCashBox to a GraphQL input object, and ShortCut is the only field here forced to
 * be non-null. Currency, BankExchangeRate and PrimaryAccount are nested reference inputs that a
 * client may leave out. The other scalar fields keep the types inferred from their properties.
 */
using System.Linq.Expressions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

internal class BankAccountCashBoxInputType : BaseS3ObjectInputType<BankAccountCashBox>
{
    protected override void Configure(IInputObjectTypeDescriptor<BankAccountCashBox> descriptor)
    {
        // BaseS3ObjectInputType's configuration runs before the fields below are declared, so
        // whatever it sets up also applies to this input.
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.InitialStatus);
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        descriptor.Field(_ => _.BankExchangeRate).Type<BankRefInputType>();
        descriptor.Field(_ => _.InitialStatusExchangeRate);
        descriptor.Field(_ => _.InitialStatusExchangeRateAmount);
        // PrimaryAccount reuses AccountChartRefInputType, so any account the client supplies must
        // include its Account string.
        descriptor.Field(_ => _.PrimaryAccount).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountNumber);
        descriptor.Field(_ => _.BankCode);
        descriptor.Field(_ => _.BankName);
        descriptor.Field(_ => _.AlphanumericBankCode);
        descriptor.Field(_ => _.Iban);
        descriptor.Field(_ => _.Swift);
        descriptor.Field(_ => _.IsCredit);
        descriptor.Field(_ => _.HomebankingShortCut);
        descriptor.Field(_ => _.HomebankingName);
        descriptor.Field(_ => _.DocumentTypeReceived);
        descriptor.Field(_ => _.DocumentTypeIssued);
        descriptor.Field(_ => _.Cashier);
        descriptor.Field(_ => _.Note);
    }
}
