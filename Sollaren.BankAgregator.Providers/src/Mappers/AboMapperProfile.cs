/*
 * Turns a parsed ABO bank statement into domain objects through AutoMapper: the document becomes
 * AccountStatements, with its header feeding AccountInfo and each transaction detail feeding one
 * Statement. Amounts, dates and symbols arrive as fixed-width text, so the maps call the static
 * helpers below to parse signed decimals and day-month-year dates and to blank out all-zero
 * fields. Statement ids are not mapped by the Statement map; MapTransaction sets them afterwards
 * from the transaction identifier, the listing serial number and the item's position.
 */
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;

namespace Sollaren.BankAgregator.Providers.Mappers;

/// <summary>
/// <inheritdoc/>
/// </summary>
public class AboMapperProfile : Profile
{
    /// <summary>
    /// Single characters used when parsing ABO text: the decimal point, the sign codes that make a
    /// balance negative, and the zero used both for left padding and for recognising empty fields.
    /// </summary>
    private const char DecimalSeparator = '.';
    private const char DebetSign = 'D';
    private const char NegativeSign = '-';
    private const char PaddingChar = '0';

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public AboMapperProfile()
    {
        // Info reuses the AboDocument-to-AccountInfo map on the same source; Statements passes the
        // resolution context down so each transaction goes through the Statement map below.
        CreateMap<AboDocument, AccountStatements>()
            .ForMember(_ => _.Info, mc => mc.MapFrom(_ => _))
            .ForMember(_ => _.Statements, mc => mc.MapFrom((aboDocument, _, _, resolutionContext) => MapTransactions(aboDocument.Transactions, aboDocument.Header, resolutionContext)));
        CreateMap<AboDocument, AccountInfo>()
            .ForMember(_ => _.Id, mc => mc.Ignore())
            .ForMember(_ => _.AccountName, mc => mc.MapFrom(_ => _.Header.AccountOwner))
            .ForMember(_ => _.AccountId, mc => mc.Ignore())
            .ForMember(_ => _.BankId, mc => mc.Ignore())
            .ForMember(_ => _.Iban, mc => mc.Ignore())
            .ForMember(_ => _.Bic, mc => mc.Ignore())
            .ForMember(_ => _.BankName, mc => mc.Ignore())
            .ForMember(_ => _.Currency, mc => mc.Ignore())
            .ForMember(_ => _.OpeningBalance, mc => mc.MapFrom(_ => MapDecimal(_.Header.InitialBalance, _.Header.InitialBalanceSign)))
            .ForMember(_ => _.ClosingBalance, mc => mc.MapFrom(_ => MapDecimal(_.Header.EndingBalance, _.Header.EndingBalanceSign)))
            .ForMember(_ => _.DebetTotal, mc => mc.MapFrom(_ => MapDecimal(_.Header.SumOfDebitItems, _.Header.SumOfDebitItemsSign)))
            .ForMember(_ => _.CreditTotal, mc => mc.MapFrom(_ => MapDecimal(_.Header.SumOfCreditItems, _.Header.SumOfCreditItemsSign)))
            .ForMember(_ => _.DateStart, mc => mc.MapFrom(_ => MapDate(_.Header.InitialBalanceDate)))
            .ForMember(_ => _.DateEnd, mc => mc.MapFrom(_ => MapDate(_.Header.DateOfListing)))
            .ForMember(_ => _.YearList, mc => mc.MapFrom((a, domain) => domain.DateEnd.Year.ToString()))
            .ForMember(_ => _.IdList, mc => mc.MapFrom(_ => MapIdList(_)));

        CreateMap<AboTransactionDetail, Statement>()
            .ForMember(_ => _.Id, mc => mc.Ignore())
            .ForMember(_ => _.Date, mc => mc.MapFrom(_ => MapDate(_.DateOfPosting)))
            .ForMember(_ => _.Amount, mc => mc.MapFrom(_ => MapDecimal(_.AmountOfTransactionBooked, null)))
            .ForMember(_ => _.Currency, mc => mc.Ignore())
            .ForMember(_ => _.AccountName, mc => mc.Ignore())
            .ForMember(_ => _.Street, mc => mc.Ignore())
            .ForMember(_ => _.City, mc => mc.Ignore())
            .ForMember(_ => _.PostCode, mc => mc.Ignore())
            .ForMember(_ => _.CountryCode, mc => mc.Ignore())
            .ForMember(_ => _.AccountId, mc => mc.Ignore())
            .ForMember(_ => _.BankId, mc => mc.MapFrom(_ => MapEmptyString(_.CounterpartyBankCode, 4, false)))
            .ForMember(_ => _.Iban, mc => mc.Ignore())
            .ForMember(_ => _.Bic, mc => mc.Ignore())
            .ForMember(_ => _.BankName, mc => mc.Ignore())
            .ForMember(_ => _.ConstantSymbol, mc => mc.MapFrom(_ => MapEmptyString(_.ConstantSymbol, 4, false)))
            .ForMember(_ => _.VariableSymbol, mc => mc.MapFrom(_ => MapEmptyString(_.VariableSymbol, 10, true)))
            .ForMember(_ => _.SpecificSymbol, mc => mc.MapFrom(_ => MapEmptyString(_.SpecificSymbol, 10, true)))
            .ForMember(_ => _.Type, mc => mc.Ignore())
            .ForMember(_ => _.TypeDescription, mc => mc.Ignore())
            .ForMember(_ => _.MessageForRecipient, mc => mc.MapFrom(_ => _.CounterpartyName))
            .ForMember(_ => _.AdvancedInformation, mc => mc.MapFrom(_ => MapAdvancedInformation(_)))
            .ForMember(_ => _.Reference, mc => mc.Ignore())
            .ForMember(_ => _.DueDate, mc => mc.Ignore());
    }

    private static IEnumerable<Statement> MapTransactions(IEnumerable<AboTransactionDetail> transactions, AboDocumentHeader header, ResolutionContext resolutionContext)
    {
        // Select is lazy, so statements are built when the result is enumerated; idx is
        // zero-based.
        return transactions.Select((transaction, idx) => MapTransaction(idx, transaction, header, resolutionContext));
    }

    private static Statement MapTransaction(int index, AboTransactionDetail transaction, AboDocumentHeader header, ResolutionContext resolutionContext)
    {
        // The Statement map ignores Id, so it is filled in right after mapping.
        var statement = resolutionContext.Mapper.Map<Statement>(transaction);
        statement.Id = MapTransactionId(index, transaction, header);
        return statement;
    }

    /// <summary>
    /// Joins three zero-padded parts; PadLeft never truncates, so longer inputs give a longer id.
    /// Example: identifier " 123 ", serial "7", index 0 gives "0000000000123" + "00007" + "00001".
    /// </summary>
    private static string MapTransactionId(int index, AboTransactionDetail transaction, AboDocumentHeader header)
    {
        var pad1 = transaction.TransactionIdentifier.Trim().PadLeft(13, PaddingChar);
        var pad2 = header.ListingSerialNumber.PadLeft(5, PaddingChar);
        var pad3 = (index + 1).ToString().PadLeft(5, PaddingChar);
        return pad1 + pad2 + pad3;
    }

    private static string MapIdList(AboDocument aboDocument)
    {
        // Example: "00042" becomes "42"; an all-zero serial becomes an empty string.
        return aboDocument.Header.ListingSerialNumber.TrimStart(PaddingChar);
    }

    private static string MapAdvancedInformation(AboTransactionDetail transaction)
    {
        var msg1 = transaction.MessageForRecipientPart1;
        var msg2 = transaction.MessageForRecipientPart2;
        // Missing message records give null parts, which the filter below drops.
        string[] msgParts = new[] { msg1?.FirstPart, msg1?.SecondPart, msg2?.FirstPart, msg2?.SecondPart };
        // Null or empty parts are removed before trimming; the remaining parts are joined with
        // single spaces.
        msgParts = msgParts.Where(a => !string.IsNullOrEmpty(a)).Select(a => a.Trim()).ToArray();
        return string.Join(" ", msgParts);
    }

    /// <summary>
    /// A field made only of zeros at exactly the given length counts as absent and yields null.
    /// Example: constant symbol "0000" gives null, while variable symbol "0000012345" with trimming
    /// gives "12345".
    /// </summary>
    private string MapEmptyString(string data, int length, bool trimStartZeroes)
    {
        if (data != null && data == new string(PaddingChar, length))
        {
            return null;
        }
        if (trimStartZeroes && data != null)
        {
            data = data.TrimStart(PaddingChar);
        }
        return data;
    }


    /// <summary>
    /// Example: "000000012345" with sign "D" becomes "0000000123.45", then 123 + 45/100 = 123.45,
    /// negated to -123.45.
    /// </summary>
    private static decimal MapDecimal(string balance, string sign)
    {
        if (!balance.Contains(DecimalSeparator)) // Según el documento indica 15 caracteres pero algunos ABO no contienen la coma que identifica los decimales, en ese caso será necesario reemplazarla
        {
            balance = balance.Insert(balance.Length - 2, DecimalSeparator.ToString());
        }
        var parts = balance.Split(DecimalSeparator);
        decimal intValue = decimal.Parse(parts[0]);
        decimal decimalValue = decimal.Parse(parts[1]) / 100.0m;
        decimal sum = intValue + decimalValue;

        // Any other sign, or none, leaves the value positive.
        if (sign != null)
        {
            if (sign == NegativeSign.ToString() || sign == DebetSign.ToString())
            {
                sum *= -1;
            }
        }

        return sum;
    }

    /// <summary>
    /// Expects a DDMMYY string with a two-digit year in the 2000s. Example: "150324" gives day 15,
    /// month 03, year 24 + 2000 = 2024; the offset comes from the local time zone because the
    /// DateTime kind is unspecified.
    /// </summary>
    private static DateTimeOffset MapDate(string dateStr)
    {
        int day = int.Parse(dateStr[..2]);
        int month = int.Parse(dateStr[2..^2]);
        int year = int.Parse(dateStr[4..]) + 2000;
       return new DateTimeOffset(new DateTime(year, month, day));
    }
}
