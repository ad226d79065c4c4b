/*
 * Turns a Cfa object into one tagged text block through a conversion that the constructor
 * registers. ConvertToString writes the file-level tags :01: to :07:, then one header and one item
 * block for each CfaLine, and finally passes the text to EncodeOutput. Every piece goes through
 * AppendLine, which writes the newline before the text, so the result starts with a line break and
 * has none at the end. Optional name, address, recipient and purpose lines are left out when null
 * or empty, so the number of lines in a block varies.
 */
using Sollaren.BankAgregator.Providers.Clients.SharedModels.CFA;
using System.Text;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class CfaStringMapperProfile : BaseCfdCfaStringMapperProfile
    {
        public CfaStringMapperProfile()
        {
            // Every Cfa-to-string conversion registered here runs through ConvertToString, not
            // through member-by-member mapping.
            CreateMap<Cfa, string>()
                .ConvertUsing(cfa => ConvertToString(cfa));
        }

        private static string ConvertToString(Cfa cfa)
        {
            var stringBuilder = new StringBuilder();

            // The :01: tag carries no value. In the tags after it, a null string field leaves only
            // the bare tag, because string concatenation treats null as empty.
            AppendLine(stringBuilder, ":01:");
            AppendLine(stringBuilder, ":02:" + cfa.TotalAmountOfPayments);
            AppendLine(stringBuilder, ":03:" + cfa.TotalNumberOfPayments);
            AppendLine(stringBuilder, ":04:" + cfa.ImplementationBankSwiftCode);

            // The principal lines must come between :04: and :07:, because their untagged
            // continuation lines belong to the :05: tag above them.
            AppendPrincipalLines(stringBuilder, cfa);

            AppendLine(stringBuilder, ":07:" + cfa.Filename);

            foreach (var line in cfa.Lines)
            {
                ConvertLine(stringBuilder, cfa, line);
            }

            // At this point the text begins with a newline, since the first AppendLine call writes
            // one before ":01:".
            return EncodeOutput(stringBuilder.ToString());
        }

        private static void AppendPrincipalLines(StringBuilder stringBuilder, Cfa cfa)
        {
            // The :05: line is written even when the first name is empty, while the three
            // continuation lines after it appear only when they have content.
            AppendLine(stringBuilder, $":05:" + cfa.NameOfPrincipal1);

            if (!string.IsNullOrEmpty(cfa.NameOfPrincipal2))
            {
                AppendLine(stringBuilder, cfa.NameOfPrincipal2);
            }

            if (!string.IsNullOrEmpty(cfa.AddressOfPrincipal1))
            {
                AppendLine(stringBuilder, cfa.AddressOfPrincipal1);
            }

            if (!string.IsNullOrEmpty(cfa.AddressOfPrincipal2))
            {
                AppendLine(stringBuilder, cfa.AddressOfPrincipal2);
            }
        }

        /// <summary>
        /// Writing the newline first gives "\nA\nB" for the calls "A" then "B", with no trailing
        /// break. StringBuilder.AppendLine() uses Environment.NewLine, so the line ending depends
        /// on the platform.
        /// </summary>
        private static void AppendLine(StringBuilder stringBuilder, string line)
        {
            stringBuilder.AppendLine();
            stringBuilder.Append(line);
        }

        private static void ConvertLine(StringBuilder stringBuilder, Cfa cfa, CfaLine line)
        {
            // Order matters: the header leaves a "{4:" block open, and ConvertLineItem closes it
            // with "-}".
            ConvertLineHeader(stringBuilder, line.Header);
            ConvertLineItem(stringBuilder, line.Item);
        }

        private static void ConvertLineHeader(StringBuilder stringBuilder, CfaLineHeader header)
        {
            var lineHeaderStringBuilder = new StringBuilder();

            // With BankCode B, OrderNumber O and Swift S, this builder produces
            // "{1:F01B0100O}{2:I100SN1}{4:" and adds it as one line.
            lineHeaderStringBuilder.Append("{1:F01");
            lineHeaderStringBuilder.Append(header.BankCode);
            lineHeaderStringBuilder.Append("0100");
            lineHeaderStringBuilder.Append(header.OrderNumber);
            lineHeaderStringBuilder.Append("}");
            lineHeaderStringBuilder.Append("{2:I100");
            lineHeaderStringBuilder.Append(header.Swift);
            lineHeaderStringBuilder.Append("N");
            lineHeaderStringBuilder.Append("1}");
            lineHeaderStringBuilder.Append("{4:");

            AppendLine(stringBuilder, lineHeaderStringBuilder.ToString());
        }

        private static void ConvertLineItem(StringBuilder stringBuilder, CfaLineItem item)
        {
            AppendLine(stringBuilder, ":20:" + item.CustomerReferences);
            // Due date, currency and amount are joined with no separator, so the string form of
            // each value decides the layout.
            AppendLine(stringBuilder, ":32A:" + item.DueDate + item.Currency + item.Amount);
            AppendItemPrincipalLines(stringBuilder, item);
            AppendLine(stringBuilder, ":52D:" + item.PrincipalAccount);
            // This line and the two below it are always written. Empty values give blank lines,
            // and null currencies leave a lone space.
            AppendLine(stringBuilder, item.ChargesAccount);
            AppendLine(stringBuilder, item.PrincipalAccountCurrency + " " + item.ChargesAccountCurrency);
            AppendLine(stringBuilder, item.PaymentTitle + " " + item.RecipientCountryCode + " " + item.BeneficiaryBankCountryCode);
            AppendLine(stringBuilder, ":57A:" + item.BeneficiaryBankSwiftCode);
            AppendItemBankLines(stringBuilder, item);
            AppendItemRecipientLines(stringBuilder, item);
            AppendItemPurposeOfPaymentLines(stringBuilder, item);
            AppendLine(stringBuilder, ":71A:" + item.CostAccounting);
            // The :72: tag line is fixed text. The contact person line and the padded line after
            // it follow as its continuation lines.
            AppendLine(stringBuilder, ":72:01 00 00 00");
            AppendLine(stringBuilder, item.ContactPerson);
            // "NEUVEDENO" has 9 characters, so 26 trailing spaces pad it to exactly 35.
            AppendLine(stringBuilder, $"NEUVEDENO".PadRight(35, ' '));
            // This ends the item block that the header's "{4:" opened.
            AppendLine(stringBuilder, "-}");
        }

        private static void AppendItemPrincipalLines(StringBuilder stringBuilder, CfaLineItem item)
        {
            AppendLine(stringBuilder, ":50:" + item.NameOfPrincipal1);

            if (!string.IsNullOrEmpty(item.NameOfPrincipal2))
            {
                AppendLine(stringBuilder, item.NameOfPrincipal2);
            }

            if (!string.IsNullOrEmpty(item.AddressOfPrincipal1))
            {
                AppendLine(stringBuilder, item.AddressOfPrincipal1);
            }

            if (!string.IsNullOrEmpty(item.AddressOfPrincipal2))
            {
                AppendLine(stringBuilder, item.AddressOfPrincipal2);
            }
        }

        private static void AppendItemBankLines(StringBuilder stringBuilder, CfaLineItem item)
        {
            // Only the second bank name is optional. Both address lines below are written even
            // when empty.
            AppendLine(stringBuilder, ":57D:" + item.BeneficiaryBankName1);

            if (!string.IsNullOrEmpty(item.BeneficiaryBankName2))
            {
                AppendLine(stringBuilder, item.BeneficiaryBankName2);
            }

            AppendLine(stringBuilder, item.BeneficiaryBankAddress1);
            AppendLine(stringBuilder, item.BeneficiaryBankAddress2);
        }

        private static void AppendItemRecipientLines(StringBuilder stringBuilder, CfaLineItem item)
        {
            // The recipient account always gets a leading slash. All four name and address lines
            // after it are optional.
            AppendLine(stringBuilder, ":59:/" + item.RecipientAccountNumber);

            if (!string.IsNullOrEmpty(item.RecipientName1))
            {
                AppendLine(stringBuilder, item.RecipientName1);
            }
            
            if (!string.IsNullOrEmpty(item.RecipientName2))
            {
                AppendLine(stringBuilder, item.RecipientName2);
            }
            
            if (!string.IsNullOrEmpty(item.RecipientAddress1))
            {
                AppendLine(stringBuilder, item.RecipientAddress1);
            }

            if (!string.IsNullOrEmpty(item.RecipientAddress2))
            {
                AppendLine(stringBuilder, item.RecipientAddress2);
            }
        }

        private static void AppendItemPurposeOfPaymentLines(StringBuilder stringBuilder, CfaLineItem item)
        {
            // A payment purpose can span up to four lines. The first is always written, and the
            // rest only when non-empty.
            AppendLine(stringBuilder, ":70:" + item.PurposeOfPayment1);

            if (!string.IsNullOrEmpty(item.PurposeOfPayment2))
            {
                AppendLine(stringBuilder, item.PurposeOfPayment2);
            }

            if (!string.IsNullOrEmpty(item.PurposeOfPayment3))
            {
                AppendLine(stringBuilder, item.PurposeOfPayment3);
            }

            if (!string.IsNullOrEmpty(item.PurposeOfPayment4))
            {
                AppendLine(stringBuilder, item.PurposeOfPayment4);
            }
        }
    }
}
