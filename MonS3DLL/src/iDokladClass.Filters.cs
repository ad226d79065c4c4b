/*
 * Builds iDoklad SDK filter expressions that decide which received invoices, sales receipts, cash
 * vouchers and proforma invoices get downloaded. Every builder reads its date bounds and the
 * download mode FiltrStahnout from shared members of the class instead of taking them as
 * parameters, so those values must be set before a builder runs. The three list builders choose
 * one of three modes by comparing FiltrStahnout with EnumIDokStahnout values. Each one joins field
 * conditions with && and || and returns a ComplexFilterExpression, or null when the mode matches
 * none of the three.
 */
using System;
using IdokladSdk.Enums;
using IdokladSdk.Requests.CashVoucher.Filter;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.ProformaInvoice.Filter;
using IdokladSdk.Requests.SalesReceipt.Filter;

namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        #region prikazywhere
        /// <summary>
        /// Received-invoice filter that combines the receiving date with the taxing date. Besides
        /// the shared year bounds it uses four dates from the context (datumUcRokZacatekUnor,
        /// datumUcRokDoPlusDen, datumUcRokDoKonecLeden, datumUcRokKonecLedenLetos), so the caller
        /// has to fill those in first.
        /// </summary>
        private static ComplexFilterExpression FiltrPrijateFaktury(ref FiltrPrijateFakturyKontext kontext)
        {
            // An invoice matches if any of four alternatives holds. First, it was received between
            // the context start date and the year end, whatever its taxing date. Second, its
            // taxing date equals cdtIDokladDatumRokNula and it was received within the year. Third
            // and fourth, it has a different taxing date that falls inside the year, and it was
            // received either in the window just after the year end or between the year start and
            // datumUcRokKonecLedenLetos.
            return (ComplexFilterExpression)(
                (kontext.f.DateOfReceiving.IsGreaterThanOrEqual(kontext.datumUcRokZacatekUnor)
                    && kontext.f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                || (kontext.f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula)
                    && kontext.f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                    && kontext.f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                || (kontext.f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula)
                    && kontext.f.DateOfReceiving.IsGreaterThanOrEqual(kontext.datumUcRokDoPlusDen)
                    && kontext.f.DateOfReceiving.IsLowerThanOrEqual(kontext.datumUcRokDoKonecLeden)
                    && kontext.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                    && kontext.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                || (kontext.f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula)
                    && kontext.f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                    && kontext.f.DateOfReceiving.IsLowerThanOrEqual(kontext.datumUcRokKonecLedenLetos)
                    && kontext.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                    && kontext.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));
        }

        internal static ComplexFilterExpression FilterSalesReceipts(SalesReceiptFilter f)
        {
            // FiltrStahnout holds the mode as an int, so each enum value is converted before it is
            // compared.
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse))         //Stahnou se všechny doklady
            {
                return (ComplexFilterExpression)(f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                                                 && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))    //Stahnou se pouze nove nebo zmenene
            {
                // Like cash vouchers and paid proformas, sales receipts in this mode match both
                // NotExported and Changed.
                return (ComplexFilterExpression)((f.Exported.IsEqual(ExportedState.NotExported) || f.Exported.IsEqual(ExportedState.Changed))
                                                 && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                                                 && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi)) //Stahnou se všechny doklady v rámci opdbodí
            {
                // The lower bound is FiltrDatumWzOd unchanged, but the upper bound is the earlier
                // of FiltrDatumWzDo and FiltrDatumUcRokDo. If the period ends after the accounting
                // year does, the filter stops at the year end.
                return (ComplexFilterExpression)(f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd)
                                                 && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo <= FiltrDatumUcRokDo ? FiltrDatumWzDo : FiltrDatumUcRokDo));
            }
            // Any other FiltrStahnout value returns null instead of a filter.
            return null;
        }

        /// <summary>
        /// Cash-voucher filter that uses the transaction date. All three modes also require
        /// IsSummarySalesReceipt to be false, so summary sales receipts are never selected.
        /// </summary>
        internal static ComplexFilterExpression FiltrPokladniDoklady(CashVoucherFilter f)
        {
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse))         //Stahnou se všechny doklady
            {
                return (ComplexFilterExpression)(f.DateOfTransaction.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                                                 && f.DateOfTransaction.IsLowerThanOrEqual(FiltrDatumUcRokDo)
                                                 && f.IsSummarySalesReceipt.IsEqual(false));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))    //Stahnou se pouze nove nebo zmenene
            {
                return (ComplexFilterExpression)((f.Exported.IsEqual(ExportedState.NotExported) || f.Exported.IsEqual(ExportedState.Changed))
                                                 && f.DateOfTransaction.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                                                 && f.DateOfTransaction.IsLowerThanOrEqual(FiltrDatumUcRokDo)
                                                 && f.IsSummarySalesReceipt.IsEqual(false));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi)) //Stahnou se všechny doklady v rámci opdbodí
            {
                // The same clamping as for sales receipts: the end is the earlier of the period
                // end and the year end, and the start is not clamped.
                return (ComplexFilterExpression)(f.DateOfTransaction.IsGreaterThanOrEqual(FiltrDatumWzOd)
                                                 && f.DateOfTransaction.IsLowerThanOrEqual(FiltrDatumWzDo <= FiltrDatumUcRokDo ? FiltrDatumWzDo : FiltrDatumUcRokDo)
                                                 && f.IsSummarySalesReceipt.IsEqual(false));
            }
            // Returns null when FiltrStahnout is not one of the three modes.
            return null;
        }

        /// <summary>
        /// Proforma-invoice filter that uses the issue date. Every mode requires
        /// PaymentStatus.Paid, so unpaid proformas are never selected.
        /// </summary>
        internal static ComplexFilterExpression ProformaInvoiceListFilter(ProformaInvoiceFilter f)
        {
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse))         //Stahnou se všechny doklady
            {
                return (ComplexFilterExpression)(f.PaymentStatus.IsEqual(PaymentStatus.Paid)
                                                 && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                                                 && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))    //Stahnou se pouze nove nebo zmenene
            {
                return (ComplexFilterExpression)(f.PaymentStatus.IsEqual(PaymentStatus.Paid)
                                                 && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
                                                 && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)
                                                 && (f.Exported.IsEqual(ExportedState.NotExported)
                                                     || f.Exported.IsEqual(ExportedState.Changed)));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi)) //Stahnou se všechny doklady v rámci opdbodí
            {
                // The upper issue-date bound is clamped to the accounting year end, the same way
                // as in the other list filters.
                return (ComplexFilterExpression)(f.PaymentStatus.IsEqual(PaymentStatus.Paid)
                                                 && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd)
                                                 && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo <= FiltrDatumUcRokDo ? FiltrDatumWzDo : FiltrDatumUcRokDo));
            }
            // Returns null for an unrecognised mode, the same as the other builders.
            return null;
        }
        #endregion
    }
}
