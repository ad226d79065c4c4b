/*
 * Builds an iDoklad filter expression that picks documents for an accounting year, combining
 * issue-date and tax-date ranges. The method only reads the context passed by ref, together with
 * the class-level fields FiltrDatumUcRokOd, FiltrDatumUcRokDo and cdtIDokladDatumRokNula, so those
 * must be set before it is called.
 */
using System;
using System.ServiceModel;

using IdokladSdk;
using IdokladSdk.Responses.Common;
using IdokladSdk.Requests.Core;
using IdokladSdk.Requests.Core.Modifiers.Filters.Common;
using IdokladSdk.Requests.Modifiers;
using IdokladSdk.Requests.Core.Modifiers.Filters;
using Newtonsoft.Json;
using static MonS3DLL.iDokladClass;
using System.Security.Policy;
using System.Web;
using System.Net.Http;
using MonS3DLL.dpvDatovaSchrankaAisDsiPodepsaneWs;



namespace MonS3DLL
{
    internal partial class iDokladClass
    {
        /// <summary>
        /// Builds one OR of four date ranges over kontext.f; the first matching branch admits the
        /// document. Issue dates run from datumUcRokZacatekUnor, or from FiltrDatumUcRokOd when tax
        /// date equals cdtIDokladDatumRokNula, up to FiltrDatumUcRokDo.
        /// </summary>
        private static ComplexFilterExpression FiltrUcetniRok(ref FiltrUcetniRokKontext kontext)
        {
            // The SDK's overloaded && and || combine the conditions into one expression tree,
            // which the outer cast turns into a ComplexFilterExpression. The casts to
            // FilterItem<DateTime> supply the IsEqual and IsNotEqual calls on the tax date. The
            // third branch admits documents issued between datumUcRokDoPlusDen and
            // datumUcRokDoKonecLeden when their tax date falls between FiltrDatumUcRokOd and
            // FiltrDatumUcRokDo.
            return (ComplexFilterExpression)(
                   (kontext.f.DateOfIssue.IsGreaterThanOrEqual(kontext.datumUcRokZacatekUnor) && kontext.f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                 || ((((FilterItem<DateTime>)kontext.f.DateOfTaxing).IsEqual(cdtIDokladDatumRokNula) && kontext.f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && kontext.f.DateOfIssue.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                 || ((((((FilterItem<DateTime>)kontext.f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) && kontext.f.DateOfIssue.IsGreaterThanOrEqual(kontext.datumUcRokDoPlusDen)) && kontext.f.DateOfIssue.IsLowerThanOrEqual(kontext.datumUcRokDoKonecLeden)) && kontext.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && kontext.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo))
                 || ((((((FilterItem<DateTime>)kontext.f.DateOfTaxing).IsNotEqual(cdtIDokladDatumRokNula) && kontext.f.DateOfIssue.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && kontext.f.DateOfIssue.IsLowerThanOrEqual(kontext.datumUcRokKonecLedenLetos)) && kontext.f.DateOfTaxing.IsGreaterThanOrEqual(FiltrDatumUcRokOd)) && kontext.f.DateOfTaxing.IsLowerThanOrEqual(FiltrDatumUcRokDo)));
        }


      
  

    }
}
