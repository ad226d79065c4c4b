/*
 * Parses ABO statement text into documents. Every line becomes an AboLine, and the lines are cut
 * into blocks that start at each header line. Each block becomes an AboDocument, and its remaining
 * lines are cut again at each transaction-detail line. Within a transaction's block, the first
 * additional-data and message lines fill optional parts. Fields are read from fixed column
 * positions, and any failure reaches the caller as an AboParseException carrying the raw input.
 */
using Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;
using Sollaren.BankAgregator.Providers.Exceptions;
using Sollaren.BankAgregator.Providers.Interfaces.Services;

namespace Sollaren.BankAgregator.Providers.Services;

public class AboParserService : IAboParserService
{
    public async Task<IEnumerable<AboDocument>> ParseAsync(string data)
    {
        try
        {
            // Empty or null input throws here and is wrapped at once by the catch below, so
            // callers see AboParseException, not ArgumentNullException.
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentNullException(nameof(data));
            }
            var aboLines = new List<AboLine>();
            
            using var sr = new StringReader(data);
            
            string? line;
            // StringReader splits on LF, CR or CRLF, so either line ending yields one AboLine per
            // line.
            while ((line = await sr.ReadLineAsync()) != null)
            {
                aboLines.Add(AboLine.Create(line));
            }

            // ToList forces every header and transaction to be parsed inside the try; a lazy query
            // would throw after returning and escape the AboParseException wrapping.
            return GroupLines(aboLines, a => a.IsHeader)
                    .Select(kvp => new AboDocument
                    {
                        Header = ParseHeader(kvp.Key),
                        Transactions = ParseTransactionDetails(kvp.Value)
                    })
                    .ToList();
        }
        catch (Exception ex)
        {
            // Inner wrappers are wrapped again, so a header failure arrives as AboParseException
            // around Exception("Cannot parse header") around the original error.
            throw new AboParseException(data, ex);
        }
    }

    /// <summary>
    /// Keys each block by its first matching line and values it with the non-matching lines; with
    /// IsHeader, [H1, T, A, H2, T] gives H1 -&gt; [T, A] and H2 -&gt; [T]. ToDictionary throws if
    /// two keys compare equal.
    /// </summary>
    private IDictionary<AboLine, IEnumerable<AboLine>> GroupLines(IEnumerable<AboLine> aboLines, Func<AboLine, bool> selector)
    {
        var splitted = SplitLines(aboLines, selector);
        return splitted.ToDictionary(a => a.First(selector), a => (IEnumerable<AboLine>)a.Where(c => !selector(c)).ToList());
    }

    /// <summary>
    /// Returns one block per matching line, running from it to the line before the next match or to
    /// the end; lines before the first match belong to no block and are dropped.
    /// </summary>
    private IEnumerable<IEnumerable<AboLine>> SplitLines(IEnumerable<AboLine> aboLines, Func<AboLine, bool> selector)
    {
        var splitted = new List<IEnumerable<AboLine>>();
        var indexes = aboLines
            .Select((aboLine, idx) => selector(aboLine) ? idx : -1)
            .Where(a => a != -1)
            .ToList();

        for (int i = 0; i < indexes.Count; i++)
        {
            // Last index of the block, or null for the final block so it runs to the end. For
            // match positions [0, 3], i=0 gives 2 and Take(2 - 0 + 1) keeps 3 lines, and i=1 takes
            // everything from index 3.
            int? nextSkip = i < (indexes.Count - 1) ? indexes[i + 1] - 1 : null;
            var current = indexes[i];

            var enumerable = aboLines.Skip(current);
            if (nextSkip.HasValue) enumerable = enumerable.Take(nextSkip.Value - current + 1);

            splitted.Add(enumerable.ToList());
        }

        return splitted;
    }

    /// <summary>
    /// The column arguments tile the line: each start is the previous start plus its length
    /// (4+16=20, 20+20=40, up to 109+6=115).
    /// </summary>
    private AboDocumentHeader ParseHeader(AboLine aboLine)
    {
        try
        {
            return new AboDocumentHeader
            {
                AccountNumber = aboLine.GetPart(4, 16),
                AccountOwner = aboLine.GetPart(20, 20),
                InitialBalanceDate = aboLine.GetPart(40, 6),
                InitialBalance = aboLine.GetPart(46, 14),
                InitialBalanceSign = aboLine.GetPart(60, 1),
                EndingBalance = aboLine.GetPart(61, 14),
                EndingBalanceSign = aboLine.GetPart(75, 1),
                SumOfDebitItems = aboLine.GetPart(76, 14),
                SumOfDebitItemsSign = aboLine.GetPart(90, 1),
                SumOfCreditItems = aboLine.GetPart(91, 14),
                SumOfCreditItemsSign = aboLine.GetPart(105, 1),
                ListingSerialNumber = aboLine.GetPart(106, 3),
                DateOfListing = aboLine.GetPart(109, 6)
            };
        }
        catch (Exception ex)
        {
            throw new Exception("Cannot parse header", ex);
        }
    }

    /// <summary>
    /// Receives only one document's non-header lines. For each kind, the first matching line after
    /// a transaction-detail line fills that part, and a missing kind yields null.
    /// </summary>
    private IEnumerable<AboTransactionDetail> ParseTransactionDetails(IEnumerable<AboLine> aboLines)
    {
        // Transaction columns are contiguous except after VariableSymbol: 62+10=72, while
        // CounterpartyBankCode starts at 74, so two columns there are not read.
        return GroupLines(aboLines, a => a.IsTransactionDetail)
            .Select(kvp => new AboTransactionDetail
            {
                AccountNumber = kvp.Key.GetPart(4, 16),
                CounterpartyAccountNumber = kvp.Key.GetPart(20, 16),
                TransactionIdentifier = kvp.Key.GetPart(36, 13),
                AmountOfTransactionBooked = kvp.Key.GetPart(49, 12),
                AccountingCode = kvp.Key.GetPart(61, 1),
                VariableSymbol = kvp.Key.GetPart(62, 10),
                CounterpartyBankCode = kvp.Key.GetPart(74, 4),
                ConstantSymbol = kvp.Key.GetPart(78, 4),
                SpecificSymbol = kvp.Key.GetPart(82, 10),
                DateOfExchange = kvp.Key.GetPart(92, 6),
                CounterpartyName = kvp.Key.GetPart(98, 20),
                CurrencyCode = kvp.Key.GetPart(118, 5),
                DateOfPosting = kvp.Key.GetPart(123, 6),
                AdditionalData = ParseAdditionalData(kvp.Value.FirstOrDefault(a => a.IsAdditionalData)),
                MessageForRecipientPart1 = ParseMessageForRecipientPart1(kvp.Value.FirstOrDefault(a => a.IsMessageForRecipientPart1)),
                MessageForRecipientPart2 = ParseMessageForRecipientPart2(kvp.Value.FirstOrDefault(a => a.IsMessageForRecipientPart2))
            })
            .ToList();
    }

    /// <summary>
    /// Null means the transaction had no line of this kind; both message parsers below follow the
    /// same pattern with their own column widths.
    /// </summary>
    private AboAdditionalData? ParseAdditionalData(AboLine aboLine)
    {
        if (aboLine is null)
        {
            return null;
        }

        try
        {
            return new AboAdditionalData
            {
                TransactionIdentifier = aboLine.GetPart(4, 26),
                DateOfDebitFromCounterparty = aboLine.GetPart(30, 6),
                CounterpartyName = aboLine.GetPart(36, 92)
            };
        }
        catch (Exception ex)
        {
            throw new Exception("Cannot parse additional data", ex);
        }
    }

    private AboMessageForRecipientPart1? ParseMessageForRecipientPart1(AboLine aboLine)
    {
        if (aboLine is null)
        {
            return null;
        }

        try
        {
            return new AboMessageForRecipientPart1
            {
                FirstPart = aboLine.GetPart(4, 35),
                SecondPart = aboLine.GetPart(39, 35),
                ThirdPart = aboLine.GetPart(74, 54)
            };
        }
        catch (Exception ex)
        {
            throw new Exception("Cannot parse message for recipient part 1", ex);
        }
    }

    private AboMessageForRecipientPart2? ParseMessageForRecipientPart2(AboLine aboLine)
    {
        if (aboLine is null)
        {
            return null;
        }

        try
        {
            return new AboMessageForRecipientPart2
            {
                FirstPart = aboLine.GetPart(4, 35),
                SecondPart = aboLine.GetPart(39, 35),
                ThirdPart = aboLine.GetPart(74, 35)
            };
        }
        catch (Exception ex)
        {
            throw new Exception("Cannot parse message for recipient part 2", ex);
        }
    }
}
