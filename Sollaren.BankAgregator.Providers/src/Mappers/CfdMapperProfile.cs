/*
 * Converts a set of payment orders into one Cfd document with one line per payment item, flattened
 * across all orders in their given order. Each item first goes through the item-level map, which
 * fills the beneficiary fields and leaves the originator fields unset. The collection step then
 * reaches that map through the resolution context's mapper and copies the due date, originator
 * bank, account and address from the owning order's header onto each line, along with a running
 * order number. Totals cover every item of every order. Helpers cut text to fixed widths and
 * replace missing values with zero-filled strings or null.
 */
using System.Globalization;
using AutoMapper;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.CFD;
using Sollaren.BankAgregator.Definition.DomainModels;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class CfdMapperProfile : Profile
    {
        /// <summary>
        /// Width of each originator, beneficiary and purpose text field; the purpose message is
        /// split into chunks of this size.
        /// </summary>
        private const int DescriptionOfOriginatorMaxLength = 35;
        /// <summary>
        /// Separates prefix from number in an account id such as "19-123456"; ids without exactly
        /// one separator are handled differently by the two account helpers.
        /// </summary>
        private const string AccountIdSeparator = "-";
        /// <summary>
        /// Used for the first description line when the account name is null or empty, so that line
        /// is never empty.
        /// </summary>
        private const string MissingAccountName = "Neuvedeno";

        public CfdMapperProfile()
        {
            // Lines and totals are each computed from the same order collection, so the count and
            // amount always cover the same items as the lines.
            CreateMap<IEnumerable<PaymentOrder>, Cfd>()
                .ForMember(
                    _ => _.Lines
                    , a => a.MapFrom((po, _, _, ctx) => MapCfdCollection(po, ctx)))
                .ForMember(
                    _ => _.TotalNumberOfPayments,
                    a => a.MapFrom(po => MapTotalNumberOfPayments(po)))
                .ForMember(
                    _ => _.TotalAmountOfPayments,
                    a => a.MapFrom(po => MapTotalAmountOfPayments(po)));

            // Fills only what the item itself carries; header-derived members stay at their
            // defaults until MapCfdCollection overwrites them, so mapping an item alone yields an
            // incomplete line.
            CreateMap<PaymentOrderItem, CfdLine>()
                .ForMember(
                    _ => _.PaymentType,
                    a => a.MapFrom(poi => "11"))
                .ForMember(
                    _ => _.DueDate,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.OriginatorBankCode,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.OrderNumber,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.BeneficiaryBankCode,
                    a => a.MapFrom(poi => poi.BankId ?? EmptyZeroesString(4)))
                .ForMember(
                    _ => _.Amount,
                    a => a.MapFrom(poi => MapDecimalValue(poi.Amount)))
                .ForMember(
                    _ => _.Currency,
                    a => a.MapFrom(poi => poi.Currency))
                .ForMember(
                    _ => _.OriginatorAccountPrefix,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection() 
                .ForMember(
                    _ => _.OriginatorAccountNumber,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.ShortDesignationOriginatorAccountNumber,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.DescriptionOfOriginator1,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.DescriptionOfOriginator2,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.DescriptionOfOriginator3,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.DescriptionOfOriginator4,
                    a => a.Ignore()) // inherited from PO header via resolutionContext - see MapCfdCollection()
                .ForMember(
                    _ => _.BeneficiaryAccountPrefix,
                    a => a.MapFrom(poi => MapAccountPrefix(poi.AccountId)))
                .ForMember(
                    _ => _.BeneficiaryAccountNumber,
                    a => a.MapFrom(poi => MapAccountNumber(poi.AccountId)))
                .ForMember(
                    _ => _.ShortDesignationBeneficiaryAccountNumber,
                    a => a.MapFrom(poi => MapShortDesignationAccountNumber(poi.AccountName)))
                .ForMember(
                    _ => _.SpecificSymbol,
                    a => a.MapFrom(poi => MapSymbol(poi.SpecificSymbol)))
                .ForMember(
                    _ => _.DescriptionOfBeneficiary1,
                    a => a.MapFrom(poi => MapDescriptionOf1(poi.AccountName)))
                .ForMember(
                    _ => _.DescriptionOfBeneficiary2,
                    a => a.MapFrom(poi => MapDescriptionOf2(poi.Street)))
                .ForMember(
                    _ => _.DescriptionOfBeneficiary3,
                    a => a.MapFrom(poi => MapDescriptionOf3(poi.City, poi.PostCode)))
                .ForMember(
                    _ => _.DescriptionOfBeneficiary4,
                    a => a.MapFrom(poi => MapDescriptionOf4(poi.CountryName)))
                .ForMember(
                    _ => _.ConstantSymbol,
                    a => a.MapFrom(poi => MapSymbol(poi.ConstantSymbol)))
                .ForMember(
                    _ => _.VariableSymbol,
                    a => a.MapFrom(poi => MapSymbol(poi.VariableSymbol)))
                .ForMember(
                    _ => _.PurposeOfPayment1,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 1)))
                .ForMember(
                    _ => _.PurposeOfPayment2,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 2)))
                .ForMember(
                    _ => _.PurposeOfPayment3,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 3)))
                .ForMember(
                    _ => _.PurposeOfPayment4,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 4)));
        }

        /// <summary>
        /// Counts items, not orders, padded to nine digits: two orders with 5 and 7 items give
        /// "000000012".
        /// </summary>
        private static string MapTotalNumberOfPayments(IEnumerable<PaymentOrder> paymentOrders) =>
            paymentOrders.Sum(po => po.Items.Count()).ToString().PadLeft(9, '0');

        /// <summary>
        /// Sums every item amount across all orders before formatting, e.g. 100.5 and 20 give
        /// 120.50, then "12050".
        /// </summary>
        private static string MapTotalAmountOfPayments(IEnumerable<PaymentOrder> paymentOrders) =>
            MapDecimalValue(paymentOrders.Sum(po => po.Items.Sum(poi => poi.Amount)));


        /// <summary>
        /// Returns the given 35-character slice of the message, counting part from 1: an
        /// 80-character message gives 35, 35 and 10 characters for parts 1 to 3 and null for part
        /// 4. Characters beyond 140 appear in no part.
        /// </summary>
        private string? MapPurposeOfPayment(string? messageForRecipient, int part)
        {
            if (!string.IsNullOrEmpty(messageForRecipient))
            {
                var text = new string(messageForRecipient
                    .Skip((part - 1) * DescriptionOfOriginatorMaxLength)
                    .Take(DescriptionOfOriginatorMaxLength)
                    .ToArray());

                // A slice past the end of the message is empty and becomes null rather than an
                // empty string.
                if (!string.IsNullOrEmpty(text))
                {
                    return text;
                }
            }

            return null;
        }

        private static IEnumerable<CfdLine> MapCfdCollection(IEnumerable<PaymentOrder> paymentOrders, ResolutionContext ctx)
        {
            // Captured by the lambda below, so numbering continues across order boundaries instead
            // of restarting per order.
            var itemIdx = 0;

            // ToList runs the projection exactly once; a lazy sequence would keep incrementing the
            // shared counter on every re-enumeration and give different numbers.
            return paymentOrders
                .SelectMany(po => po.Items
                    .Select(poi =>
                    {
                        // Post-increment gives the first item index 0, then 1, and so on.
                        var itemIndex = itemIdx++;
                        return MapCfdCollection(po.Header, poi, itemIndex, ctx);
                    }))
                .ToList();
        }

        private static CfdLine MapCfdCollection(PaymentOrderHeader header, PaymentOrderItem item, int itemIndex, ResolutionContext ctx)
        {
            // Runs the item map from this profile, then the lines below overwrite the members that
            // map ignores.
            var cfdLine = ctx.Mapper.Map<CfdLine>(item);

            // Formats as two-digit year, month and day; a missing date becomes "000000".
            cfdLine.DueDate = header.Date?.ToString("yyMMdd") ?? EmptyZeroesString(6);
            cfdLine.OriginatorBankCode = header.BankId ?? EmptyZeroesString(4);
            // One-based: the third item overall, index 2, gets "3".
            cfdLine.OrderNumber = (itemIndex + 1).ToString();
            cfdLine.OriginatorAccountPrefix = MapAccountPrefix(header.AccountId);
            cfdLine.OriginatorAccountNumber = MapAccountNumber(header.AccountId);
            cfdLine.ShortDesignationOriginatorAccountNumber = MapShortDesignationAccountNumber(header.AccountName);
            cfdLine.DescriptionOfOriginator1 = MapDescriptionOf1(header.AccountName);
            cfdLine.DescriptionOfOriginator2 = MapDescriptionOf2(header.Street);
            cfdLine.DescriptionOfOriginator3 = MapDescriptionOf3(header.City, header.PostCode);
            cfdLine.DescriptionOfOriginator4 = MapDescriptionOf4(header.CountryName);

            return cfdLine;
        }

        /// <summary>
        /// Unlike the other description lines, no leading spaces are added, so up to 35 characters
        /// of the name are kept.
        /// </summary>
        private static string MapDescriptionOf1(string accountName) =>
            string.IsNullOrEmpty(accountName)
                ? MissingAccountName
                : new string(accountName.Take(DescriptionOfOriginatorMaxLength).ToArray());

        /// <summary>
        /// Three leading spaces count toward the 35-character limit, leaving at most 32 characters
        /// of the street.
        /// </summary>
        private static string? MapDescriptionOf2(string? street) =>
            string.IsNullOrEmpty(street)
                ? null
                : new string(("   " + street).Take(DescriptionOfOriginatorMaxLength).ToArray());

        /// <summary>
        /// Joins city and post code with a space: "Praha" and "11000" give "   Praha 11000". With
        /// no city, the null description concatenates as empty, giving " 11000" before the
        /// three-space prefix is added.
        /// </summary>
        private static string? MapDescriptionOf3(string? city, string? postCode)
        {
            string? description = null;

            if (!string.IsNullOrEmpty(city))
            {
                description = city;
            }

            if (!string.IsNullOrEmpty(postCode))
            {
                description = description + ' ' + postCode;
            }

            return string.IsNullOrEmpty(description)
                ? null
                : new string(("   " + description).Take(DescriptionOfOriginatorMaxLength).ToArray());
        }

        /// <summary>
        /// Same three-space prefix and 35-character cut as the street line.
        /// </summary>
        private static string? MapDescriptionOf4(string? countryName) =>
            string.IsNullOrEmpty(countryName)
                ? null
                : new string(("   " + countryName).Take(DescriptionOfOriginatorMaxLength).ToArray());

        /// <summary>
        /// Writes the amount with two decimals and the invariant "." removed, so 123.4 becomes
        /// "12340" and 0.5 becomes "050"; zero is written as "000".
        /// </summary>
        private static string MapDecimalValue(decimal amount) =>
            amount == 0M
                ? EmptyZeroesString(3)
                : amount.ToString("0.00", CultureInfo.InvariantCulture).Replace(CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator, "");

        /// <summary>
        /// Returns the part before the separator only when there is exactly one separator and that
        /// part is non-empty: "19-123456" gives "19", while "123456", "-123456" and "1-2-3" give
        /// null.
        /// </summary>
        private static string? MapAccountPrefix(string? accountId)
        {
            if (!string.IsNullOrEmpty(accountId))
            {
                var accountIdParts = accountId.Split(AccountIdSeparator);

                if (accountIdParts.Length == 2 && accountIdParts[0].Length > 0)
                {
                    return accountIdParts[0];
                }
            }

            return null;
        }

        /// <summary>
        /// With exactly one separator, returns the part after it, or ten zeros if that part is
        /// empty. With no separator or with several, returns the whole id unchanged, so "123456"
        /// and "1-2-3" pass through as they are. A null or empty id gives "0000000000".
        /// </summary>
        private static string? MapAccountNumber(string? accountId)
        {
            if (!string.IsNullOrEmpty(accountId))
            {
                var accountIdParts = accountId.Split(AccountIdSeparator);

                if (accountIdParts.Length == 2)
                {
                    if (accountIdParts[1].Length > 0)
                    {
                        return accountIdParts[1];
                    }
                }
                else
                {
                    return accountId;
                }
            }

            return EmptyZeroesString(10);
        }

        /// <summary>
        /// Keeps the first 20 characters of the name, a shorter width than the 35 used for
        /// descriptions.
        /// </summary>
        private static string? MapShortDesignationAccountNumber(string accountName) =>
            string.IsNullOrEmpty(accountName)
                ? null
                : new string(accountName.Take(20).ToArray());

        /// <summary>
        /// Used for the specific, constant and variable symbols; a missing symbol becomes the
        /// single character "0".
        /// </summary>
        private static string MapSymbol(string? symbol) => 
            string.IsNullOrEmpty(symbol)
                ? EmptyZeroesString(1)
                : symbol;

        /// <summary>
        /// Builds a string of the given length filled with '0', used wherever a fixed-width field
        /// has no value.
        /// </summary>
        private static string EmptyZeroesString(int length) => new ('0', length);
    }
}
