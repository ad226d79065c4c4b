/*
 * Response of RegistrationClient.RegisterOnCustomerBoardAsync. It carries the customer, licence
 * and person Guids, the licence and PIN strings, and the HasNoIdentificationNumber flag.
 */
using System;

namespace IdokladSdk.Internal.Models.Support
{
    public class SupportRegistrationGetModel
    {
        public Guid CswCustomerGuid { get; set; }

        public string CswCustomerLicence { get; set; }

        public Guid CswCustomerLicenceGuid { get; set; }

        public Guid CswCustomerPersonGuid { get; set; }

        public string CswCustomerPin { get; set; }

        public bool HasNoIdentificationNumber { get; set; }
    }
}
