/*
 * Checks a VAT number through the checkVatApprox operation of a generated service client, reduces
 * the reply to a VatPayerResult and passes back the service's request identifier.
 */
namespace MonS3DLL;

using System;

internal class VIESVatPayerClass
{
    public enum VatPayerResult
    {
        Valid = 1,
        InValid = 2,
        NoEU = 3,
        INVALID_REQUESTER_INFO = 4
    }

    public static VatPayerResult CheckVatPayer(string CountryCode, string vatNumber, string requesterCountryCode,
        string requesterVatNumber, int Timeout, out string requestIdentifier)
    {
        // Needed because the fault paths below can return before the call assigns it; callers then
        // get an empty string.
        requestIdentifier = "";
        var ValidBool = false;
        var CompanyString = "";
        var AddressString = "";
        var NameString = "";
        var AddressString2 = "";
        var DateHString = "";
        VIESVatPayerService.matchCode nameMatch, streetMatch, postalCodeMatch, cityMatch, companyTypeMatch;
        var client = new VIESVatPayerService.checkVatPortTypeClient();
        // Timeout is in milliseconds, so 5000 allows five seconds per operation.
        client.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
        try
        {
            client.checkVatApprox(ref CountryCode, ref vatNumber, ref CompanyString, ref AddressString, ref NameString,
                ref AddressString2, ref DateHString, requesterCountryCode, requesterVatNumber,
                out ValidBool, out _, out nameMatch, out streetMatch, out postalCodeMatch, out cityMatch,
                out companyTypeMatch, out requestIdentifier);
            if (ValidBool)
                return VatPayerResult.Valid;
            return VatPayerResult.InValid;
        }
        catch (System.ServiceModel.FaultException ex)
        {
            // FaultException
            switch (ex.Message.ToUpper())
            {
                // Matching is on the uppercased fault message, so these two codes match in any
                // letter case. Other faults are rethrown unchanged, and errors that are not
                // faults, such as timeouts, are not caught here.
                case "INVALID_INPUT":
                    return VatPayerResult.NoEU;
                case "INVALID_REQUESTER_INFO":
                    return VatPayerResult.INVALID_REQUESTER_INFO;
                default:
                    throw;
            }
        }
    }
}
