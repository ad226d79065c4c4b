/*
 * Builds the server-side filter for listing issued invoices from iDoklad, choosing its shape from
 * the download mode and date settings held in static members of iDokladClass.
 * IssuedInvoiceListFilter reads FiltrStahnout, the accounting-year bounds
 * FiltrDatumUcRokOd/FiltrDatumUcRokDo and the chosen range FiltrDatumWzOd/FiltrDatumWzDo, so those
 * must be set before it is called. It joins predicates from the SDK's IssuedInvoiceFilter with &&
 * and || into one ComplexFilterExpression. Invoices issued in the year's first month or in the
 * month after the year end match only when their taxing date also passes a test.
 */
using System;
using static MonS3DLL.iDokladClass;

// NuGet: IdokladSdk
using IdokladSdk.Enums;
using IdokladSdk.Requests.Core;
using IdokladSdk.Requests.Core.Modifiers;
using IdokladSdk.Requests.Core.Modifiers.Filters;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.IssuedInvoice;
using IdokladSdk.Requests.IssuedInvoice.Filter;

namespace MonS3DLL
{
    partial class iDokladClass
    {

        /// <summary>
        /// Returns null when no restriction applies, which the existing comment treats as a filter
        /// matching all records, so callers must accept null. The argument f only supplies the
        /// property handles; every date bound comes from the shared static fields.
        /// </summary>
        static internal ComplexFilterExpression IssuedInvoiceListFilter(IssuedInvoiceFilter f)
        {
            // The four derived bounds split the timeline into the year's first month, the rest of
            // the year and the month after it. For a year from 1 January to 31 December, this one
            // is 1 January of the next year.
            DateTime datumUcRokDoPlusDen = FiltrDatumUcRokDo.AddDays(1);
            // For a year ending 31 December this is 31 January of the next year, the last day of
            // the following month's window.
            DateTime datumUcRokDoKonecLeden = FiltrDatumUcRokDo.AddMonths(1);
            // For a year starting 1 January this is 1 February, the start of the year's second
            // month.
            DateTime datumUcRokZacatekUnor = FiltrDatumUcRokOd.AddMonths(1);
            // For a year starting 1 January this is 31 January, the last day of the first month;
            // it is used only by the change filter.
            DateTime datumUcRokKonecLedenLetos = FiltrDatumUcRokOd.AddMonths(1).AddDays(-1);
            // == (10) vsechny faktury ze zadaneho ucetniho roku == zprac. v obdobi [X, X+30D-1]
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse)) return null;    // null z d=1 je filtr pro vsechny zaznamy (1===1)
            // == (20) vsechny faktury zmenene ve zvoleném období zprac. v obdobi [X+31D, 2(X+30D)] nebo DUZP v obdobi [X, X+30D-1]
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))
            {
                // Only invoices whose Exported state is NotExported or WasChanged pass. They must
                // also match one of four date cases. The first is issue from the second month to
                // the year end, with no taxing test. The second is a taxing date equal to
                // cdtIDokladDatumRokNula and issue within the year. The third is a different
                // taxing date inside the year with issue in the month after the year end. The
                // fourth is a different taxing date inside the year with issue in the first month.
                // With a January–December year, an invoice issued 15 January of the next year and
                // taxed 20 December qualifies through the third case.
                return (ComplexFilterExpression)(
                    (f.Exported.IsEqual(ExportedState.NotExported) ||
                     f.Exported.IsEqual(ExportedState.WasChanged))
                    &&
                    (
                    (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                    ||
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &&
                                                                            f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                    ||
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                     f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) && f.DateOfIssue.IsLowerThanOrEqual(datumUcRokDoKonecLeden) &&
                     f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                    ||
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                     f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfIssue.IsLowerThanOrEqual(datumUcRokKonecLedenLetos) &&
                     f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                    ));
            }
            // == (30) vsechny faktury ve zvolenem obdobi
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi))
            {
                // od=10, do=10
                if (FiltrDatumWzOd == FiltrDatumUcRokOd && FiltrDatumWzDo == FiltrDatumUcRokDo) return null;
                // od<31, do>30, do<59
                if (FiltrDatumWzOd < datumUcRokZacatekUnor && FiltrDatumWzDo >= datumUcRokZacatekUnor &&
                    FiltrDatumWzDo <= FiltrDatumUcRokDo)
                    return (ComplexFilterExpression)(
                        (((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) &&
                          f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor)) ||
                         (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)
                          && (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor)
                               && f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))
                              ||
                              (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) &&
                               f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)));
                // od<31, do<31
                if (FiltrDatumWzOd < datumUcRokZacatekUnor && FiltrDatumWzDo < datumUcRokZacatekUnor)
                    return (ComplexFilterExpression)(
                        (((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) &&
                          f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo))
                         ||
                         (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) && (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) &&
                          f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)
                          && f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))));
                // od>30, do>30, od>10, do<59
                if (FiltrDatumWzOd >= datumUcRokZacatekUnor && FiltrDatumWzDo >= datumUcRokZacatekUnor &&
                    FiltrDatumWzOd >= FiltrDatumUcRokOd &&
                    FiltrDatumWzDo <= FiltrDatumUcRokDo)
                    return (ComplexFilterExpression)(f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo));
                // Reached only after the earlier cases failed, so an ordered range here ends after
                // the year end. When the range lies wholly in the month after the year end, such
                // as 5–20 January after a December year end, an invoice counts only if its taxing
                // date differs from cdtIDokladDatumRokNula and falls inside the year.
                if (FiltrDatumWzOd >= datumUcRokDoPlusDen && FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                    return (ComplexFilterExpression)(
                        ((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                        f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)
                        && f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo));
                // The previous test already took ranges starting after the year end, so this case
                // covers a start between the second month and the year end and an end in the
                // following month. Issue dates from the start to the year end match without a
                // taxing test; later issue dates need a taxing date inside the year.
                if (FiltrDatumWzOd >= datumUcRokZacatekUnor && FiltrDatumWzDo >= datumUcRokDoPlusDen &&
                    FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                    return (ComplexFilterExpression)(
                        (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) &&
                          f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                         ||
                         (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) &&
                            f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)
                            && f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));
                // od>10, od<31, do>=31
                if (FiltrDatumWzOd >= FiltrDatumUcRokOd && FiltrDatumWzOd < datumUcRokZacatekUnor && FiltrDatumWzDo >= datumUcRokDoPlusDen)
                    return (ComplexFilterExpression)(
                        (((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) &&
                          f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor)) ||
                         (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                          f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor) &&
                          f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)) || (
                             f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) &&
                             f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                         (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                          f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo) &&
                          f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));
                // Any range not matched above gets no filter. Examples are a range starting on or
                // after the second month and ending more than a month after the year end, or one
                // starting before the year start and ending after the year end.
                return null;
            }
            // A FiltrStahnout value other than Vse, Zmeny or Obdobi also yields null.
            return null;
        }

    }
}
