namespace IdokladSdk.Internal.Authentication.Models
{
    /// <summary>
    /// One company the user may work in, as returned inside the token response's agendas field.
    /// </summary>
    public class AgendaAuthentication
    {
        /// <summary>
        /// Name of users agenda
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Identification database number of user
        /// </summary>
        public string IdentificationNumber { get; set; }

        /// <summary>
        /// Identifier of user agenda
        /// </summary>
        public int Id { get; set; }
    }
}
