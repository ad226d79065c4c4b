/*
 * Optional product-identification settings: a designation, a product-identifier choice, three
 * IdZboziProdejce strings, and catalogue and PLU choices, all nullable.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

public class DocumentCompanyIsdoc
{
    public string? DocumentDesignation { get; set; }

    public CompanyIsdocProductIdentifier? ProductIdentifier { get; set; }

    public string? IdZboziProdejce1 { get; set; }

    public string? IdZboziProdejce2 { get; set; }

    public string? IdZboziProdejce3 { get; set; }

    public CompanyIsdocCatalogue? Catalogue { get; set; }

    public CompanyIsdocPlu? Plu { get; set; }
}
