/*
 * Turns a Company into a MoneyData document whose company list holds one firm entry, for create,
 * update and delete imports. Create and update map the company's fields through the inherited base
 * mapping, while delete carries only the id and a delete flag.
 */
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using XmlImportResolverSourceGenerator.Attributes;

namespace Sollaren.S3Api.Data.Import.Mappers
{
    [ImportMapper]
    public class CompanyMapper : BaseMapper
    {
        #region Public Methods

        [ImportMapperCreateMethod]
        public MoneyData CompanyCreateToMoneyData(Company company)
        {
            return new MoneyData()
            {
                SeznamFirem = new MoneyDataSeznamFirem()
                {
                    Firma = [MapCompany(company)]
                }
            };
        }

        [ImportMapperUpdateMethod]
        public MoneyData CompanyUpdateToMoneyData(Company company)
        {
            // Updates yield exactly the create document, so any change to create output changes
            // update output too.
            return CompanyCreateToMoneyData(company);
        }

        [ImportMapperDeleteMethod]
        public MoneyData CompanyDeleteToMoneyData(Company company)
        {
            return new MoneyData()
            {
                SeznamFirem = new MoneyDataSeznamFirem()
                {
                    Firma =
                    [
                        new MoneyDataSeznamFiremFirma()
                        {
                            // A null Id gives a null Id string here.
                            DeleteImport = new FirmaTypeDeleteImport() { Id = company.Id?.ToString(), Value = true },
                        }
                    ]
                }
            };
        }

        #endregion Public Methods

        #region Private Methods

        private MoneyDataSeznamFiremFirma? MapCompany(Company company)
        {
            var resultCompany = new MoneyDataSeznamFiremFirma();

            // MapCompanyBase fills resultCompany in place; a false result discards it and returns
            // null.
            if (MapCompanyBase(company, resultCompany))
            {
                return resultCompany;
            }

            return null;
        }

        #endregion Private Methods
    }
}
