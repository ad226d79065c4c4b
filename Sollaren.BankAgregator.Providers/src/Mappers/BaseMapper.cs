/*
 * Maps payment orders to SEPA pain V03 documents or to CFD/CFA objects and their string forms, and
 * SEPA account statements to domain models, through an injected AutoMapper IMapper. The configured
 * profiles build each structure, and this class then fills or overwrites header totals, the
 * initiating party, payment and transaction identifiers, and statement info and entry ids. Mapped
 * arrays are paired with source elements by position, so profiles must keep source order and
 * counts. Identifier helpers use a supplied number when present and otherwise assemble an id from
 * date, IBAN, number and position.
 */
using System.Globalization;
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;
using Sollaren.BankAgregator.Providers.Extensions;
using Sollaren.BankAgregator.Providers.Interfaces.Mappers;

namespace Sollaren.BankAgregator.Providers.Mappers;

public abstract class BaseMapper : IBaseMapper
{
	protected IMapper Mapper { get; }

	protected BaseMapper(IMapper mapper)
	{
		Mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
	}

	public Document MapPaymentOrdersToSepaV3(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders)
	{
		var result = Mapper.Map<Document>(paymentOrders);
		// First throws on an empty sequence, so at least one payment order is required.
		var first = paymentOrders.First();

		// Counts items across all orders, so orders with 3 and 2 items give "5". Invariant culture
		// keeps the digits locale-independent.
		result.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = paymentOrders.Sum(a => a.Items.Count()).ToString(CultureInfo.InvariantCulture);
		result.CstmrCdtTrfInitn.GrpHdr.CtrlSum = paymentOrders.Sum(a => a.Items.Sum(c => c.Amount));
		result.CstmrCdtTrfInitn.GrpHdr.InitgPty = new PartyIdentification32();
		result.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = MapNm(first.Header);
		// Null when there is no payment info entry.
		result.CstmrCdtTrfInitn.GrpHdr.InitgPty.PstlAdr = result.CstmrCdtTrfInitn.PmtInf?.FirstOrDefault()?.Dbtr.PstlAdr;

		// The payment info entry at each index is assumed to come from the payment order at the
		// same index.
		for (int paymentOrderIdx = 0; paymentOrderIdx < result.CstmrCdtTrfInitn.PmtInf.Length; paymentOrderIdx++)
		{
			var origin = paymentOrders.ElementAt(paymentOrderIdx);
			var mapped = result.CstmrCdtTrfInitn.PmtInf.ElementAt(paymentOrderIdx);

			result.CstmrCdtTrfInitn.PmtInf.ElementAt(paymentOrderIdx).PmtInfId = MapPmtInfId(
				origin.Header.PaymentNumber,
				origin.Header.Date,
				origin.Header.Iban,
				paymentOrderIdx + 1);

			// Transactions are matched to the order's items by index, and the position passed on
			// is 1-based.
			for (int paymentItemIdx = 0; paymentItemIdx < mapped.CdtTrfTxInf.Length; paymentItemIdx++)
			{
				var item = origin.Items.ElementAt(paymentItemIdx);

				mapped.CdtTrfTxInf.ElementAt(paymentItemIdx).PmtId = new PaymentIdentification1
				{
					InstrId = MapInstrId(
						registrationBank,
						item.ItemNumber,
						origin.Header.Date,
						origin.Header.Iban,
						origin.Header.PaymentNumber,
						paymentItemIdx + 1),
					EndToEndId = MapEndToEndId(item.VariableSymbol, item.SpecificSymbol, item.ConstantSymbol)
				};
			}
		}

		return result;
	}

	public Clients.SharedModels.CFD.Cfd MapPaymentOrdersToCfd(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders)
	{
		return Mapper.Map<Clients.SharedModels.CFD.Cfd>(paymentOrders);
	}

	/// <summary>
	/// Builds the object first, then requires a configured map from that object to string.
	/// </summary>
	public string MapPaymentOrdersToCfdString(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders)
	{
		return Mapper.Map<string>(MapPaymentOrdersToCfd(registrationBank, paymentOrders));
	}

	public Clients.SharedModels.CFA.Cfa MapPaymentOrdersToCfa(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders)
	{
		return Mapper.Map<Clients.SharedModels.CFA.Cfa>(paymentOrders);
	}

	public string MapPaymentOrdersToCfaString(Banks registrationBank, IEnumerable<PaymentOrder> paymentOrders)
	{
		return Mapper.Map<string>(MapPaymentOrdersToCfa(registrationBank, paymentOrders));
	}

	#region AccountStatements

	public IEnumerable<AccountStatements> MapAccountStatementsFromSepa(Clients.SharedModels.AccountStatement2[] statements, string accountId, string bankCode, string iban, string bic, string currency, DateTimeOffset dateStart, DateTimeOffset dateEnd)
	{
		var result = Mapper.Map<IEnumerable<AccountStatements>>(statements);

		foreach (var statement in result)
		{
			statement.Info.AccountId = accountId;
			statement.Info.BankId = bankCode;
			// A BIC from the mapped statement is kept, and the argument is only a fallback when it
			// is null.
			statement.Info.Bic = statement.Info.Bic ?? bic;

			for (int idx = 0; idx < statement.Statements.Count(); idx++)
			{
				statement.Statements.ElementAt(idx).Id = GetStatementEntryId(idx + 1, statement.Info.Id, statement.Info.YearList);
			}
		}

		return result;
	}

	/// <summary>
	/// Joins the last 20 characters of the statement id, the last 5 of the sequence value
	/// left-padded with '0', and the position padded to 5. For example, "ST123", "42" and 3 give
	/// "ST1230004200003". A null input contributes an empty part.
	/// </summary>
	static string GetStatementEntryId(int position, string stmtId, string lglSeqNb)
	{
		string baseId = new string(stmtId?.ToCharArray().TakeLast(20).ToArray());
		baseId = baseId ?? string.Empty;

		string lastStmtId = new string(lglSeqNb?.ToArray().TakeLast(5).ToArray()).PadLeft(5, '0');
		string pos = position.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0');

		return baseId + lastStmtId + pos;
	}

	#endregion AccountStatements

	#region PaymentOrders

	/// <summary>
	/// A blank account name falls back to a fixed placeholder.
	/// </summary>
	static string MapNm(PaymentOrderHeader header) =>
		!string.IsNullOrWhiteSpace(header.AccountName) ? header.AccountName.Cut(70) : "Neuvedeno";

	/// <summary>
	/// A non-blank payment number wins. Otherwise the id joins the date as yyMMdd (or "000000"),
	/// then IBAN, payment number and position, each sized by CutOrPad to 16, 8 and 5.
	/// </summary>
	static string MapPmtInfId(string paymentNumber, DateOnly? date, string iban, int idx) =>
		!string.IsNullOrWhiteSpace(paymentNumber) ? paymentNumber.Cut(35) :
			(date?.ToString("yyMMdd") ?? "000000")
			+ iban.CutOrPad(16, '0', "0000000000000000")
			+ paymentNumber.CutOrPad(8, '0', StringExtensions.GenerateId(8))
			+ idx.ToString().CutOrPad(5, '0');

	/// <summary>
	/// One registration bank gets a 16-character limit and its own id of date, 5-character number
	/// and 5-character position. Other banks get 35 and reuse MapPmtInfId.
	/// </summary>
	static string MapInstrId(Banks regBank, string itemNumber, DateOnly? date, string iban, string paymentNumber, int idx)
	{
		if (!string.IsNullOrWhiteSpace(itemNumber))
			return itemNumber.Cut(regBank == Banks.Raiffeisenbank ? 16 : 35);

		return regBank == Banks.Raiffeisenbank ? (date?.ToString("yyMMdd") ?? "000000")
			+ paymentNumber.CutOrPad(5, '0', StringExtensions.GenerateId(5))
			+ idx.ToString().CutOrPad(5, '0') :
			MapPmtInfId(paymentNumber, date, iban, idx);
	}

	/// <summary>
	/// Null symbols interpolate as empty, so "123", null and "0308" give "/VS123/SS/KS0308".
	/// </summary>
	static string MapEndToEndId(string vs, string ss, string ks) => $"/VS{vs}/SS{ss}/KS{ks}";

	#endregion PaymentOrders
}
