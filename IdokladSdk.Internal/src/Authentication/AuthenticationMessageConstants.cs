/*
 * Fixed message texts for authentication errors: missing or whitespace-only credentials, an agenda
 * id absent from the loaded agendas, and a token requested before any agenda is chosen.
 */
namespace IdokladSdk.Internal.Authentication
{
    internal class AuthenticationMessageConstants
    {
		public const string RequiredClientId = "Client Id has to be specified.";
		public const string RequiredClientSecret = "Client secret has to be specified.";
		public const string RequiredUserName = "User name has to be specified.";
		public const string RequiredUserPassword = "User password has to be specified.";
		public const string RequiredRefreshToken = "RefreshToken has to be specified.";
		public const string AgendaIdNotExist = "Agenda id not exist.";
		public const string AgendaNotChosen = "Agenda not chosen.";
	}
}
