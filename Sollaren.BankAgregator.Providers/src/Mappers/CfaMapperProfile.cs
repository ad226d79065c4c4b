/*
 * Turns a batch of payment orders into the records of a CFA export by configuring AutoMapper maps.
 * The outer map from a sequence of orders fills file-level totals and principal details from the
 * first order. It then flattens every item of every order into one CfaLine with a running order
 * number. Each line item first goes through the item-level map, which ignores the members that
 * depend on the header, and MapCfaLineItem then fills those from the item's own order header. Text
 * values are cut into 35-character segments and are padded, replaced by placeholders or left null
 * when absent.
 */
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.CFA;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Enums = Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class CfaMapperProfile : Profile
    {
        /// <summary>
        /// Read each time a Cfa is mapped, and only to stamp the file name with the current UTC
        /// time.
        /// </summary>
        private readonly IDateTimeService _dateTimeService;

        /// <summary>
        /// Width of every text segment in the export: names, addresses, contact person and each
        /// purpose line are cut, and some are padded, to this length.
        /// </summary>
        private const int DescriptionOfOriginatorMaxLength = 35;

        private const string AccountIdSeparator = "-";

        /// <summary>
        /// Placeholder texts written in place of an empty account name, contact person, or
        /// beneficiary bank name, street and city; the principal address fields have no placeholder
        /// and become null.
        /// </summary>
        private const string MissingAccountName = "Neuvedeno";
        private const string MissingContactPerson = "Neuvedeno";
        private const string MissingBeneficiaryBankName = "Banka zahraničního příjemce";
        private const string MissingBeneficiaryBankStreet = "Ulice banky zahraničního příjemce";
        private const string MissingBeneficiaryBankCity = "Město banky zahraničního příjemce";
        /// <summary>
        /// Static, so it is shared by all instances; it supplies the digits for customer references
        /// of items without an item number.
        /// </summary>
        private static readonly Random _random = new Random();

        public CfaMapperProfile(IDateTimeService dateTimeService)
        {
            _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));

            // Header members come from the first order only. An empty sequence yields a null SWIFT
            // code, but it makes the principal name and address members throw, because they call
            // First.
            CreateMap<IEnumerable<PaymentOrder>, Cfa>()
                .ForMember(
                    _ => _.Lines,
                    a => a.MapFrom((po, _, __, ctx) =>
                    {
                        // Lines are built by hand rather than by a collection map, because each
                        // item needs its order's header and a running index.
                        return MapCfaLines(po, ctx);
                    })
                )
                .ForMember(
                    _ => _.TotalNumberOfPayments,
                    a => a.MapFrom(po => MapTotalNumberOfPayments(po))
                )
                .ForMember(
                    _ => _.TotalAmountOfPayments,
                    a => a.MapFrom(po => MapTotalAmountOfPayments(po))
                )
                .ForMember(
                    _ => _.ImplementationBankSwiftCode,
                    a => a.MapFrom(po => MapImplementationBankSwiftCode(po))
                )
                .ForMember(
                    _ => _.NameOfPrincipal1,
                    a => a.MapFrom(po => MapNameOfPrincipal1(po))
                )
                .ForMember(
                    _ => _.NameOfPrincipal2,
                    a => a.MapFrom(po => MapNameOfPrincipal2(po))
                )
                .ForMember(
                    _ => _.AddressOfPrincipal1,
                    a => a.MapFrom(po => MapAddressOfPrincipal1(po))
                )
                .ForMember(
                    _ => _.AddressOfPrincipal2,
                    a => a.MapFrom(po => MapAddressOfPrincipal2(po))
                )
                .ForMember(
                    _ => _.Filename,
                    a => a.MapFrom(_ => MapFilename(_dateTimeService.UtcNow))
                );

            // Item-level map, used from MapCfaLineItem. Members ignored here depend on the order
            // header and are assigned after this map runs, so they keep their defaults if this map
            // is used on its own.
            CreateMap<PaymentOrderItem, CfaLineItem>()
                .ForMember(
                    _ => _.CustomerReferences,
                    a => a.MapFrom(poi => MapItemCustomerReferences(poi))
                )
                .ForMember(
                    _ => _.DueDate,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.Currency,
                    a => a.MapFrom(poi => poi.Currency)
                )
                .ForMember(
                    _ => _.Amount,
                    a => a.MapFrom(poi => MapDecimalValue(poi.Amount, padSpaces: false))
                )
                .ForMember(
                    _ => _.NameOfPrincipal1,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.NameOfPrincipal2,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.AddressOfPrincipal1,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.AddressOfPrincipal2,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.PrincipalAccount,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.ChargesAccount,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.PrincipalAccountCurrency,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.ChargesAccountCurrency,
                    a => a.Ignore()
                )
                .ForMember(
                    _ => _.PaymentTitle,
                    a => a.MapFrom(poi => MapItemPaymentTitle(poi.PaymentReason))
                )
                .ForMember(
                    _ => _.RecipientCountryCode,
                    a => a.MapFrom(poi => MapRecipientCountryCode(poi.CountryCode))
                )
                .ForMember(
                    _ => _.BeneficiaryBankCountryCode,
                    a => a.MapFrom(poi => MapBeneficiaryBankCountryCode(poi.BankCountryCode))
                )
                .ForMember(
                    _ => _.BeneficiaryBankSwiftCode,
                    a => a.MapFrom(poi => MapBeneficiaryBankSwiftCode(poi.Bic))
                )
                .ForMember(
                    _ => _.BeneficiaryBankName1,
                    a => a.MapFrom(poi => MapBeneficiaryBankName1(poi.BankName))
                )
                .ForMember(
                    _ => _.BeneficiaryBankName2,
                    a => a.MapFrom(poi => MapBeneficiaryBankName2(poi.BankName))
                )
                .ForMember(
                    _ => _.BeneficiaryBankAddress1,
                    a => a.MapFrom(poi => MapBeneficiaryBankAddress1(poi.BankStreet))
                )
                .ForMember(
                    _ => _.BeneficiaryBankAddress2,
                    a => a.MapFrom(poi => MapBeneficiaryBankAddress2(poi.BankCity, poi.BankPostCode))
                )
                .ForMember(
                    _ => _.RecipientAccountNumber,
                    a => a.MapFrom(poi => MapRecipientAccountNumber(poi.Iban, poi.AccountId))
                )
                .ForMember(
                    _ => _.RecipientName1,
                    a => a.MapFrom(poi => MapRecipientName1(poi.AccountName))
                )
                .ForMember(
                    _ => _.RecipientName2,
                    a => a.MapFrom(poi => MapRecipientName2(poi.AccountName))
                )
                .ForMember(
                    _ => _.RecipientAddress1,
                    a => a.MapFrom(poi => MapRecipientAddress1(poi.Street))
                )
                .ForMember(
                    _ => _.RecipientAddress2,
                    a => a.MapFrom(poi => MapRecipientAddress2(poi.City, poi.PostCode))
                )
                .ForMember(
                    _ => _.PurposeOfPayment1,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 1))
                )
                .ForMember(
                    _ => _.PurposeOfPayment2,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 2))
                )
                .ForMember(
                    _ => _.PurposeOfPayment3,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 3))
                )
                .ForMember(
                    _ => _.PurposeOfPayment4,
                    a => a.MapFrom(poi => MapPurposeOfPayment(poi.MessageForRecipient, 4))
                )
                .ForMember(
                    _ => _.CostAccounting,
                    a => a.MapFrom(poi => MapCostAccounting(poi.DetailsOfCharges))
                )
                .ForMember(
                    _ => _.ContactPerson,
                    a => a.Ignore()
                );
        }

        /// <summary>
        /// First bank name segment is up to 35 characters, or the placeholder when empty, and is
        /// always right-padded to exactly 35; a 50-character name gives its first 35 characters
        /// here.
        /// </summary>
        private static string MapBeneficiaryBankName1(string bankName)
        {
            var bankNameL = MissingBeneficiaryBankName;

            if (!string.IsNullOrEmpty(bankName))
            {
                bankNameL = new string(bankName.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return bankNameL.PadRight(DescriptionOfOriginatorMaxLength, ' ');
        }

        /// <summary>
        /// Second segment holds characters 36 to 70, right-padded to 35; a 50-character name gives
        /// its last 15 characters plus 20 spaces. Names of 35 characters or fewer give null, and
        /// anything past 70 characters is dropped.
        /// </summary>
        private static string MapBeneficiaryBankName2(string bankName)
        {
            if (!string.IsNullOrEmpty(bankName)
                && bankName.Length > DescriptionOfOriginatorMaxLength)
            {
                return new string(bankName
                        .Skip(DescriptionOfOriginatorMaxLength)
                        .Take(DescriptionOfOriginatorMaxLength)
                        .ToArray())
                    .PadRight(DescriptionOfOriginatorMaxLength, ' ');
            }

            return null;
        }

        /// <summary>
        /// Same cut-and-pad rule as the bank name, with the street placeholder.
        /// </summary>
        private static string MapBeneficiaryBankAddress1(string bankStreet)
        {
            var bankStreetL = MissingBeneficiaryBankStreet;

            if (!string.IsNullOrEmpty(bankStreet))
            {
                bankStreetL = new string(bankStreet
                        .Take(DescriptionOfOriginatorMaxLength)
                        .ToArray());
            }

            return bankStreetL.PadRight(DescriptionOfOriginatorMaxLength, ' ');
        }

        private static string MapBeneficiaryBankAddress2(string bankCity, string bankPostCode)
        {
            var bankCityL = MissingBeneficiaryBankCity;

            // Null parts render as empty text, so when both are missing the result is a single
            // space, which Trim turns into an empty string, and the city placeholder is used. A
            // post code alone, such as a null city with "12345", gives "12345".
            var bankCityPostCode = $"{bankCity} {bankPostCode}".Trim();

            if (!string.IsNullOrEmpty(bankCityPostCode))
            {
                bankCityL = new string(bankCityPostCode
                        .Take(DescriptionOfOriginatorMaxLength)
                        .ToArray());
            }

            return bankCityL.PadRight(DescriptionOfOriginatorMaxLength, ' ');
        }

        /// <summary>
        /// Counts items across all orders, not orders, and pads to five digits, so 12 items give
        /// "00012". PadLeft never truncates, so 100000 items give six digits.
        /// </summary>
        private static string MapTotalNumberOfPayments(IEnumerable<PaymentOrder> paymentOrders)
        {
            return paymentOrders
                .Sum(po => po.Items.Count())
                .ToString()
                .PadLeft(5, '0');
        }

        /// <summary>
        /// Sums item amounts over all orders and pads the result to 17 characters; line amounts are
        /// left unpadded.
        /// </summary>
        private static string MapTotalAmountOfPayments(IEnumerable<PaymentOrder> paymentOrders)
        {
            var totalAmount = paymentOrders.Sum(po => po.Items.Sum(poi => poi.Amount));

            return MapDecimalValue(totalAmount, padSpaces: true);
        }

        /// <summary>
        /// Only this header member tolerates an empty sequence or a missing header, returning null.
        /// </summary>
        private static string MapImplementationBankSwiftCode(IEnumerable<PaymentOrder> po)
        {
            return po.FirstOrDefault()?.Header?.Bic;
        }

        /// <summary>
        /// The file-level principal name and address come from the first order's header, even when
        /// later orders carry different headers.
        /// </summary>
        private static string MapNameOfPrincipal1(IEnumerable<PaymentOrder> po)
        {
            return MapNameOfPrincipal1(po.First().Header.AccountName);
        }

        private static string MapNameOfPrincipal2(IEnumerable<PaymentOrder> po)
        {
            return MapNameOfPrincipal2(po.First().Header.AccountName);
        }

        /// <summary>
        /// Unlike the beneficiary bank name, principal name segments are not padded, so a
        /// 10-character name stays 10 characters long.
        /// </summary>
        private static string MapNameOfPrincipal1(string accountName)
        {
            if (!string.IsNullOrEmpty(accountName))
            {
                return new string(accountName.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return MissingAccountName;
        }

        /// <summary>
        /// Characters 36 to 70, or null when the name fits in one segment.
        /// </summary>
        private static string MapNameOfPrincipal2(string accountName)
        {
            if (!string.IsNullOrEmpty(accountName)
                && accountName.Length > DescriptionOfOriginatorMaxLength)
            {
                return new string(accountName
                    .Skip(DescriptionOfOriginatorMaxLength)
                    .Take(DescriptionOfOriginatorMaxLength)
                    .ToArray());
            }

            return null;
        }

        private static string MapAddressOfPrincipal1(IEnumerable<PaymentOrder> po)
        {
            return MapAddressOfPrincipal1(po.First().Header.Street);
        }

        /// <summary>
        /// Street cut to 35 characters; an empty street gives null, with no placeholder.
        /// </summary>
        private static string MapAddressOfPrincipal1(string street)
        {
            if (!string.IsNullOrEmpty(street))
            {
                return new string(street.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return null;
        }

        private static string MapAddressOfPrincipal2(IEnumerable<PaymentOrder> po)
        {
            var header = po
                .First()
                .Header;

            return MapAddressOfPrincipal2(header.City, header.PostCode);
        }

        private static string MapAddressOfPrincipal2(string city, string postCode)
        {
            // TrimEnd removes the trailing space left by a null post code, so city "Town" with no
            // post code gives "Town".
            var fullName = $"{city} {postCode}".TrimEnd();

            // A post code without a city is dropped entirely, unlike MapRecipientAddress2, which
            // keeps a lone post code.
            if (string.IsNullOrEmpty(city))
            {
                fullName = null;
            }

            if (!string.IsNullOrEmpty(fullName))
            {
                return new string(fullName.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return null;
        }

        private static string MapFilename(DateTime now)
        {
            // hh is the 12-hour clock hour with no AM/PM marker, so 13:05:09 and 01:05:09 both
            // give 01-05-09.
            var dateTimeNow = now.ToString("yyyy-MM-dd_hh-mm-ss");

            return $"Payments_{dateTimeNow}.CFA";
        }

        /// <summary>
        /// One CfaLine ~ one record ~ line in the export file => one payment
        /// </summary>
        private static IEnumerable<CfaLine> MapCfaLines(IEnumerable<PaymentOrder> paymentOrders, ResolutionContext ctx)
        {
            // Captured by the lambda and incremented once per item across all orders, so two
            // orders of 2 and 3 items get indexes 0 to 4.
            var itemIdx = 0;
            // ToList evaluates the query once; enumerating the deferred query again would continue
            // counting from where the index stopped.
            return paymentOrders
                .SelectMany(po => po.Items.Select(poi => MapCfaCollection(po.Header, poi, itemIdx++, ctx)))
                .ToList();
        }

        /// <summary>
        /// Pairs the routing header of a line with its payment data, both derived from the same
        /// order header and item.
        /// </summary>
        private static CfaLine MapCfaCollection(PaymentOrderHeader header,
            PaymentOrderItem item,
            int itemIndex,
            ResolutionContext ctx)
        {
            return new CfaLine
            {
                Header = MapCfaLineHeader(header, item, itemIndex),
                Item = MapCfaLineItem(header, item, ctx)
            };
        }

        /// <summary>
        /// Order numbers are one-based and six digits wide, so index 4 gives "000005".
        /// </summary>
        private static CfaLineHeader MapCfaLineHeader(PaymentOrderHeader header, PaymentOrderItem item, int itemIndex)
        {
            return new CfaLineHeader
            {
                BankCode = MapCfaLineHeaderBankCode(header.BankId),
                OrderNumber = (itemIndex + 1)
                    .ToString()
                    .PadLeft(6, '0'),
                Swift = MapCfaLineHeaderSwift(header.BankId, item.Bic)
            };
        }

        /// <summary>
        /// Accepts only a bank id of exactly four characters, otherwise uses XXXX, and then appends
        /// a fixed suffix, so "ABCD" gives the 12-character "ABCDXXXXAXXX".
        /// </summary>
        private static string MapCfaLineHeaderBankCode(string bankId)
        {
            var bankIdL = "XXXX";

            if (!string.IsNullOrEmpty(bankId)
                && bankId.Length == 4)
            {
                bankIdL = bankId;
            }

            return $"{bankIdL}XXXXAXXX";
        }

        /// <summary>
        /// Only an 8-character BIC is used, extended to 12 characters with AXXX; an 11-character or
        /// missing BIC falls back to the code built from the header's bank id.
        /// </summary>
        private static string MapCfaLineHeaderSwift(string bankId, string bic)
        {
            if (string.IsNullOrEmpty(bic)
                || bic.Length != 8)
            {
                return MapCfaLineHeaderBankCode(bankId);
            }

            return $"{bic}AXXX";
        }

        private static CfaLineItem MapCfaLineItem(PaymentOrderHeader header,
            PaymentOrderItem item,
            ResolutionContext ctx)
        {
            // Runs the item-level map from the constructor, then overwrites its ignored members
            // with values from this item's own order header rather than the first order's.
            var mapped = ctx.Mapper.Map<CfaLineItem>(item);

            // Due date is the order header date as a two-digit year, month and day.
            mapped.DueDate = $"{header.Date:yyMMdd}";
            mapped.NameOfPrincipal1 = MapNameOfPrincipal1(header.AccountName);
            mapped.NameOfPrincipal2 = MapNameOfPrincipal2(header.AccountName);
            mapped.AddressOfPrincipal1 = MapAddressOfPrincipal1(header.Street);
            mapped.AddressOfPrincipal2 = MapAddressOfPrincipal2(header.City, header.PostCode);
            // Principal and charges accounts use the same header account; only DetailsOfCharges
            // decides whether the charges account is filled or zeroed.
            mapped.PrincipalAccount = MapPrincipalAccount(header.AccountId, header.Iban);
            mapped.ChargesAccount = MapChargesAccount(header.AccountId, header.Iban, item.DetailsOfCharges);
            mapped.PrincipalAccountCurrency = MapAccountCurrency(header.Currency);
            mapped.ChargesAccountCurrency = MapAccountCurrency(header.Currency);
            mapped.ContactPerson = MapContactPerson(header.ContactPerson);

            return mapped;
        }

        private static string MapItemCustomerReferences(PaymentOrderItem poi)
        {
            // Customer reference is 16 characters: the item number cut to 16 and left-padded with
            // zeros, so "123" gives thirteen zeros followed by 123. Without an item number it is
            // 16 random digits, which differ on every mapping.
            if (string.IsNullOrEmpty(poi.ItemNumber))
            {
                return GetRandomNumericString(16);
            }

            return new string(poi.ItemNumber
                    .Take(16)
                    .ToArray())
                .PadLeft(16, '0');
        }

        /// <summary>
        /// Prefers the account id, left-padded with zeros to 16 but never truncated, then the IBAN
        /// as is, then 16 zeros.
        /// </summary>
        private static string MapPrincipalAccount(string accountId, string iban)
        {
            if (!string.IsNullOrEmpty(accountId))
            {
                return accountId.PadLeft(16, '0');
            }

            if (!string.IsNullOrEmpty(iban))
            {
                return iban;
            }

            return new string('0', 16);
        }

        private static string MapChargesAccount(string accountId, string iban, Enums.Charge? detailsOfCharges)
        {
            // SHA charges always give 16 zeros; any other value, including null, uses the same
            // fallback order as the principal account.
            if (detailsOfCharges != Enums.Charge.SHA)
            {
                if (!string.IsNullOrEmpty(accountId))
                {
                    return accountId.PadLeft(16, '0');
                }

                if (!string.IsNullOrEmpty(iban))
                {
                    return iban;
                }
            }

            return new string('0', 16);
        }

        /// <summary>
        /// An empty currency becomes three spaces, so the field keeps its width.
        /// </summary>
        private static string MapAccountCurrency(string currency)
        {
            if (!string.IsNullOrEmpty(currency))
            {
                return currency;
            }

            return new string(' ', 3);
        }

        private static string MapItemPaymentTitle(string paymentReason)
        {
            // Null becomes "000" and "5" becomes "005"; longer reasons are kept whole, because
            // PadLeft does not truncate.
            return (paymentReason ?? string.Empty).PadLeft(3, '0');
        }

        /// <summary>
        /// Country code is passed through unchecked; an empty code gives two spaces.
        /// </summary>
        private static string MapRecipientCountryCode(string countryCode)
        {
            if (!string.IsNullOrEmpty(countryCode))
            {
                return countryCode;
            }

            return new string(' ', 2);
        }

        /// <summary>
        /// Same rule for the beneficiary bank's country.
        /// </summary>
        private static string MapBeneficiaryBankCountryCode(string bankCountryCode)
        {
            if (!string.IsNullOrEmpty(bankCountryCode))
            {
                return bankCountryCode;
            }

            return new string(' ', 2);
        }

        /// <summary>
        /// Pads the BIC to 11 characters, so an 8-character BIC gains three spaces; longer values
        /// are not cut, and an empty BIC gives null.
        /// </summary>
        private static string MapBeneficiaryBankSwiftCode(string bic)
        {
            if (!string.IsNullOrEmpty(bic))
            {
                return bic
                    .PadRight(11, ' ');
            }

            return null;
        }

        /// <summary>
        /// Prefers the IBAN over the account id, the reverse of MapPrincipalAccount, and does not
        /// pad the account id; with neither, the result is 34 zeros.
        /// </summary>
        private static string MapRecipientAccountNumber(string iban, string accountId)
        {
            if (!string.IsNullOrEmpty(iban))
            {
                return iban;
            }

            if (!string.IsNullOrEmpty(accountId))
            {
                return accountId;
            }

            return new string('0', 34);
        }

        /// <summary>
        /// Same split as the principal name: unpadded 35-character segments, with the placeholder
        /// when the name is empty.
        /// </summary>
        private static string MapRecipientName1(string accountName)
        {
            if (!string.IsNullOrEmpty(accountName))
            {
                return new string(accountName.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return MissingAccountName;
        }

        private static string MapRecipientName2(string accountName)
        {
            if (!string.IsNullOrEmpty(accountName)
                && accountName.Length > DescriptionOfOriginatorMaxLength)
            {
                return new string(accountName
                    .Skip(DescriptionOfOriginatorMaxLength)
                    .Take(DescriptionOfOriginatorMaxLength)
                    .ToArray());
            }

            return null;
        }

        private static string MapRecipientAddress1(string street)
        {
            if (!string.IsNullOrEmpty(street))
            {
                return new string(street.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return null;
        }

        private static string MapRecipientAddress2(string city, string postCode)
        {
            // Trim on both sides keeps a lone post code, so a null city with "12345" gives
            // "12345"; when both are missing the result is null.
            var fulcityAndPcstreet = $"{city} {postCode}".Trim();

            if (!string.IsNullOrEmpty(fulcityAndPcstreet))
            {
                return new string(fulcityAndPcstreet.Take(DescriptionOfOriginatorMaxLength).ToArray());
            }

            return null;
        }

        /// <summary>
        /// Part n takes up to 35 characters starting at (n-1)*35. An 80-character message fills
        /// parts 1 and 2, puts its last 10 characters in part 3 and leaves part 4 null. Text past
        /// 140 characters is dropped.
        /// </summary>
        private static string MapPurposeOfPayment(string messageForRecipient, int part)
        {
            if (!string.IsNullOrEmpty(messageForRecipient)
                && messageForRecipient.Length > (part - 1) * DescriptionOfOriginatorMaxLength)
            {
                return new string(messageForRecipient
                    .Skip((part - 1) * DescriptionOfOriginatorMaxLength)
                    .Take(DescriptionOfOriginatorMaxLength)
                    .ToArray());
            }

            return null;
        }

        private static string MapCostAccounting(Enums.Charge? detailsOfCharges)
        {
            // Null or unlisted charge options give three spaces to keep the field width.
            return detailsOfCharges switch
            {
                Enums.Charge.OUR => "OUR",
                Enums.Charge.SHA => "BN2",
                Enums.Charge.BEN => "BN1",
                _ => "   ",
            };
        }

        /// <summary>
        /// Like the bank name fields, the result is always exactly 35 characters, with the
        /// placeholder when the value is empty.
        /// </summary>
        private static string MapContactPerson(string contactPerson)
        {
            var contactPersonL = MissingContactPerson;

            if (!string.IsNullOrEmpty(contactPerson))
            {
                contactPersonL = new string(contactPerson
                        .Take(DescriptionOfOriginatorMaxLength)
                        .ToArray());
            }

            return contactPersonL.PadRight(DescriptionOfOriginatorMaxLength, ' ');
        }

        private static string GetRandomNumericString(int length)
        {
            // Joins independent digits from 0 to 9, so the result can start with zeros.
            return string.Join(string.Empty, Enumerable.Range(0, length).Select(_ => _random.Next(10).ToString()));
        }

        private static string MapDecimalValue(decimal amount, bool padSpaces = true)
        {
            // Invariant culture fixes the dot before it is replaced, giving a decimal comma:
            // 1234.5 becomes "1234,50", with no thousands separator.
            var stringValue = amount
                .ToString("0.00", CultureInfo.InvariantCulture)
                .Replace(".", ",");

            // Only the file total asks for padding, to 17 characters; wider values are left as
            // they are.
            if (padSpaces)
            {
                stringValue = stringValue
                    .PadRight(17, ' ');
            }

            return stringValue;
        }
    }
}
