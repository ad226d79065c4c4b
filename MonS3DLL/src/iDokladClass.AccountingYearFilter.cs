/*
 * Builds one iDoklad SDK filter that selects documents for an accounting year from issue-date and
 * taxing-date ranges; a document matching any of the four ||-joined conditions is returned.
 */
using System;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;

namespace MonS3DLL {
internal partial class iDokladClass
{
  private static ComplexFilterExpression FiltrUcetniRok(ref FiltrUcetniRokKontext kontext)
  {
    // The second branch, for DateOfTaxing equal to cdtIDokladDatumRokNula, checks only the issue
    // date against FiltrDatumUcRokOd to FiltrDatumUcRokDo; the last two branches also bound
    // DateOfTaxing to that range.
    FilterExpressionBase vysledek =
      (kontext.f.DateOfIssue.IsGreaterThanOrEqual(kontext.datumUcRokZacatekUnor)
        && kontext.f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
      || (((FilterItem<DateTime>)kontext.f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula)
        && kontext.f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
        && kontext.f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
      || (((FilterItem<DateTime>)kontext.f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)
        && kontext.f.DateOfIssue.IsGreaterThanOrEqual(kontext.datumUcRokDoPlusDen)
        && kontext.f.DateOfIssue.IsLowerThanOrEqual(kontext.datumUcRokDoKonecLeden)
        && kontext.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
        && kontext.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
      || (((FilterItem<DateTime>)kontext.f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula)
        && kontext.f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
        && kontext.f.DateOfIssue.IsLowerThanOrEqual(kontext.datumUcRokKonecLedenLetos)
        && kontext.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)
        && kontext.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo));
    // The cast throws InvalidCastException unless the combined expression is a
    // ComplexFilterExpression.
    return (ComplexFilterExpression)vysledek;
  }

}
}
