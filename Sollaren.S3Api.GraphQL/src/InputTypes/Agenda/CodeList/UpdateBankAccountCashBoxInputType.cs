/*
 * Declares the GraphQL update input for a bank account or cash box record. It covers the opening
 * balance, currency and exchange-rate settings, ledger account, bank identifiers, homebanking link
 * and document types. ShortCut is required, and Currency, BankExchangeRate and PrimaryAccount go
 * through reference input types. All other fields are inferred from the model.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateBankAccountCashBoxInputType : BaseUpdateInputObjectType<BankAccountCashBox>
{
    protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<BankAccountCashBox> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<HotChocolate.Types.NonNullType<HotChocolate.Types.StringType>>();
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.InitialStatus);
        descriptor.Field(_ => _.Currency).Type<CurrencyRefInputType>();
        // The partial name Main.CodeList resolves against the enclosing
        // Sollaren.S3Api.GraphQL.InputTypes namespace, because this file has no using directive
        // for it.
        descriptor.Field(_ => _.BankExchangeRate).Type<Main.CodeList.BankRefInputType>();
        descriptor.Field(_ => _.InitialStatusExchangeRate);
        descriptor.Field(_ => _.InitialStatusExchangeRateAmount);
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
