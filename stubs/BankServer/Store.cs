// Stand-in for the bank APIs (not reachable here): the accounts each bank keeps, their booked transactions and
// the monthly statements made from them (camt.053 XML and ABO text).
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Sollaren.BankAgregator.Providers.Clients.SharedModels;

namespace BankServer;

public record BankTransaction(string Id, DateOnly Date, decimal Amount, string CounterpartyName, string CounterpartyAccount,
    string CounterpartyBankCode, string VariableSymbol, string Message);

public class BankAccount
{
    public required string Bank { get; init; }
    public required string Id { get; init; }
    public required string Iban { get; init; }
    public required string Currency { get; init; }
    public required string Owner { get; init; }
    public decimal OpeningBalance { get; init; }
    public List<BankTransaction> Transactions { get; } = new();

    /// <summary>Prefix and number without leading zeros (the IBAN's last 16 digits), e.g. "192000145399".</summary>
    public string Number => Iban[8..].TrimStart('0');

    public bool HasNumber(string accountNumber) => Number == accountNumber.Replace("-", "").TrimStart('0');

    public IEnumerable<BankTransaction> Between(DateOnly from, DateOnly to) => Transactions.Where(t => t.Date >= from && t.Date <= to);

    public decimal BalanceBefore(DateOnly date) => OpeningBalance + Transactions.Where(t => t.Date < date).Sum(t => t.Amount);

    /// <summary>One statement per finished calendar month since the first transaction that overlaps from..to.</summary>
    public IEnumerable<(int Year, int Month)> Statements(DateOnly from, DateOnly to, DateOnly today)
    {
        var first = Transactions.Min(t => t.Date);
        for (var month = new DateOnly(first.Year, first.Month, 1); month < new DateOnly(today.Year, today.Month, 1); month = month.AddMonths(1))
        {
            if (month <= to && month.AddMonths(1).AddDays(-1) >= from)
                yield return (month.Year, month.Month);
        }
    }

    public string Camt053(int year, int month)
    {
        var from = new DateOnly(year, month, 1);
        var to = from.AddMonths(1).AddDays(-1);
        var entries = Between(from, to).ToList();
        var opening = BalanceBefore(from);

        CashBalance3 Balance(BalanceType12Code code, decimal amount, DateOnly date) => new()
        {
            Tp = new BalanceType12 { CodeOrProprietary = new BalanceType5Choice { Code = code } },
            Amt = new ActiveOrHistoricCurrencyAndAmount { Ccy = Currency, Value = Math.Abs(amount) },
            CdtDbtInd = amount < 0 ? CreditDebitCode.DBIT : CreditDebitCode.CRDT,
            Dt = new DateAndDateTimeChoice { Item = date.ToDateTime(TimeOnly.MinValue) }
        };

        var document = new Document
        {
            BkToCstmrStmt = new BankToCustomerStatementV02
            {
                Stmt = new[]
                {
                    new AccountStatement2
                    {
                        Id = $"{Id}-{year}-{month:00}",
                        LglSeqNb = month,
                        LglSeqNbSpecified = true,
                        CreDtTm = to.AddDays(1).ToDateTime(TimeOnly.MinValue),
                        Acct = new CashAccount20 { Id = new AccountIdentification4Choice { Iban = Iban }, Ccy = Currency, Nm = Owner },
                        Bal = new[] { Balance(BalanceType12Code.OPBD, opening, from), Balance(BalanceType12Code.CLBD, opening + entries.Sum(e => e.Amount), to) },
                        Ntry = entries.Select(e => new ReportEntry2
                        {
                            NtryRef = e.Id,
                            Amt = new ActiveOrHistoricCurrencyAndAmount { Ccy = Currency, Value = Math.Abs(e.Amount) },
                            CdtDbtInd = e.Amount < 0 ? CreditDebitCode.DBIT : CreditDebitCode.CRDT,
                            Sts = EntryStatus2Code.BOOK,
                            BookgDt = new DateAndDateTimeChoice { Item = e.Date.ToDateTime(TimeOnly.MinValue) },
                            ValDt = new DateAndDateTimeChoice { Item = e.Date.ToDateTime(TimeOnly.MinValue) },
                            AcctSvcrRef = e.Id,
                            NtryDtls = new[]
                            {
                                new EntryDetails1
                                {
                                    TxDtls = new[]
                                    {
                                        new EntryTransaction2
                                        {
                                            Refs = new TransactionReferences2 { AcctSvcrRef = e.Id, EndToEndId = "VS" + e.VariableSymbol },
                                            RltdPties = e.Amount < 0
                                                ? new TransactionParty2 { Cdtr = new PartyIdentification32 { Nm = e.CounterpartyName }, CdtrAcct = new CashAccount16 { Id = new AccountIdentification4Choice { Other = new GenericAccountIdentification1 { Id = e.CounterpartyAccount } } } }
                                                : new TransactionParty2 { Dbtr = new PartyIdentification32 { Nm = e.CounterpartyName }, DbtrAcct = new CashAccount16 { Id = new AccountIdentification4Choice { Other = new GenericAccountIdentification1 { Id = e.CounterpartyAccount } } } },
                                            RmtInf = new RemittanceInformation5 { Ustrd = new[] { e.Message } }
                                        }
                                    }
                                }
                            }
                        }).ToArray()
                    }
                }
            }
        };

        using var writer = new Utf8StringWriter();
        new XmlSerializer(typeof(Document)).Serialize(writer, document);
        return writer.ToString();
    }

    /// <summary>ABO (Czech banks' fixed-width text): a 074 header line and a 075 line per transaction, 128 characters each.</summary>
    public string Abo(int year, int month)
    {
        var from = new DateOnly(year, month, 1);
        var to = from.AddMonths(1).AddDays(-1);
        var entries = Between(from, to).ToList();
        var opening = BalanceBefore(from);
        var closing = opening + entries.Sum(e => e.Amount);

        static string Amount(decimal amount, int width) => ((long)Math.Round(Math.Abs(amount) * 100)).ToString(CultureInfo.InvariantCulture).PadLeft(width, '0');
        static string Sign(decimal amount) => amount < 0 ? "-" : "+";
        static string Date(DateOnly date) => date.ToString("ddMMyy", CultureInfo.InvariantCulture);
        static string Text(string text, int width) => (text.Length > width ? text[..width] : text).PadRight(width);
        var number = Number.PadLeft(16, '0');

        var lines = new List<string>
        {
            ("074" + number + Text(Owner, 20) + Date(from.AddDays(-1)) + Amount(opening, 14) + Sign(opening) + Amount(closing, 14) + Sign(closing)
             + Amount(entries.Where(e => e.Amount < 0).Sum(e => e.Amount), 14) + "0" + Amount(entries.Where(e => e.Amount > 0).Sum(e => e.Amount), 14) + "0"
             + month.ToString("000") + Date(to)).PadRight(128)
        };
        foreach (var e in entries)
        {
            var counterparty = e.CounterpartyAccount.Split('/')[0].Replace("-", "").PadLeft(16, '0');
            lines.Add(("075" + number + counterparty + e.Id.PadLeft(13, '0') + Amount(e.Amount, 12) + (e.Amount < 0 ? "1" : "2")
                       + e.VariableSymbol.PadLeft(10, '0') + "00" + e.CounterpartyBankCode + "0308" + "0000000000" + Date(e.Date)
                       + Text(e.CounterpartyName, 20) + "0" + CurrencyNumber + Date(e.Date)).PadRight(128));
        }
        return string.Join("\r\n", lines) + "\r\n";
    }

    /// <summary>
    /// Only EUR gets its own ISO 4217 numeric code (978); every other currency falls back to 0203,
    /// the CZK code, where the standard gives each currency its own number.
    /// </summary>
    private string CurrencyNumber => Currency switch { "EUR" => "0978", _ => "0203" };

    private sealed class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
}

public static class Store
{
    /// <summary>
    /// One customer per bank, one account each, with a booked transaction every day for the last 400 days
    /// (every third one a payment out).
    /// </summary>
    public static List<BankAccount> Seed(DateOnly today)
    {
        var accounts = new List<BankAccount>
        {
            new() { Bank = "erste", Id = "CZ-ERSTE-1", Iban = "CZ6508000000192000145399", Currency = "CZK", Owner = "Novak Trade s.r.o.", OpeningBalance = 150000m },
            new() { Bank = "rb", Id = "CZ-RB-1", Iban = "CZ7155000000001234567890", Currency = "CZK", Owner = "Novak Trade s.r.o.", OpeningBalance = 80000m },
            new() { Bank = "tatra", Id = "SK-TATRA-1", Iban = "SK2411000000002612345678", Currency = "EUR", Owner = "Novak Trade s.r.o.", OpeningBalance = 12000m },
        };
        string[] names = { "Dodavatel s.r.o.", "Odberatel a.s.", "Energie CZ a.s.", "Jan Svoboda", "Kancelar Plus" };
        foreach (var account in accounts)
        {
            for (var i = 0; i < 400; i++)
            {
                var amount = (i % 3 == 0 ? -1 : 1) * ((i % 7) + 1) * 125.50m;
                account.Transactions.Add(new BankTransaction($"{account.Id[..2]}{i + 1:0000000}", today.AddDays(i - 399), amount,
                    names[i % names.Length], $"{1000000 + i * 7}/0100", "0100", (20240000 + i).ToString(CultureInfo.InvariantCulture),
                    amount < 0 ? $"Faktura {i + 1}" : $"Platba {i + 1}"));
            }
        }
        return accounts;
    }
}
