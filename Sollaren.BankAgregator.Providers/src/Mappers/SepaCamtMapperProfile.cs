/*
 * Converts parsed ISO 20022 account statement records into the aggregator's domain model, using
 * AutoMapper maps registered in one constructor. Each AccountStatement2 becomes an
 * AccountStatements that holds an AccountInfo, built from the account, servicer, balance and
 * summary fields, plus one Statement per booked entry. Most entry helpers first take the entry's
 * first transaction detail through GetTxDtls. They then use IsCrdtEntry to pick the counterparty
 * side: the debtor for credits and the creditor for debits. The balance helpers share a lookup by
 * balance type code, and most helpers use null-conditional chains, so absent optional elements
 * give null, zero or DateTimeOffset.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.SharedModels;

namespace Sollaren.BankAgregator.Providers.Mappers;

/// <summary>
/// AutoMapper profile; the maps exist only once this profile is added to a mapper configuration.
/// </summary>
public class SepaCamtMapperProfile : Profile
{
    public SepaCamtMapperProfile()
    {
        // Info is mapped from the whole source object, which routes it through the
        // AccountStatement2-to-AccountInfo map below. Statements receives only booked entries,
        // each converted by the ReportEntry2-to-Statement map.
        CreateMap<AccountStatement2, AccountStatements>()
            .ForMember(x => x.Info, _ => _.MapFrom(_ => _))
            .ForMember(x => x.Statements, _ => _.MapFrom(_ => MapValidEntries(_.Ntry)));

        CreateMap<AccountStatement2, AccountInfo>()
            .ForMember(x => x.Id, _ => _.MapFrom(_ => _.Id))
            .ForMember(x => x.AccountName, _ => _.MapFrom(_ => _.Acct.Nm))
            .ForMember(x => x.AccountId, _ => _.MapAtRuntime())
            .ForMember(x => x.BankId, _ => _.MapAtRuntime())
            .ForMember(x => x.Iban, _ => _.MapFrom(_ => _.Acct.Id.Iban))
            .ForMember(x => x.Bic, _ => _.MapFrom(_ => _.Acct.Svcr.FinInstnId.BIC))
            .ForMember(x => x.BankName, _ => _.MapFrom(_ => _.Acct.Svcr.FinInstnId.Nm))
            .ForMember(x => x.Currency, _ => _.MapFrom(_ => _.Acct.Ccy))
            .ForMember(x => x.OpeningBalance, _ => _.MapFrom(_ => MapOpeningBalance(_)))
            .ForMember(x => x.ClosingBalance, _ => _.MapFrom(_ => MapClosingBalance(_)))
            .ForMember(x => x.DebetTotal, _ => _.MapFrom(_ => _.TxsSummry.TtlDbtNtries.Sum))
            .ForMember(x => x.CreditTotal, _ => _.MapFrom(_ => _.TxsSummry.TtlCdtNtries.Sum))
            .ForMember(x => x.DateStart, _ => _.MapFrom(_ => MapDateStart(_)))
            .ForMember(x => x.DateEnd, _ => _.MapFrom(_ => MapDateEnd(_)))
            .ForMember(x => x.YearList, _ => _.MapFrom(_ => MapYearList(_)))
            .ForMember(x => x.IdList, _ => _.MapFrom(_ => _.LglSeqNb.ToString(CultureInfo.InvariantCulture)));

        // Id is left to runtime mapping. Every other member is read from the entry or from its
        // first transaction detail.
        CreateMap<ReportEntry2, Statement>()
            .ForMember(x => x.Id, _ => _.MapAtRuntime())
            .ForMember(x => x.Date, _ => _.MapFrom(_ => new DateTimeOffset(DateTime.SpecifyKind(_.BookgDt.Item, DateTimeKind.Unspecified), TimeSpan.Zero)))
            .ForMember(x => x.Amount, _ => _.MapFrom(_ => _.Amt.Value))
            .ForMember(x => x.Currency, _ => _.MapFrom(_ => _.Amt.Ccy))
            .ForMember(x => x.AccountName, _ => _.MapFrom(_ => MapEntryAccountName(_)))
            .ForMember(x => x.Street, _ => _.MapFrom(_ => MapEntryStreet(_)))
            .ForMember(x => x.City, _ => _.MapFrom(_ => MapEntryCity(_)))
            .ForMember(x => x.PostCode, _ => _.MapFrom(_ => MapEntryPostCode(_)))
            .ForMember(x => x.CountryCode, _ => _.MapFrom(_ => MapEntryCountryCode(_)))
            .ForMember(x => x.AccountId, _ => _.MapFrom(_ => MapAccountId(_)))
            .ForMember(x => x.BankId, _ => _.MapFrom(_ => MapBankId(_)))
            .ForMember(x => x.Iban, _ => _.MapFrom(_ => MapIban(_)))
            .ForMember(x => x.Bic, _ => _.MapFrom(_ => MapBic(_)))
            .ForMember(x => x.BankName, _ => _.MapFrom(_ => MapBankName(_)))
            .ForMember(x => x.ConstantSymbol, _ => _.MapFrom(_ => MapConstantSymbol(_)))
            .ForMember(x => x.VariableSymbol, _ => _.MapFrom(_ => MapVariableSymbol(_)))
            .ForMember(x => x.SpecificSymbol, _ => _.MapFrom(_ => MapSpecificSymbol(_)))
            .ForMember(x => x.Type, _ => _.MapFrom(_ => MapType(_)))
            .ForMember(x => x.TypeDescription, _ => _.MapFrom(_ => MapTypeDescription(_)))
            .ForMember(x => x.MessageForRecipient, _ => _.MapFrom(_ => MapMessageForRecipient(_)))
            .ForMember(x => x.UserIdentification, _ => _.MapFrom(_ => MapUserIdentification(_)))
            .ForMember(x => x.AdvancedInformation, _ => _.MapFrom(_ => MapAdvancedInformation(_)))
            .ForMember(x => x.Reference, _ => _.MapFrom(_ => MapReference(_)))
            .ForMember(x => x.BankTransactionCode, _ => _.MapFrom(_ => MapBankTransactionCode(_)))
            .ForMember(x => x.DueDate, _ => _.MapFrom(_ => MapDueDate(_)));
    }

    /// <summary>
    /// Looks for a "KS:" tagged symbol first. If none is found, it falls back to the instruction
    /// id, dropping a leading "KS". For example, InstrId "KS0308" yields "0308", while an id
    /// without that prefix is returned whole.
    /// </summary>
    private static string? MapConstantSymbol(ReportEntry2 entry)
    {
        var value = MapSymbol(entry, "KS:");

        if (string.IsNullOrWhiteSpace(value))
        {
            value = GetTxDtls(entry)?.Refs?.InstrId;
            if (!string.IsNullOrWhiteSpace(value) && value.StartsWith("KS"))
            {
                value = value[2..];
            }
        }

        return value;
    }

    /// <summary>
    /// Same pattern as the constant symbol, with the "VS:" tag and EndToEndId as the fallback.
    /// MapSymbol has already split EndToEndId on '/', so this fallback only matters when no segment
    /// held "VS:". For example, EndToEndId "VS12345" yields "12345".
    /// </summary>
    private static string? MapVariableSymbol(ReportEntry2 entry)
    {
        var value = MapSymbol(entry, "VS:");

        if (string.IsNullOrWhiteSpace(value))
        {
            value = GetTxDtls(entry)?.Refs?.EndToEndId;
            if (!string.IsNullOrWhiteSpace(value) && value.StartsWith("VS"))
            {
                value = value[2..];
            }
        }

        return value;
    }

    /// <summary>
    /// Same pattern with the "SS:" tag and the payment information id as the fallback.
    /// </summary>
    private static string? MapSpecificSymbol(ReportEntry2 entry)
    {
        var value = MapSymbol(entry, "SS:");

        if (string.IsNullOrWhiteSpace(value))
        {
            value = GetTxDtls(entry)?.Refs?.PmtInfId;

            if (!string.IsNullOrWhiteSpace(value) && value.StartsWith("SS"))
            {
                value = value[2..];
            }
        }

        return value;
    }

    /// <summary>
    /// Searches two places in order. First, the structured remittance creditor references: the
    /// first one containing the prefix anywhere wins. Second, the '/'-separated segments of
    /// EndToEndId. For example, EndToEndId "/VS:123/SS:456" with prefix "SS:" splits into "",
    /// "VS:123" and "SS:456", giving "456". Replace removes every occurrence of the prefix, not
    /// only a leading one.
    /// </summary>
    private static string? MapSymbol(ReportEntry2 entry, string symbolPrefix)
    {
        var txDtl = GetTxDtls(entry);

        var symbols = txDtl?.RmtInf?.Strd ?? Array.Empty<StructuredRemittanceInformation7>();

        foreach (var structuredRemittanceInformation in symbols)
        {
            if (structuredRemittanceInformation.CdtrRefInf?.Ref?.Contains(symbolPrefix) is true)
            {
                return structuredRemittanceInformation.CdtrRefInf.Ref.Replace(symbolPrefix, string.Empty);
            }
        }

        var refs = txDtl?.Refs?.EndToEndId?.Split('/');
        if (refs is not null)
        {
            foreach (var r in refs)
            {
                if (r.Contains(symbolPrefix))
                {
                    return r.Replace(symbolPrefix, string.Empty);
                }
            }
        }

        return null;
    }

    /// <summary>
    /// For an incoming (credit) entry the counterparty is the debtor; for an outgoing entry it is
    /// the creditor. The same side choice repeats in the address, account and bank helpers below.
    /// </summary>
    private static string? MapEntryAccountName(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdPties?.DbtrAcct?.Nm
            : txDtl?.RltdPties?.CdtrAcct?.Nm;
    }


    /// <summary>
    /// Builds the street from the street name plus a space and the building number, so "Main" and
    /// "5" give "Main 5". If the street name is blank, the first free-form address line is used
    /// instead.
    /// </summary>
    private static string? MapEntryStreet(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        //adress line have min. 1 element
        if (IsCrdtEntry(entry))
        {
            return !string.IsNullOrWhiteSpace(txDtl?.RltdPties?.Dbtr?.PstlAdr?.StrtNm)
                ? txDtl.RltdPties.Dbtr.PstlAdr.StrtNm + ' ' + txDtl.RltdPties.Dbtr.PstlAdr.BldgNb
                : txDtl?.RltdPties?.Dbtr?.PstlAdr?.AdrLine?.Length > 0 ? txDtl.RltdPties.Dbtr.PstlAdr.AdrLine.ElementAt(0) : null;
        }

        return !string.IsNullOrWhiteSpace(txDtl?.RltdPties?.Cdtr?.PstlAdr?.StrtNm)
            ? txDtl.RltdPties.Cdtr.PstlAdr.StrtNm + ' ' + txDtl.RltdPties.Cdtr.PstlAdr.BldgNb
            : txDtl?.RltdPties?.Cdtr?.PstlAdr?.AdrLine?.Length > 0 ?
                txDtl.RltdPties.Cdtr.PstlAdr.AdrLine.ElementAt(0) : null;

    }

    private static string? MapEntryCity(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        if (IsCrdtEntry(entry))
        {
            return !string.IsNullOrWhiteSpace(txDtl?.RltdPties?.Dbtr?.PstlAdr?.TwnNm)
                ? txDtl.RltdPties.Dbtr.PstlAdr.TwnNm
                : txDtl?.RltdPties?.Dbtr?.PstlAdr?.AdrLine?.Length > 1 ? txDtl.RltdPties.Dbtr.PstlAdr.AdrLine.ElementAt(1) : null;
        }

        return !string.IsNullOrWhiteSpace(txDtl?.RltdPties?.Cdtr?.PstlAdr?.TwnNm)
            ? txDtl.RltdPties.Cdtr.PstlAdr.TwnNm
            : txDtl?.RltdPties?.Cdtr?.PstlAdr?.AdrLine?.Length > 1 ? txDtl.RltdPties.Cdtr.PstlAdr.AdrLine.ElementAt(1) : null;
    }

    private static string? MapEntryPostCode(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);
        if (txDtl is null)
        {
            return null;
        }

        return IsCrdtEntry(entry)
            ? txDtl?.RltdPties?.Dbtr?.PstlAdr?.PstCd
            : txDtl?.RltdPties?.Cdtr?.PstlAdr?.PstCd;
    }

    private static string? MapEntryCountryCode(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);
        if (txDtl is null)
        {
            return null;
        }

        return IsCrdtEntry(entry)
            ? txDtl?.RltdPties?.Dbtr?.PstlAdr?.Ctry
            : txDtl?.RltdPties?.Cdtr?.PstlAdr?.Ctry;
    }

    /// <summary>
    /// Reads the non-IBAN "other" account identifier of the counterparty. IBAN-only accounts give
    /// null here and are covered by MapIban.
    /// </summary>
    private static string? MapAccountId(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdPties?.DbtrAcct?.Id?.Other?.Id
            : txDtl?.RltdPties?.CdtrAcct?.Id?.Other?.Id;
    }

    private static string? MapBankId(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdAgts?.DbtrAgt?.FinInstnId?.Othr?.Id
            : txDtl?.RltdAgts?.CdtrAgt?.FinInstnId?.Othr?.Id;
    }

    private static string? MapIban(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdPties?.DbtrAcct?.Id?.Iban
            : txDtl?.RltdPties?.CdtrAcct?.Id?.Iban;
    }

    private static string? MapBic(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdAgts?.DbtrAgt?.FinInstnId?.BIC
            : txDtl?.RltdAgts?.CdtrAgt?.FinInstnId?.BIC;
    }

    private static string? MapBankName(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdAgts?.DbtrAgt?.FinInstnId?.Nm
            : txDtl?.RltdAgts?.CdtrAgt?.FinInstnId?.Nm;
    }

    /// <summary>
    /// Anything that is not CRDT, including a null entry, counts as an expense.
    /// </summary>
    private static TransactionType MapType(ReportEntry2 entry)
    {
        return IsCrdtEntry(entry) ? TransactionType.Income : TransactionType.Expense;
    }

    /// <summary>
    /// Returns the enum member name of the credit/debit indicator, such as "CRDT" or "DBIT".
    /// </summary>
    private static string? MapTypeDescription(ReportEntry2 entry)
    {
        return entry?.CdtDbtInd.ToString();
    }

    /// <summary>
    /// For a reversed entry (both the Specified flag and the value must be true), the return reason
    /// code is preferred. Otherwise, and when that reason is empty, the first unstructured
    /// remittance line is used.
    /// </summary>
    private static string? MapMessageForRecipient(ReportEntry2 entry)
    {
        if (entry.RvslIndSpecified && entry.RvslInd is true)
        {
            var value = entry.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.RtrInf?.Rsn?.Item;
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
        }

        return entry.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.RmtInf?.Ustrd?.FirstOrDefault();
    }

    private static string? MapUserIdentification(ReportEntry2 entry)
    {
        return entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.RmtInf?.Strd?.FirstOrDefault()?.AddtlRmtInf?.FirstOrDefault();
    }

    /// <summary>
    /// Returns the first non-empty of these transaction references, in order: mandate id, cheque
    /// number, additional transaction info.
    /// </summary>
    private static string? MapAdvancedInformation(ReportEntry2 entry)
    {
        var value = entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.Refs?.MndtId;

        if (!string.IsNullOrEmpty(value))
        {
            return value;
        }

        value = entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.Refs?.ChqNb;

        if (!string.IsNullOrEmpty(value))
        {
            return value;
        }

        return entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.AddtlTxInf;
    }

    /// <summary>
    /// Prefers EndToEndId. Otherwise it concatenates every structured creditor reference with no
    /// separator, so "A1" and "B2" give "A1B2". Null references contribute nothing, and with no
    /// references the result is an empty string, not null.
    /// </summary>
    private static string? MapReference(ReportEntry2 entry)
    {
        var value = entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.Refs?.EndToEndId;

        if (!string.IsNullOrEmpty(value))
        {
            return value;
        }

        var references = entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.RmtInf?.Strd ??
                         Array.Empty<StructuredRemittanceInformation7>();

        return string.Join(string.Empty, references.Select(s => s.CdtrRefInf?.Ref));
    }

    /// <summary>
    /// The entry-level proprietary code takes precedence over the one on the first transaction
    /// detail.
    /// </summary>
    private static string? MapBankTransactionCode(ReportEntry2 entry)
    {
        var value = entry?.BkTxCd?.Prtry?.Cd;

        if (!string.IsNullOrEmpty(value))
        {
            return value;
        }

        return entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault()?.BkTxCd?.Prtry?.Cd;
    }

    /// <summary>
    /// Unlike Date, the offset here comes from the DateTime's Kind. A Utc value gets offset zero,
    /// while Local or Unspecified values get the local time zone offset of the running machine. A
    /// missing value date gives MinValue.
    /// </summary>
    private static DateTimeOffset MapDueDate(ReportEntry2 entry)
    {
        var value = entry?.ValDt?.Item;

        return value.HasValue ? new DateTimeOffset(value.Value) : DateTimeOffset.MinValue;
    }

    /// <summary>
    /// Returns the ToString text of the "other" identification object itself, whereas MapAccountId
    /// reads its Id.
    /// </summary>
    private static string? MapEntryAccountId(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdPties.DbtrAcct.Id.Other.ToString()
            : txDtl?.RltdPties.CdtrAcct.Id.Other.ToString();
    }

    /// <summary>
    /// Performs the same lookup as MapBankId.
    /// </summary>
    private static string? MapEntryBankId(ReportEntry2 entry)
    {
        var txDtl = GetTxDtls(entry);

        return IsCrdtEntry(entry)
            ? txDtl?.RltdAgts?.DbtrAgt?.FinInstnId?.Othr?.Id
            : txDtl?.RltdAgts?.CdtrAgt?.FinInstnId?.Othr?.Id;
    }

    private static bool IsCrdtEntry(ReportEntry2 entry)
    {
        return entry?.CdtDbtInd == CreditDebitCode.CRDT;
    }

    /// <summary>
    /// Takes the first balance typed OPBD or PRCD, in the order the balances appear, and signs it.
    /// </summary>
    private static decimal MapOpeningBalance(AccountStatement2 statement)
    {
        var balance = GetStartBalance(statement);
        return MapBallanceValue(balance);
    }

    private static decimal MapClosingBalance(AccountStatement2 statement)
    {
        var balance=GetBalanceByCode(statement,
            BalanceType12Code.CLBD);

        return MapBallanceValue(balance);
    }

    /// <summary>
    /// Balance amounts carry no sign of their own; a DBIT indicator makes them negative. For
    /// example, 150.00 with DBIT gives -150.00. A missing balance or amount gives 0.
    /// </summary>
    private static decimal MapBallanceValue(CashBalance3 cashBalance3)
    {
        var absoluteValue = cashBalance3?.Amt?.Value ?? 0;

        return cashBalance3?.CdtDbtInd == CreditDebitCode.DBIT
            ? -1 * absoluteValue
            : absoluteValue;
    }

    /// <summary>
    /// Keeps only the calendar date of the opening balance and pins it to midnight at offset zero,
    /// dropping any time or offset. When no opening balance exists the result is MinValue.
    /// </summary>
    private static DateTimeOffset MapDateStart(AccountStatement2 statement)
    {
        var balance = GetStartBalance(statement);

        if (balance is null)
        {
            return DateTimeOffset.MinValue;
        }

        var dt = balance.Dt.Item;
        return new DateTimeOffset(dt.Year,dt.Month,dt.Day,0,0,0,TimeSpan.Zero);
    }

    /// <summary>
    /// Same as MapDateStart, but for the closing (CLBD) balance.
    /// </summary>
    private static DateTimeOffset MapDateEnd(AccountStatement2 statement)
    {
        var balance = GetEndBalance(statement);

        if (balance is null)
        {
            return DateTimeOffset.MinValue;
        }

        var dt = balance.Dt.Item;
        return new DateTimeOffset(dt.Year, dt.Month, dt.Day, 0, 0, 0, TimeSpan.Zero);
    }

    /// <summary>
    /// Produces the closing balance's year as invariant-culture text, or null when there is no
    /// closing balance.
    /// </summary>
    private static string? MapYearList(AccountStatement2 statement)
    {
        var balance = GetEndBalance(statement);

        if (balance is null)
        {
            return null;
        }

        return balance.Dt?.Item.Year.ToString(CultureInfo.InvariantCulture);
    }

    private static CashBalance3? GetStartBalance(AccountStatement2 statement)
    {
        return GetBalanceByCode(statement,
            BalanceType12Code.OPBD,
            BalanceType12Code.PRCD);
    }
    /// <summary>
    /// Returns the first CLBD balance; this gives the same result as GetBalanceByCode with only
    /// CLBD.
    /// </summary>
    private static CashBalance3? GetEndBalance(AccountStatement2 statement)
    {
        return statement.Bal.FirstOrDefault(bal => bal.Tp?.CodeOrProprietary?.Code == BalanceType12Code.CLBD);
    }

    /// <summary>
    /// Returns the first balance in list order whose type code is one of validCodes; the order of
    /// validCodes carries no priority. Balances with a proprietary type and no code are skipped.
    /// </summary>
    private static CashBalance3? GetBalanceByCode(AccountStatement2 statement, params BalanceType12Code[] validCodes)
    {
        return statement.Bal.FirstOrDefault(bal => bal.Tp?.CodeOrProprietary?.Code is not null &&
                                                   validCodes.Contains(bal.Tp.CodeOrProprietary.Code.Value));
    }

    /// <summary>
    /// A null sequence yields an empty array. Only entries with status BOOK are kept, in their
    /// original order, so pending or informational entries never become Statements.
    /// </summary>
    private static ReportEntry2[] MapValidEntries(IEnumerable<ReportEntry2> entries)
    {
        return (entries ?? Enumerable.Empty<ReportEntry2>()).Where(a => a.Sts == EntryStatus2Code.BOOK).ToArray();
    }

    /// <summary>
    /// Only the first entry detail and its first transaction are read, so any further transactions
    /// in a batched entry are ignored by every helper that uses this.
    /// </summary>
    private static EntryTransaction2? GetTxDtls(ReportEntry2 entry)
    {
        return entry?.NtryDtls?.FirstOrDefault()?.TxDtls?.FirstOrDefault();
    }
}
