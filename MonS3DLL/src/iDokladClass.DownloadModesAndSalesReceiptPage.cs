/*
 * Part of iDokladClass: declares a private three-value enum and fetches one page of sales receipts
 * through GlobalsClass.DokladApi. The list is narrowed by FilterSalesReceipts and sorted by Id,
 * and each item is projected onto only the fields listed.
 */
using IdokladSdk.Models.SalesReceipt;
using IdokladSdk.Response;
using IdokladSdk.Response.Extensions;
using System.Threading.Tasks;

namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        /// <summary>
        /// Values start at 1.
        /// </summary>
        private enum EnumIDokStahnout
        {
            Vse = 1,
            Zmeny = 2,
            Obdobi = 3,
        }

        /// <summary>
        /// Ascending Id order keeps page contents stable between requests while the data is
        /// unchanged, so stepping through page numbers neither repeats nor skips receipts. Fields
        /// not named in the projection stay at their defaults.
        /// </summary>
        private static async Task<Page<SalesReceiptListGetModel>> GetPageSalesReceipt(int page, int pageSize)
        {
            return await ApiResultExtensions.CheckResult(GlobalsClass.DokladApi.SalesReceiptClient.List()
                .Page(page)
                .PageSize(pageSize)
                .Filter(FilterSalesReceipts)
                .Sort(x => x.Id.Asc())
                .GetAsync(c => new SalesReceiptListGetModel
                {
                    CurrencyId = c.CurrencyId,
                    DateOfIssue = c.DateOfIssue,
                    DocumentNumber = c.DocumentNumber,
                    ExchangeRate = c.ExchangeRate,
                    ExchangeRateAmount = c.ExchangeRateAmount,
                    Id = c.Id,
                    Items = c.Items,
                    Name = c.Name,
                    Note = c.Note,
                    PartnerAddress = c.PartnerAddress,
                    PartnerId = c.PartnerId,
                    Prices = c.Prices,
                    Payments = c.Payments
                }));
        }
    }
}
