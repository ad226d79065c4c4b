/*
 * Turns a Cfd payment batch into tag-prefixed text lines through an AutoMapper type converter, so
 * mapping a Cfd to string yields the whole file. Each entry of Lines is written as a fixed run of
 * blocks (HD, KC, UD, DI, UK, AK, KI, EC, ZK, AV), and one S1 line with the batch totals and a
 * constant S3 line close the output. The text is passed through the inherited EncodeOutput before
 * it is returned.
 */
using AutoMapper;
using Sollaren.BankAgregator.Providers.Clients.SharedModels.CFD;
using System.Text;

namespace Sollaren.BankAgregator.Providers.Mappers
{
    public class CfdStringMapperProfile : BaseCfdCfaStringMapperProfile
    {
        public CfdStringMapperProfile()
        {
            // ConvertUsing replaces member-by-member mapping, so the returned string comes
            // entirely from ConvertToString.
            CreateMap<Cfd, string>().ConvertUsing(cfd => ConvertToString(cfd));
        }

        private static string ConvertToString(Cfd cfd)
        {
            var sb = new StringBuilder();

            // Lines are written in collection order; with no lines the output holds only the S1
            // and S3 trailer.
            foreach (var line in cfd.Lines)
            {
                ConvertLine(sb, cfd, line);
            }

            sb.AppendLine($"S1:{cfd.TotalNumberOfPayments} {cfd.TotalAmountOfPayments}");
            sb.AppendLine("S3:000000000 000");

            return EncodeOutput(sb.ToString());
        }

        private static void ConvertLine(StringBuilder sb, Cfd cfd, CfdLine line)
        {
            // Every AppendLine ends with Environment.NewLine, so line breaks in the output follow
            // the running platform.
            sb.AppendLine($"HD:{line.PaymentType} {line.DueDate} {line.OriginatorBankCode} {line.OrderNumber} {line.BeneficiaryBankCode}");
            sb.AppendLine($"KC:{line.Amount} 000000 {line.Currency}");
            // TrimEnd drops the space left by an empty last field: prefix 19, number 123 and an
            // empty short designation give "UD:19 123" with no trailing blank.
            sb.AppendLine($"UD:{line.OriginatorAccountPrefix} {line.OriginatorAccountNumber} {line.ShortDesignationOriginatorAccountNumber}".TrimEnd());
            AddMessageFields(sb, "DI:", line.DescriptionOfOriginator1, line.DescriptionOfOriginator2, line.DescriptionOfOriginator3, line.DescriptionOfOriginator4);
            sb.AppendLine($"UK:{line.BeneficiaryAccountPrefix} {line.BeneficiaryAccountNumber} {line.ShortDesignationBeneficiaryAccountNumber}".TrimEnd());
            sb.AppendLine($"AK:{line.SpecificSymbol}");
            AddMessageFields(sb, "KI:", line.DescriptionOfBeneficiary1, line.DescriptionOfBeneficiary2, line.DescriptionOfBeneficiary3, line.DescriptionOfBeneficiary4);
            sb.AppendLine($"EC:{line.ConstantSymbol}");
            sb.AppendLine($"ZK:{line.VariableSymbol}");
            AddPurposeOfPaymentFields(sb, line.PurposeOfPayment1, line.PurposeOfPayment2, line.PurposeOfPayment3, line.PurposeOfPayment4);
        }

        private static void AddMessageFields(StringBuilder sb, string header, string part1, string part2, string part3, string part4)
        {
            // The header line is always written, even when part1 is null or empty. Later parts
            // become three-space-indented continuation lines only when non-empty, and an empty
            // part2 does not stop part3 or part4 from being written.
            sb.AppendLine($"{header}{part1}");
            if (!string.IsNullOrEmpty(part2))
            {
                sb.AppendLine($"   {part2}");
            }
            if (!string.IsNullOrEmpty(part3))
            {
                sb.AppendLine($"   {part3}");
            }
            if (!string.IsNullOrEmpty(part4))
            {
                sb.AppendLine($"   {part4}");
            }
        }

        /// <summary>
        /// Line AV:[purpose of payment, MAX. 35 ASCII characters]  is mandatory for KB
        /// </summary>
        private static void AddPurposeOfPaymentFields(StringBuilder sb, string part1, string part2, string part3, string part4)
        {
            if (!string.IsNullOrEmpty(part1))
            {
                sb.AppendLine($"AV:{part1}");
            }
            else
            {
                // Unlike the message blocks, an empty first part cuts this block short: parts 2 to
                // 4 are dropped even if they hold text.
                sb.AppendLine("AV:");

                // other lines will not be added
                return;
            }
            if (!string.IsNullOrEmpty(part2))
            {
                sb.AppendLine($"   {part2}");
            }
            if (!string.IsNullOrEmpty(part3))
            {
                sb.AppendLine($"   {part3}");
            }
            if (!string.IsNullOrEmpty(part4))
            {
                sb.AppendLine($"   {part4}");
            }
        }

    }
}
