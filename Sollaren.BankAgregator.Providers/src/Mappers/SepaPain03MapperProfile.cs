/*
 * Registers one AutoMapper conversion from a sequence of payment orders to a pain.001 Document.
 * MapDocument stamps the group header from the injected clock. It then projects each order through
 * MapPaymentInstruction and each item through MapCreditTransfer, and both of those use
 * MapPostalAddress. The clock is the only instance state; the static helpers do not touch it.
 */
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Interfaces.Services;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;
using Sollaren.BankAgregator.Providers.Extensions;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    /// <summary>
    /// Payment orders to a SEPA credit transfer batch (pain.001.001.03): one PmtInf block per order,
    /// one CdtTrfTxInf per item. Counts, sums, the initiating party and the payment ids are filled
    /// in afterwards by BaseMapper.MapPaymentOrdersToSepaV3.
    /// </summary>
    public class SepaPain03MapperProfile : Profile
    {
        /// <summary>
        /// Written as the party name when the debtor or creditor account name is null, empty or
        /// whitespace.
        /// </summary>
        private const string MissingAccountName = "Neuvedeno";
        /// <summary>
        /// Limit passed to Cut for the remittance text; names use a literal 70 instead.
        /// </summary>
        private const int MessageForRecipientMaxLength = 140;

        private readonly IDateTimeService _dateTimeService;

        public SepaPain03MapperProfile(IDateTimeService dateTimeService)
        {
            // A missing clock fails here, when the profile is created, rather than on the first
            // mapping.
            _dateTimeService = dateTimeService ?? throw new ArgumentNullException(nameof(dateTimeService));

            // ConvertUsing hands the whole conversion to MapDocument, so AutoMapper maps no
            // Document members itself, and the clock is read on each Map call.
            CreateMap<IEnumerable<PaymentOrder>, Document>()
                .ConvertUsing(po => MapDocument(po));
        }

        private Document MapDocument(IEnumerable<PaymentOrder> paymentOrders)
        {
            // Read once so MsgId and CreDtTm carry the same instant; MsgId is the 14-digit UTC
            // timestamp followed by GenerateId(8).
            var utcNow = _dateTimeService.UtcNow;

            return new Document
            {
                CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV03
                {
                    GrpHdr = new GroupHeader32
                    {
                        MsgId = utcNow.ToString("yyyyMMddHHmmss") + StringExtensions.GenerateId(8),
                        CreDtTm = utcNow
                    },
                    PmtInf = paymentOrders.Select(MapPaymentInstruction).ToArray()
                }
            };
        }

        private static PaymentInstructionInformation3 MapPaymentInstruction(PaymentOrder paymentOrder)
        {
            var header = paymentOrder.Header;

            // PmtInfId is left unset. A null header Date gives the DateTime default, which the
            // date-only element writes as 0001-01-01. Null Items give an empty CdtTrfTxInf array
            // instead of an exception.
            return new PaymentInstructionInformation3
            {
                PmtMtd = "TRF",
                PmtTpInf = new PaymentTypeInformation19 { SvcLvl = new ServiceLevel8Choice { Cd = "SEPA" } },
                ReqdExctnDt = header.Date?.ToDateTime(TimeOnly.MinValue) ?? default,
                Dbtr = new PartyIdentification32
                {
                    Nm = !string.IsNullOrWhiteSpace(header.AccountName) ? header.AccountName.Cut(70) : MissingAccountName,
                    PstlAdr = MapPostalAddress(header.Street, header.City, header.PostCode, header.CountryCode)
                },
                DbtrAcct = new CashAccount16
                {
                    Id = new AccountIdentification4Choice { IBAN = header.Iban },
                    Ccy = header.Currency
                },
                DbtrAgt = new BranchAndFinancialInstitutionIdentification4
                {
                    FinInstnId = new FinancialInstitutionIdentification7 { BIC = header.Bic }
                },
                ChrgBr = "SLEV",
                CdtTrfTxInf = (paymentOrder.Items ?? Enumerable.Empty<PaymentOrderItem>()).Select(MapCreditTransfer).ToArray()
            };
        }

        /// <summary>
        /// PmtId is not set and CdtrAcct carries no currency. A blank message leaves RmtInf null,
        /// so XmlSerializer omits it.
        /// </summary>
        private static CreditTransferTransactionInformation10 MapCreditTransfer(PaymentOrderItem item)
        {
            return new CreditTransferTransactionInformation10
            {
                Amt = new AmountType3Choice
                {
                    InstdAmt = new ActiveOrHistoricCurrencyAndAmount { Ccy = item.Currency, Value = item.Amount }
                },
                CdtrAgt = new BranchAndFinancialInstitutionIdentification4
                {
                    FinInstnId = new FinancialInstitutionIdentification7 { BIC = item.Bic }
                },
                Cdtr = new PartyIdentification32
                {
                    Nm = !string.IsNullOrWhiteSpace(item.AccountName) ? item.AccountName.Cut(70) : MissingAccountName,
                    PstlAdr = MapPostalAddress(item.Street, item.City, item.PostCode, item.CountryCode)
                },
                CdtrAcct = new CashAccount16
                {
                    Id = new AccountIdentification4Choice { IBAN = item.Iban }
                },
                RmtInf = string.IsNullOrWhiteSpace(item.MessageForRecipient)
                    ? null
                    : new RemittanceInformation5 { Ustrd = new[] { item.MessageForRecipient.Cut(MessageForRecipientMaxLength) } }
            };
        }

        /// <summary>
        /// Returns null, which drops PstlAdr, only when street, city and country are all blank; a
        /// postCode alone does not keep the address. Otherwise all four values are copied as given.
        /// </summary>
        private static PostalAddress6? MapPostalAddress(string? street, string? city, string? postCode, string? countryCode)
        {
            if (string.IsNullOrWhiteSpace(street) && string.IsNullOrWhiteSpace(city) && string.IsNullOrWhiteSpace(countryCode))
            {
                return null;
            }

            return new PostalAddress6
            {
                StrtNm = street,
                TwnNm = city,
                PstCd = postCode,
                Ctry = countryCode
            };
        }
    }
}
