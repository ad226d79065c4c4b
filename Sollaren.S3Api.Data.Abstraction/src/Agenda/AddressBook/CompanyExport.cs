/*
 * Export target of a company; only Undefined (0) and 6 are defined.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook
{
    public enum CompanyExport
    {
        Undefined = 0,
        EshopConnector = 6,
    }
}
