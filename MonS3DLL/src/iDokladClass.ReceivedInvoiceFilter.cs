/*
 * Builds the iDoklad query filter for received invoices from the class's static filter settings.
 * FiltrStahnout picks one of three modes. The accounting-year bounds FiltrDatumUcRokOd and
 * FiltrDatumUcRokDo, plus in one mode the range FiltrDatumWzOd to FiltrDatumWzDo, decide which
 * DateOfReceiving and DateOfTaxing windows are combined. Dates near the year boundary are derived
 * once at the start and reused by the branches. The static fields are read at call time, so they
 * must be set before the filter is built, and unmatched settings yield null instead of a filter.
 */
using IdokladSdk.Enums;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.ReceivedInvoice.Filter;
using System;

namespace MonS3DLL
{
    // build filters
    partial class iDokladClass
    {
        /// <summary>
        /// Returns the combined expression for f, or null when FiltrStahnout matches no handled
        /// mode or the Obdobi range fits none of its cases. Invoices whose DateOfTaxing equals
        /// cdtIDokladDatumRokNula are selected by DateOfReceiving alone. The others mostly must
        /// have a DateOfTaxing inside the accounting year.
        /// </summary>
        internal static ComplexFilterExpression ReceivedInvoiceListFilter(ReceivedInvoiceFilter f)
        {
            // Worked example for year bounds of 1 January to 31 December: PlusDen is 1 January of
            // the next year, and DoKonecLeden is 31 January of the next year because AddMonths
            // keeps the day. ZacatekUnor is 1 February of the same year, and KonecLedenLetos is 31
            // January of the same year. If the bounds are not month-aligned, these dates shift
            // with them.
            DateTime datumUcRokDoPlusDen = FiltrDatumUcRokDo.AddDays(1);
            DateTime datumUcRokDoKonecLeden = FiltrDatumUcRokDo.AddMonths(1);
            DateTime datumUcRokZacatekUnor = FiltrDatumUcRokOd.AddMonths(1);
            DateTime datumUcRokKonecLedenLetos = FiltrDatumUcRokOd.AddMonths(1).AddDays(-1);

            // Vse mode ignores export state and taxing date and takes every invoice received
            // within the year bounds, both ends inclusive.
            if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Vse))
            {
                //    Stáhnout všechny doklady vystavené v období datum vystavení od 1.1.roku do 31.12.roku
                //    beze změn daňového data
                return (ComplexFilterExpression)(object)(
                    f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &
                    f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo));
            }

            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Zmeny))
            {
                /*  Stáhnout doklady, které se změnily měsíc před importem za účetní období 
                (tzn. pokud bude uveden již s DUZP v 01/2019, přenes ho do 12/2018)    
                    */
                var filterA = f.Exported.IsEqual(ExportedState.NotExported) || f.Exported.IsEqual(ExportedState.PartiallyExported);

                // Keeps only invoices that are not exported or only partially exported, and
                // accepts four windows. The first takes any invoice received from February to year
                // end. The second takes invoices received in the year with the zero taxing date.
                // The third takes invoices received in the January after the year but taxed inside
                // it. The fourth takes invoices received in the year's own January and taxed
                // inside it.
                var filterF = filterA &&
                    ((f.DateOfReceiving.IsGreaterThanOrEqual(datumUcRokZacatekUnor) &&
                    f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) &&
                    f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &&
                    f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                    f.DateOfReceiving.IsGreaterThanOrEqual(datumUcRokDoPlusDen) &&
                    f.DateOfReceiving.IsLowerThanOrEqual(datumUcRokDoKonecLeden) &&
                    f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &&
                    f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)) ||
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) &&
                    f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &&
                    f.DateOfReceiving.IsLowerThanOrEqual(datumUcRokKonecLedenLetos) &&
                    f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &&
                    f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));

                // The cast goes through object, so it is checked at run time and throws
                // InvalidCastException if the combined result is not a ComplexFilterExpression.
                return (ComplexFilterExpression)(object)(filterF);
            }


            else if (FiltrStahnout == Convert.ToInt32(EnumIDokStahnout.Obdobi))
            {
                // Stáhnout doklady vystavené v zadaném období datum vystavení od do, a které mají datum v daňovém datu nula

                if (FiltrDatumWzOd == FiltrDatumUcRokOd & FiltrDatumWzDo == FiltrDatumUcRokDo)
                {
                    //na stejný rok 1.1.-31.12.
                    return (ComplexFilterExpression)(object)(
                        f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumUcRokOd) &
                        f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo));
                }
                else if (FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokZacatekUnor &
                    FiltrDatumWzDo <= FiltrDatumUcRokDo)
                {
                    //začíná v lednu končí v únoru/březnu 
                    var FilterA = ((((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) &&
                (f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                (f.DateOfReceiving.IsLowerThan(datumUcRokZacatekUnor))) ||
                ((((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)) &&
                ((f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                (f.DateOfReceiving.IsLowerThan(datumUcRokZacatekUnor)) &&
                (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) &&
                (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))) ||
                ((f.DateOfReceiving.IsGreaterThanOrEqual(datumUcRokZacatekUnor)) &&
                (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo))));
                    // This branch covers a range that starts before February and ends between
                    // February and year end. Receipts before February need the zero taxing date or
                    // a taxing date in the year, while receipts from 1 February to FiltrDatumWzDo
                    // pass without a taxing check. IsLowerThan keeps 1 February out of the first
                    // part.
                    return (ComplexFilterExpression)(object)(FilterA);
                }
                else if (FiltrDatumWzOd < datumUcRokZacatekUnor & FiltrDatumWzDo < datumUcRokZacatekUnor)
                {
                    //od ledna do konce ledna/února -  stahuje se skladem právě ukončeného měsíce 
                    var FilterA = ((((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) &&
                            (f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                            (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo))) ||
                            ((((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)) &&
                            ((f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                            (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo)) &&
                            (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) &&
                            (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)))));
                    // This branch covers a range that ends before February. Receipts in the range
                    // qualify if their taxing date is the zero value or falls within the year.
                    return (ComplexFilterExpression)(object)(FilterA);
                }
                else if (FiltrDatumWzOd >= datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokZacatekUnor &
                    FiltrDatumWzOd >= FiltrDatumUcRokOd & FiltrDatumWzDo <= FiltrDatumUcRokDo)
                {
                    //leden-únor nebo.... "úv.rok do 10.3.2016 atd." 
                    var FilterA =
                    (f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                    (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo));
                    // This branch covers a range from February to year end, where the receipt date
                    // alone decides and there is no taxing condition.
                    return (ComplexFilterExpression)(object)(FilterA);
                }
                else if (FiltrDatumWzOd >= datumUcRokDoPlusDen & FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                {
                    //fevruár- březen - "05.03. -15.33.2016" - stahuje doklady stažené v únoru
                    var FilterA =
                    (((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)) &&
                    (f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                    (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo)) &&
                    (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) &&
                    (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo));
                    // This branch covers a range inside the month after year end, for example 5 to
                    // 15 January, and takes only invoices with a non-zero taxing date inside the
                    // closed year. It is tested before the next branch, so a range starting after
                    // year end and ending by DoKonecLeden lands here.
                    return (ComplexFilterExpression)(object)(FilterA);
                }
                else if (FiltrDatumWzOd >= datumUcRokZacatekUnor & FiltrDatumWzDo >= datumUcRokDoPlusDen &
                    FiltrDatumWzDo <= datumUcRokDoKonecLeden)
                {
                    //od ledna do konce ledna/února - stahuje se skladem právě ukončeného měsíce 
                    var FilterA = (((f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo))) ||
                ((((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)) &&
                (f.DateOfReceiving.IsGreaterThanOrEqual(datumUcRokDoPlusDen)) &&
                (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo)) &&
                (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) &&
                (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))));
                    // This branch covers a range that starts between February and year end and
                    // ends in the following January. Receipts up to year end pass as they are, and
                    // later receipts pass only if they are taxed inside the year.
                    return (ComplexFilterExpression)(object)(FilterA);
                }
                else if (FiltrDatumWzOd >= FiltrDatumUcRokOd & FiltrDatumWzOd < datumUcRokZacatekUnor &
                    FiltrDatumWzDo >= datumUcRokDoPlusDen)
                {
                    //od ledna do konce ledna/února - stahuje se skladem právě ukončeného měsíce 
                    var FilterA = ((((FilterItem<DateTime>)f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) &&
                (f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                (f.DateOfReceiving.IsLowerThan(datumUcRokZacatekUnor))) ||
                ((((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)) &&
                (f.DateOfReceiving.IsGreaterThanOrEqual(FiltrDatumWzOd)) &&
                (f.DateOfReceiving.IsLowerThan(datumUcRokZacatekUnor)) &&
                (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) &&
                (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))) ||
                ((f.DateOfReceiving.IsGreaterThanOrEqual(datumUcRokZacatekUnor)) &&
                (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumUcRokDo))) ||
                ((((FilterItem<DateTime>)f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)) &&
                (f.DateOfReceiving.IsGreaterThanOrEqual(datumUcRokDoPlusDen)) &&
                (f.DateOfReceiving.IsLowerThanOrEqual(FiltrDatumWzDo)) &&
                (f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) &&
                (f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))));
                    // This branch covers a range that starts in the year before February and ends
                    // after year end. It is the union of the pre-February rule, everything
                    // received from February to year end, and post-year receipts up to
                    // FiltrDatumWzDo that are taxed inside the year. FiltrDatumWzDo has no upper
                    // cap here.
                    return (ComplexFilterExpression)(object)(FilterA);
                }
            }
            // Reached for an unknown mode or for an Obdobi range that matches no case. Examples
            // are a range starting before FiltrDatumUcRokOd and ending after FiltrDatumUcRokDo, or
            // one starting from February and ending after the following January.
            return null;
        }
    }
}
