/*
 * Builds the server-side filter for the iDoklad credit note list from the download mode and date
 * fields of the partial class. The method reads the shared static state FiltrStahnout,
 * FiltrDatumUcRokOd/Do (the accounting year) and FiltrDatumWzOd/Do (the chosen period), so these
 * must be set before it is called. A credit note whose DateOfTaxing equals cdtIDokladDatumRokNula
 * is matched by its DateOfIssue. Any other credit note is matched by DateOfIssue, DateOfTaxing or
 * both, depending on the mode and period. The result is composed with the SDK's overloaded & and |
 * operators and cast to ComplexFilterExpression.
 */
using IdokladSdk.Enums;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.CreditNote.Filter;
using System;

namespace MonS3DLL
{
    partial class iDokladClass
    {
        /// <summary>
        /// Returns a filter for the first branch whose condition holds, so branch order decides
        /// which case wins. Returns null if no branch matches.
        /// </summary>
        internal static IdokladSdk.Requests.Core.Modifiers.Filters.Common.ComplexFilterExpression CreditNoteListFilter(CreditNoteFilter f)
        {
            // These four dates mark the year's January and the January after it. For a year
            // running from the first of January to the thirty-first of December, this gives the
            // first of January of the next year.
            DateTime datumUcRokDoPlusDen = FiltrDatumUcRokDo.AddDays(1);
            // AddMonths clamps to the month's last day, so the thirty-first of December becomes
            // the thirty-first of January of the next year.
            DateTime datumUcRokDoKonecLeden = FiltrDatumUcRokDo.AddMonths(1);
            // For a year starting on the first of January, this gives the first of February of the
            // same year.
            DateTime datumUcRokZacatekUnor = FiltrDatumUcRokOd.AddMonths(1);
            // One month forward, then one day back, gives the thirty-first of January of the same
            // year.
            DateTime datumUcRokKonecLedenLetos = FiltrDatumUcRokOd.AddMonths(1).AddDays(-1);
            // Download everything: all three export states are accepted. Credit notes with the
            // DateOfTaxing value cdtIDokladDatumRokNula must be issued within the year. All others
            // must be taxed within the year.
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse))
            {
                return (ComplexFilterExpression)((f.Exported.IsEqual(ExportedState.NotExported) |
                        f.Exported.IsEqual(ExportedState.Exported) |
                        f.Exported.IsEqual(ExportedState.Partially)) &
                       ((f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))) |
                        (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))
            {
                // Download changes: only NotExported and Partially are accepted. The four
                // alternatives are: issued from February to year end; issued in the year with
                // DateOfTaxing equal to cdtIDokladDatumRokNula; issued in the next January and
                // taxed in the year; or issued in this January and taxed in the year.
                return (ComplexFilterExpression)((f.Exported.IsEqual(ExportedState.NotExported) |
                        f.Exported.IsEqual(ExportedState.Partially)) &
                        ((f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                        | (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)))
                        | (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) & f.DateOfIssue.IsLowerThanOrEqual(datumUcRokDoKonecLeden)
                            & f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                        | (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfIssue.IsLowerThanOrEqual(datumUcRokKonecLedenLetos)
                            & f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))));
            }
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi))
            {
                // Period download. A period equal to the whole year must be tested first, because
                // it would also satisfy the next condition. It reuses the full-year filter,
                // including the export-state check. None of the later branches filter on export
                // state.
                if ((FiltrDatumWzOd == FiltrDatumUcRokOd) & (FiltrDatumWzDo == FiltrDatumUcRokDo))
                {
                    return (ComplexFilterExpression)((f.Exported.IsEqual(ExportedState.NotExported) |
                        f.Exported.IsEqual(ExportedState.Exported) |
                        f.Exported.IsEqual(ExportedState.Partially)) &
                    ((f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))) |
                    (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))));
                }
                else if (FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokZacatekUnor & FiltrDatumWzDo <= FiltrDatumUcRokDo)
                {
                    // The period starts before February and ends between February and year end.
                    // Issues before February need DateOfTaxing equal to cdtIDokladDatumRokNula, or
                    // taxing within the year. Issues from February up to WzDo pass with no
                    // DateOfTaxing check.
                    return (ComplexFilterExpression)(
                        (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor))) |
                        (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) &
                        (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor) &
                        f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))) |
                        (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)));
                }
                else if (FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo < datumUcRokZacatekUnor)
                {
                    // The whole period lies before February, so both alternatives test DateOfIssue
                    // against the period. Any DateOfTaxing other than cdtIDokladDatumRokNula must
                    // also fall within the year.
                    return (ComplexFilterExpression)(
                        ((f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo))) |
                        (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) &
                        ((f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & (f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo))) &
                        ((f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))))))));
                }
                else if (FiltrDatumWzOd >= datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokZacatekUnor &
                    FiltrDatumWzOd >= FiltrDatumUcRokOd & FiltrDatumWzDo <= FiltrDatumUcRokDo)
                {
                    // The period lies from February to year end, so DateOfIssue alone decides.
                    return (ComplexFilterExpression)(
                        (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & (f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo))));
                }
                else if (FiltrDatumWzOd >= datumUcRokDoPlusDen & FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                {
                    // The period lies in the month after year end. Only credit notes whose
                    // DateOfTaxing differs from cdtIDokladDatumRokNula and falls within the year
                    // are matched.
                    return (ComplexFilterExpression)(
                   ((f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & (f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)))) &
                   ((f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))))));
                }
                else if (FiltrDatumWzOd >= datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokDoPlusDen & FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                {
                    // The period starts from February and ends in the next January. Everything
                    // issued up to year end matches. Later issues, up to WzDo, must be taxed
                    // within the year.
                    return (ComplexFilterExpression)(
                        ((f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & (f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)))) |
                        ((f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) & (f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)) &
                        (((f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))))))));
                }
                else if (FiltrDatumWzOd >= FiltrDatumUcRokOd & FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokDoPlusDen)
                {
                    // The period starts in this January and reaches past year end. It combines the
                    // January rule of the straddling case, all issues from February to year end,
                    // and post-year issues up to WzDo that were taxed within the year.
                    return (ComplexFilterExpression)(
                        (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) & (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & (f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor)))) |
                        (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) & f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor) &
                        f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)) |
                        (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)) |
                        (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) & f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo) &
                        f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));
                }
            }

            // Reached for an unknown FiltrStahnout value or a period that fits no branch, such as
            // one starting before the year.
            return null;
        }
    }
}
