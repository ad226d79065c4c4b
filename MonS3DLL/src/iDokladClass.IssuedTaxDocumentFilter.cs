using IdokladSdk;
using IdokladSdk.Enums;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.IssuedTaxDocument.Filter;
using Microsoft.Web.WebView2.Core;
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Web;
using System.Windows.Forms;

using Path = System.IO.Path;

namespace MonS3DLL
{
    // IDoklad: Třída statických proměnných
    internal partial class iDokladClass
    {
        #region Podpůrné metody

        /// <summary>
        /// Vytvoří a vrátí výrazový komplexní filtr pro filter faktur načítaných z iDoklad účetnictvím
        /// </summary>
        internal static ComplexFilterExpression IssuedTaxDocumentListFilter(IssuedTaxDocumentFilter f)
        {
            // The boundaries below are derived from the fiscal year range. For a year from 1 Jan
            // to 31 Dec, datumUcRokDoPlusDen is 1 Jan and datumUcRokDoKonecLeden is 31 Jan of the
            // next year.
            DateTime datumUcRokDoPlusDen = FiltrDatumUcRokDo.AddDays(1);
            DateTime datumUcRokDoKonecLeden = FiltrDatumUcRokDo.AddMonths(1);
            // With the same year, datumUcRokZacatekUnor is 1 Feb of the fiscal year. It is used as
            // an exclusive bound with IsLowerThan for the first month.
            DateTime datumUcRokZacatekUnor = FiltrDatumUcRokOd.AddMonths(1);
            // With the same year, this is 31 Jan of the fiscal year, an inclusive bound for the
            // first month.
            DateTime datumUcRokKonecLedenLetos = FiltrDatumUcRokOd.AddMonths(1).AddDays(-1);

            // Staň se: všechny faktury
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse))
            {
                // All invoices issued within the fiscal year, with no export-state or DateOfTaxing
                // condition.
                return (ComplexFilterExpression)(f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo));
            }

            // Staň se: jen dle zaslaných popřípadě se změnami
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))
            {
                // Only New or Changed exports. The four alternatives are: issued from the second
                // month to year end; issued in the year with DateOfTaxing equal to
                // cdtIDokladDatumRokNula; issued in the month after the year with DateOfTaxing
                // inside the year; or issued in the first month with DateOfTaxing inside the year.
                return (ComplexFilterExpression)
                    // - zaslát, či přepsat (logicky kontrola zda bylo zasláno)
                    // - Jen ta z období 
                    // - nebo z max ledna téhož roku + ty bez datum zdanitelného plnění
                    // - nebo z max ledna téhož roku + DUZP stejný jako rok
                    // - nebo z max ledna téhož roku

                      ((f.Exported.IsEqual(ExportedState.New) || f.Exported.IsEqual(ExportedState.Changed)) &&
                      (
                          (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                          (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                          (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) && f.DateOfIssue.IsLowerThanOrEqual(datumUcRokDoKonecLeden) && f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                          (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfIssue.IsLowerThanOrEqual(datumUcRokKonecLedenLetos) && f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                      )
                    );
            }

            // Staň se: jen dle období
            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi))
            {
                // Staň se: v rámci jednoho roku
                if (FiltrDatumWzOd == FiltrDatumUcRokOd & FiltrDatumWzDo == FiltrDatumUcRokDo)
                {
                    // A period equal to the fiscal year selects by issue date only, the same as
                    // downloading everything.
                    return (ComplexFilterExpression)(f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd) & f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo));
                }

                // Staň se: od období loňského roku po únor letošního roku pro období loňského roku
                else if (FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokZacatekUnor & FiltrDatumWzDo <= FiltrDatumUcRokDo)
                {
                    // The period starts in the first month and ends inside the year. First-month
                    // invoices are kept only if DateOfTaxing equals cdtIDokladDatumRokNula or
                    // falls inside the fiscal year. From the second month on, the issue date alone
                    // decides.
                    return (ComplexFilterExpression)(
                        (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) &&
                        (
                            f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor)
                        ))
                        ||
                        (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula)
                        &&
                            (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor) &&
                                f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))
                            ||
                            (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) &&
                                f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo))
                        )
                        ;
                }

                // Staň se: od období období loňského roku po období loňského roku
                else if (FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo < datumUcRokZacatekUnor)
                {
                    // The whole period lies in the first month, so every invoice must pass the
                    // same DateOfTaxing test as in the branch above.
                    return (ComplexFilterExpression)(
                              (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) &&
                              (
                                  f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)
                              ))
                              ||
                              (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula)
                              &&
                              (
                                  (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo) &&
                                      f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                              ))
                              )
                              ;
                }

                // Staň se: od období ledna letošního roku po leden letošního roku pro období loňského roku
                else if (FiltrDatumWzOd >= datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokZacatekUnor & FiltrDatumWzOd >= FiltrDatumUcRokOd & FiltrDatumWzDo <= FiltrDatumUcRokDo)
                {
                    // From the second month up to the year end, no DateOfTaxing condition is
                    // applied.
                    return (ComplexFilterExpression)(
                              f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo)
                              );
                }

                // Staň se: od období lednového letošního roku pro období loňského roku až do období lednového letošního roku pro období loňského roku
                else if (FiltrDatumWzOd >= datumUcRokDoPlusDen & FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                {
                    // The whole period lies in the month after the year end, so only invoices
                    // whose DateOfTaxing is set and falls inside the fiscal year belong here. This
                    // branch must come before the next one, whose condition also matches such a
                    // period.
                    return (ComplexFilterExpression)

                            (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo) &&
                                f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                                ;
                }

                // Staň se: od období lednového letošního roku po období tohoto roku a pro období loňského roku od období lednového letošního roku až do období lednového letošního roku pro období loňského roku
                else if (FiltrDatumWzOd >= datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokDoPlusDen & FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                {
                    // The period starts after the first month and ends in the month after the year
                    // end. The rest of the year is taken by issue date alone, and the spill-over
                    // part only when DateOfTaxing falls inside the fiscal year.
                    return (ComplexFilterExpression)(
                             (f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                             ||
                             (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo) &&
                                 f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                             )
                             ;
                }

                // Staň se: od ledna do konce roku loňského roku a do období lednového letošního roku
                else if (FiltrDatumWzOd >= FiltrDatumUcRokOd & FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokDoPlusDen)
                {
                    // The period starts in the first month and ends after the year end. The result
                    // joins the first-month rules, the whole rest of the year, and next-year
                    // invoices taxed inside the fiscal year.
                    return (ComplexFilterExpression)(

                              (f.DateOfTaxing.IsEqual(cdtIDokladDatumRokNula) &&
                              (
                                  f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor)
                              ))
                              ||
                              (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumWzOd) && f.DateOfIssue.IsLowerThan(datumUcRokZacatekUnor) &&
                                  f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                              ||
                              (f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokZacatekUnor) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                              ||
                              (f.DateOfTaxing.IsNotEqual(cdtIDokladDatumRokNula) && f.DateOfIssue.IsGreaterThanOrEqual(datumUcRokDoPlusDen) && f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumWzDo) &&
                                  f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) && f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                              )
                              ;
                }


                // Staň se: neznámý
                else
                {
                    // A period that matches no branch, for example one starting before the fiscal
                    // year and ending after the second month, gives null rather than a filter.
                    return null;
                }

            }

            // Staň se: neznámý
            else
            {
                // An unrecognised FiltrStahnout value also gives null, so callers must handle a
                // null filter.
                return null;
            }
        }
        #endregion
    }
}
