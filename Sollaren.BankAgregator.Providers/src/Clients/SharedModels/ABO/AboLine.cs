/*
 * Wraps one fixed-width ABO text line that is checked on creation, and lets callers tell its
 * record type by a three-character prefix and cut out fields by 1-based position. Since the
 * constructor is private, outside code can only get an instance through Create, so every line is
 * 128 characters long and starts with one of the five known prefixes.
 */
#nullable disable
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO
{
    internal record AboLine
    {
        private const int LineLength = 128;
        private const string HeaderPrefix = "074";
        private const string TransactionDetailPrefix = "075";
        private const string AdditionalDataPrefix = "076";
        private const string MessageForRecipientPart1Prefix = "078";
        private const string MessageForRecipientPart2Prefix = "079";

        private static readonly string[] AllowedPrefixes =
        {
            HeaderPrefix,
            TransactionDetailPrefix,
            AdditionalDataPrefix,
            MessageForRecipientPart1Prefix,
            MessageForRecipientPart2Prefix
        };

        private readonly string _line;

        private AboLine(string line)
        {
            _line = line;
        }

        public static implicit operator string(AboLine aboLine) => aboLine._line;

        public static AboLine Create(string line)
        {
            // Empty input is also reported as ArgumentNullException.
            if (string.IsNullOrEmpty(line))
                throw new ArgumentNullException(nameof(line));

            if (line.Length != LineLength)
                throw new Exception($"Invalid line length ({line.Length})");

            // The five prefixes differ from each other and are all three characters long, so
            // exactly one Is... property is true for any created line.
            if (!AllowedPrefixes.Any(line.StartsWith))
                throw new Exception("Invalid line prefix (" + line + ")");

            return new AboLine(line);
        }

        public bool IsHeader => _line.StartsWith(HeaderPrefix);

        public bool IsTransactionDetail => _line.StartsWith(TransactionDetailPrefix);

        public bool IsAdditionalData => _line.StartsWith(AdditionalDataPrefix);

        public bool IsMessageForRecipientPart1 => _line.StartsWith(MessageForRecipientPart1Prefix);

        public bool IsMessageForRecipientPart2 => _line.StartsWith(MessageForRecipientPart2Prefix);

        /// <summary>
        /// startIndex is 1-based, so GetPart(1, 3) returns the prefix; Substring throws if the
        /// range runs past the 128 characters.
        /// </summary>
        public string GetPart(int startIndex, int length) => _line.Substring(startIndex - 1, length);

        public override string ToString() => _line;
    }
}
