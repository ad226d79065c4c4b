/*
 * Immutable holder for the three required raw text parts of the first part of a recipient message.
 */
#nullable disable

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO
{
    public record AboMessageForRecipientPart1
    {
        public required string FirstPart { get; init; }
        public required string SecondPart { get; init; }
        public required string ThirdPart { get; init; }
    }
}
