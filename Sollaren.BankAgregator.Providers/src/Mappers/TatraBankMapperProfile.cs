/*
 * Maps Tatra bank API data to the aggregator's models with AutoMapper: sequences of transaction
 * details become account transactions, and payment order items become payment initiation requests.
 * For transactions, the sign of TransactionAmount.Amount sets the direction. Zero or above counts
 * as incoming, so the counterparty comes from the debtor fields; below zero comes from the
 * creditor fields. For payments, text fields are cut to fixed lengths, and a trailing house number
 * is split off the street. The static helpers below are pure functions that the MapFrom lambdas
 * call while mapping.
 */
using AutoMapper;
using Sollaren.BankAgregator.Definition.DomainModels;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Payments;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;
using AccountInfo = Sollaren.BankAgregator.Definition.DomainModels.AccountInfo;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class TatraBankMapperProfile : Profile
    {
        /// <summary>
        /// The same separator splits the street into tokens and joins the remaining tokens back
        /// together.
        /// </summary>
        private const string StreetNumberSeparator = " ";
        /// <summary>
        /// Creditor name used when the payment item's account name is null or empty.
        /// </summary>
        private const string EmptyAccountName = "Neuvedeno";

        public TatraBankMapperProfile()
        {
            // Info and Transactions both take the whole sequence, so each is resolved through the
            // maps declared below for the same source type.
            CreateMap<IEnumerable<TransactionDetail>, AccountTransactions>()
                .ForMember(_ => _.Info, mc => mc.MapFrom(_ => _))
                .ForMember(_ => _.Transactions, mc => mc.MapFrom(_ => _));

            // Every member named here is ignored, so the detail sequence contributes nothing to
            // these AccountInfo fields.
            CreateMap<IEnumerable<TransactionDetail>, AccountInfo>()
                .ForMember(_ => _.Id, mc => mc.Ignore())
                .ForMember(_ => _.AccountName, mc => mc.Ignore())
                .ForMember(_ => _.AccountId, mc => mc.Ignore())
                .ForMember(_ => _.BankId, mc => mc.Ignore())
                .ForMember(_ => _.Iban, mc => mc.Ignore())
                .ForMember(_ => _.Bic, mc => mc.Ignore())
                .ForMember(_ => _.BankName, mc => mc.Ignore())
                .ForMember(_ => _.Currency, mc => mc.Ignore())
                .ForMember(_ => _.OpeningBalance, mc => mc.Ignore())
                .ForMember(_ => _.ClosingBalance, mc => mc.Ignore())
                .ForMember(_ => _.DebetTotal, mc => mc.Ignore())
                .ForMember(_ => _.CreditTotal, mc => mc.Ignore())
                .ForMember(_ => _.DateStart, mc => mc.Ignore())
                .ForMember(_ => _.DateEnd, mc => mc.Ignore())
                .ForMember(_ => _.YearList, mc => mc.Ignore())
                .ForMember(_ => _.IdList, mc => mc.Ignore());

            // Booking and value dates become midnight at offset zero. Amount is stored as an
            // absolute value, so direction survives only in Type and TypeDescription.
            CreateMap<TransactionDetail, Transaction>()
                .ForMember(_ => _.Id, mc => mc.MapFrom(
                    api => MapTransactionId(api.TransactionId, api.BookingDate, api.TransactionAmount)))
                .ForMember(_ => _.Date, mc => mc.MapFrom(api => new DateTimeOffset(api.BookingDate, TimeOnly.MinValue, TimeSpan.Zero)))
                .ForMember(_ => _.Amount, mc => mc.MapFrom(api => Math.Abs(api.TransactionAmount.Amount)))
                .ForMember(_ => _.Currency, mc => mc.MapFrom(api => api.TransactionAmount.Currency))
                .ForMember(_ => _.AccountName, mc => mc.MapFrom(
                    api => MapAccountName(api.DebtorName, api.CreditorName, api.TransactionAmount)))
                .ForMember(_ => _.Street, mc => mc.Ignore())
                .ForMember(_ => _.City, mc => mc.Ignore())
                .ForMember(_ => _.PostCode, mc => mc.Ignore())
                .ForMember(_ => _.CountryCode, mc => mc.Ignore())
                .ForMember(_ => _.CountryName, mc => mc.Ignore())
                .ForMember(_ => _.AccountId, mc => mc.Ignore())
                .ForMember(_ => _.BankId, mc => mc.Ignore())
                .ForMember(_ => _.Iban, mc => mc.MapFrom(
                    api => MapIban(api.DebtorAccount, api.CreditorAccount, api.TransactionAmount)))
                .ForMember(_ => _.Bic, mc => mc.MapFrom(
                    api => MapBic(api.DebtorAgent, api.CreditorAgent, api.TransactionAmount)))
                .ForMember(_ => _.BankName, mc => mc.Ignore())
                .ForMember(_ => _.ConstantSymbol, mc => mc.MapFrom(api => api.ConstantSymbol))
                .ForMember(_ => _.VariableSymbol, mc => mc.MapFrom(api => api.VariableSymbol))
                .ForMember(_ => _.SpecificSymbol, mc => mc.MapFrom(api => api.SpecificSymbol))
                .ForMember(_ => _.Type, mc => mc.MapFrom(api => MapType(api.TransactionAmount)))
                .ForMember(_ => _.TypeDescription, mc => mc.MapFrom(api => MapTypeDescription(api.TransactionAmount)))
                .ForMember(_ => _.MessageForRecipient, mc => mc.MapFrom(api => api.RemittanceInformationUnstructured))
                .ForMember(_ => _.UserIdentification, mc => mc.MapFrom(api => api.AdditionalInformation))
                .ForMember(_ => _.AdvancedInformation,
                    mc => mc.MapFrom(api => MapAdvancedInformation(api.MandateId, api.CardNumber)))
                .ForMember(_ => _.Reference,
                    mc => mc.MapFrom(api => MapReference(api.InitiatiorBankReference, api.PaymentReference, api.OriginalPaymentReference, api.EndToEndId)))
                .ForMember(_ => _.BankTransactionCode, mc => mc.MapFrom(api => api.BankTransactionCode))
                .ForMember(_ => _.DueDate, mc => mc.MapFrom(api => new DateTimeOffset(api.ValueDate, TimeOnly.MinValue, TimeSpan.Zero)));

            // End-to-end and instruction identifiers, debtor account and execution date are
            // ignored here and not filled from the item.
            CreateMap<PaymentOrderItem, PostPaymentInitiation>()
                .ForMember(_ => _.EndToEndIdentification, mc => mc.Ignore())
                .ForMember(_ => _.InstructionIdentification, mc => mc.Ignore())
                .ForMember(_ => _.DebtorAccount, mc => mc.Ignore())
                .ForMember(_ => _.InstructedAmount, mc => mc.MapFrom(api => MapPostInstructedAmount(api)))
                .ForMember(_ => _.CreditorAccount, mc => mc.MapFrom(api => MapPostCreditorAccount(api)))
                .ForMember(_ => _.CreditorAgent, mc =>
                {
                    // When Bic is null or empty the condition fails, so CreditorAgent is not
                    // assigned and keeps its existing value.
                    mc.Condition(a => !string.IsNullOrEmpty(a.Bic));
                    mc.MapFrom(api => api.Bic);
                })
                .ForMember(_ => _.CreditorAgentName, mc =>
                {
                    // Same rule as CreditorAgent: an empty BankName leaves CreditorAgentName
                    // unassigned.
                    mc.Condition(a => !string.IsNullOrEmpty(a.BankName));
                    mc.MapFrom(api => api.BankName);
                })
                .ForMember(_ => _.CreditorName, mc => mc.MapFrom(api => MapPostCreditorName(api.AccountName)))
                .ForMember(_ => _.CreditorAddress, mc =>
                {
                    // A foreign payment always gets an address. Any other payment gets one only
                    // when it has a country code.
                    mc.Condition(a => a.PaymentType == PaymentType.ForeignPayment || !string.IsNullOrEmpty(a.CountryCode));
                    mc.MapFrom(api => MapPostCreditorAddress(api));
                })
                .ForMember(_ => _.ChargeBearer, mc => mc.MapFrom(api => MapPostChargeBearer(api.DetailsOfCharges)))
                .ForMember(_ => _.RemittanceInformationUnstructured,
                    mc => mc.MapFrom(api => MapPostRemittanceInformationUnstructured(api.MessageForRecipient)))
                .ForMember(_ => _.RequestedExecutionDate, mc => mc.Ignore());
        }

        /// <summary>
        /// Builds a 50-character id from 41 id characters, an 8-digit yyyyMMdd date and a
        /// 1-character direction flag. Example: id "12345" is left-padded to 36 zeros plus "12345".
        /// Any longer id keeps only its last 41 characters.
        /// </summary>
        private static string MapTransactionId(string transactionId, DateOnly bookingDate, TransactionAmount transactionAmount)
        {
            var transactionId41 = new string(transactionId.TakeLast(41).ToArray()).PadLeft(41, '0');
            var reservationDate8 = bookingDate.ToString("yyyyMMdd");
            // A zero amount gets "C", which matches the non-negative rule used by the other
            // direction helpers.
            var creditDebetFlag1 = transactionAmount.Amount < 0 ? "D" : "C";

            return transactionId41 + reservationDate8 + creditDebetFlag1;
        }

        /// <summary>
        /// For incoming money the counterparty is the payer (the debtor). For outgoing money it is
        /// the payee (the creditor).
        /// </summary>
        private static string MapAccountName(string debtorName, string creditorName, TransactionAmount transactionAmount)
        {
            if (transactionAmount.Amount >= 0)
            {
                return debtorName;
            }

            return creditorName;
        }
        
        /// <summary>
        /// Same direction rule as MapAccountName. If the chosen account reference is null, the
        /// null-conditional returns a null IBAN.
        /// </summary>
        private static string MapIban(AccountReference debtorAccount, AccountReference creditorAccount, TransactionAmount transactionAmount)
        {
            if (transactionAmount.Amount >= 0)
            {
                return debtorAccount?.Iban;
            }

            return creditorAccount?.Iban;
        }
        
        /// <summary>
        /// Chooses the counterparty bank's agent by the same sign rule used for name and IBAN.
        /// </summary>
        private static string MapBic(string debtorAgent, string creditorAgent, TransactionAmount transactionAmount)
        {
            if (transactionAmount.Amount >= 0)
            {
                return debtorAgent;
            }

            return creditorAgent;
        }

        /// <summary>
        /// Zero is classed as Income, in line with MapTypeDescription and the "C" flag in the id.
        /// </summary>
        private static TransactionType MapType(TransactionAmount transactionAmount)
        {
            if (transactionAmount.Amount >= 0)
            {
                return TransactionType.Income;
            }

            return TransactionType.Expense;
        }

        /// <summary>
        /// Returns "CREDIT" for zero or above and "DEBET" below zero, matching MapType.
        /// </summary>
        private static string MapTypeDescription(TransactionAmount transactionAmount)
        {
            if (transactionAmount.Amount >= 0)
            {
                return "CREDIT";
            }

            return "DEBET";
        }
        
        /// <summary>
        /// A non-empty mandate id wins over the card number. If neither is set, the card number is
        /// returned as it is, which may be null or empty.
        /// </summary>
        private static string MapAdvancedInformation(string mandateId, string cardNumber)
        {
            if (!string.IsNullOrEmpty(mandateId))
            {
                return mandateId;
            }

            return cardNumber;
        }

        /// <summary>
        /// Returns the first non-empty value in this order: initiator bank reference, payment
        /// reference, original payment reference. Otherwise it falls back to the end-to-end id
        /// unchecked.
        /// </summary>
        private static string MapReference(string initiatiorBankReference, string paymentReference, string originalPaymentReference, string endToEndId)
        {
            if (!string.IsNullOrEmpty(initiatiorBankReference))
            {
                return initiatiorBankReference;
            }

            if (!string.IsNullOrEmpty(paymentReference))
            {
                return paymentReference;
            }
            
            if (!string.IsNullOrEmpty(originalPaymentReference))
            {
                return originalPaymentReference;
            }

            return endToEndId;
        }

        /// <summary>
        /// Copies currency and amount unchanged, with no sign or rounding change.
        /// </summary>
        private static PostAmount MapPostInstructedAmount(PaymentOrderItem item)
        {
            return new PostAmount
            {
                Currency = item.Currency,
                Amount = item.Amount
            };
        }

        /// <summary>
        /// Only the IBAN is carried over. Bban and Currency are set to null explicitly.
        /// </summary>
        private static PostAccountReference MapPostCreditorAccount(PaymentOrderItem item)
        {
            return new PostAccountReference
            {
                Iban = item.Iban,
                Bban = null,
                Currency = null
            };
        }

        /// <summary>
        /// Example: an empty name becomes the placeholder, and a 40-character name keeps only its
        /// first 35 characters.
        /// </summary>
        private static string MapPostCreditorName(string accountName)
        {
            //35 of max length
            const int creditorNameMaxLength = 35;

            if (string.IsNullOrEmpty(accountName))
            {
                accountName = EmptyAccountName;
            }

            return new string(accountName!.Take(creditorNameMaxLength).ToArray());
        }

        private static PostAddress MapPostCreditorAddress(PaymentOrderItem item)
        {
            (string street, string buildingNumber) = ParseStreetParts(item.Street);

            //35 - reported length for InCzk
            //25 - reported length for other payments
            int maxLength = item.PaymentType == PaymentType.DomesticPayment ? 35 : 25;

            // Each address part stays null when its source is null or empty, instead of becoming
            // an empty string.
            string streetName = null;

            if (!string.IsNullOrEmpty(street))
            {
                streetName = new string(street!.Take(maxLength).ToArray());
            }

            // The building number is not cut to maxLength, because ParseStreetParts already limits
            // it to 10 characters.
            string buildingNumberTrimmed = buildingNumber;

            // The city uses the same payment-type limit as the street name.
            string townName = null;
            if (!string.IsNullOrEmpty(item.City))
            {
                townName = new string(item.City!.Take(maxLength).ToArray());
            }

            // The post code is capped at 10 characters whatever the payment type.
            string postCodeTrimmed = null;
            if (!string.IsNullOrEmpty(item.PostCode))
            {
                postCodeTrimmed = new string(item.PostCode!.Take(10).ToArray());
            }

            // The country code is passed through untouched, so a foreign payment without one gets
            // a null Country.
            return new PostAddress
            {
                StreetName = streetName,
                BuildingNumber = buildingNumberTrimmed,
                TownName = townName,
                PostCode = postCodeTrimmed,
                Country = item.CountryCode
            };
        }

        /// <summary>
        /// Example: "Hlavna 12" gives ("Hlavna", "12"). "Hlavna 12A" has no numeric last token, so
        /// the whole string is returned with a null number. A lone "12" gives an empty street and
        /// "12".
        /// </summary>
        private static (string street, string buildingNumber) ParseStreetParts(string street)
        {
            //IPO requirement is to provide street in StreetName and buildingNumber in BuildingNumber while
            //both pieces can be passed in StreetName only.
            //Here the building number is extracted from the StreetName if available. 
            string parsedStreetName = street;
            // Stays null unless the last token parses as a whole number.
            string parsedBuildingNumber = null;

            // A null street yields an empty array, so LastOrDefault returns null and nothing is
            // parsed.
            var rexString = street?.Split(StreetNumberSeparator) ?? Array.Empty<string>();

            var potentialNumber = rexString.LastOrDefault();
            // A trailing space leaves an empty last token, so that case skips parsing.
            if (!string.IsNullOrEmpty(potentialNumber))
            {
                //if this call is successful, the next one won't throw any exception.
                if (long.TryParse(potentialNumber, out var parsedLong))
                {
                    // The number is rebuilt from the parsed long, so "007" becomes "7". It is then
                    // capped at 10 characters.
                    parsedBuildingNumber = new string(parsedLong.ToString().Take(10).ToArray());
                    
                    // Rejoins every token except the last. Double spaces survive because Split
                    // keeps the empty tokens between them.
                    parsedStreetName = string.Join(StreetNumberSeparator, rexString.Take(rexString.Length - 1));
                }
            }

            return (street: parsedStreetName, buildingNumber: parsedBuildingNumber);
        }
        
        /// <summary>
        /// Maps to ISO 20022 charge bearer codes: OUR gives DEBT and BEN gives CRED. Any other
        /// value, including null, gives SHAR.
        /// </summary>
        private static string MapPostChargeBearer(Charge? detailsOfCharges)
        {
            return detailsOfCharges switch
            {
                Charge.OUR => "DEBT",
                Charge.BEN => "CRED",
                _ => "SHAR"
            };
        }
        
        /// <summary>
        /// Cuts the message to its first 140 characters. A null or empty message maps to null.
        /// </summary>
        private static string MapPostRemittanceInformationUnstructured(string messageForRecipient)
        {
            if (!string.IsNullOrEmpty(messageForRecipient))
            {
                return new string(messageForRecipient!.ToString().Take(140).ToArray());
            }

            return null;
        }
    }
}
